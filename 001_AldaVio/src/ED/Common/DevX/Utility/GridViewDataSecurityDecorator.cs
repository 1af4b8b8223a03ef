using System;
using DevExpress.XtraGrid.Views.Grid;

namespace ED.Common.DevX.Utility
{
	/// <summary>
	/// Lets the program change the rows of a grid view that the user may not edit: while the decorator lives the view
	/// is editable; disposing it gives the view back its own setting.
	/// </summary>
	public class GridViewDataSecurityDecorator : IDisposable
	{
		private GridView view;
		private bool editable;

		public GridViewDataSecurityDecorator(GridView view)
		{
			this.view = view;
			// The view's own setting is read before it is overridden, because Dispose puts back
			// exactly this value.
			this.editable = view.OptionsBehavior.Editable;
			view.OptionsBehavior.Editable = true;
		}

		public void Dispose()
		{
			// Until this runs the view stays editable, whatever the setting was before.
			view.OptionsBehavior.Editable = editable;
		}
	}
}
