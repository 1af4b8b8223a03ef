using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;

namespace GALVAVIK.Controls
{
	//When creating a new Editor, you have to create two classes: the editor itself (plus its editing control) 
	//and the repository item. A repository item stores editor properties. An instance of this class is declaratively 
	//created and specified as the "RepositoryItem" property value for every GridColumn and every RepositoryItemGridLookUpEdit.	

	[UserRepositoryItem("RegisterGALVAVIKLookupEdit")]
	public class RepositoryItemGALVAVIKLookupEdit : DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit
	{
		//The RepositoryItem that represents the editor with the PopupContainerControl


		private ucLookUpGrid _ucLookUpGrid;
		private DevExpress.XtraEditors.PopupContainerControl _popupContainerControl;
		private object _SelectedObject;

		public ucLookUpGrid Grid
		{
			get
			{
				return _ucLookUpGrid;
			}
			set
			{
				_ucLookUpGrid = value;
			}
		}

		#region Constructor, Initialization

		public RepositoryItemGALVAVIKLookupEdit()
		{
			//permanently turn off editing.
			this.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.CustomDisplayText += new CustomDisplayTextEventHandler(RepositoryItemCustomDisplayText);
			//Get/set the PopupContainerControl that displays a popup window.

			_popupContainerControl = new PopupContainerControl();
			_ucLookUpGrid = new ucLookUpGrid();
			_ucLookUpGrid.Dock = System.Windows.Forms.DockStyle.Fill;

			_popupContainerControl.Controls.Add(_ucLookUpGrid);
			// The popup opens at 500x350 and cannot be made smaller than 100x250.
			this.PopupFormSize = new System.Drawing.Size(500, 350);
			this.PopupFormMinSize = new System.Drawing.Size(100, 250);

			this.PopupControl = this._popupContainerControl;
			_ucLookUpGrid.PropertyChanged += new PropertyChangedEventHandler(GALVAVIKRepositoryLookupEdit_PropertyChanged);
			this.QueryCloseUp += new CancelEventHandler(PopupContainerControl_Closing);
		}

		private void PopupContainerControl_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The popup stays open until the grid reports a selection, because cancelling
			// QueryCloseUp keeps it showing.
			if (_ucLookUpGrid.IsSelected == false)
			{
				e.Cancel = true;
			}
		}

		private void RepositoryItemCustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
		}

		#endregion

		#region "Properties"



		public string DisplayColumn
		{
			get
			{
				// This passes straight through to the grid. With no grid, reads give an empty
				// string and writes are dropped.
				if (_ucLookUpGrid == null)
				{
					return string.Empty;
				}

				return _ucLookUpGrid.DisplayColumn;
			}
			set
			{
				if (_ucLookUpGrid == null)
				{
					return;
				}

				_ucLookUpGrid.DisplayColumn = value;
			}
		}

		public string ValueColumn
		{
			get
			{
				if (_ucLookUpGrid == null)
				{
					return string.Empty;
				}

				return _ucLookUpGrid.ValueColumn;
			}
			set
			{
				if (_ucLookUpGrid == null)
				{
					return;
				}

				_ucLookUpGrid.ValueColumn = value;
			}
		}

		public static void RegisterGALVAVIKLookupEdit()
		{
			// Binds the type name to the editor, repository item, view info and lookup painter.
			EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("GALVAVIKLookupEdit", typeof(GALVAVIKLookupEdit), typeof(RepositoryItemGALVAVIKLookupEdit), typeof(DevExpress.XtraEditors.ViewInfo.PopupContainerEditViewInfo), new GALVAVIKLookupEditPainter(), true));
		}

		//Editor's name. Automatically registered
		public override string EditorTypeName
		{
			get
			{
				return "GALVAVIKLookupEdit";
			}
		}
		//Copies all the settings of the source repository item into the current RepositoryItem object.
		public override void Assign(DevExpress.XtraEditors.Repository.RepositoryItem item)
		{
			// Each copy gets its own new popup container and grid, and any old container is
			// disposed first. The source's data source and columns are then copied. The item must
			// be a RepositoryItemGALVAVIKLookupEdit, since the as-casts are dereferenced.
			base.Assign(item);
			if (_popupContainerControl != null)
			{
				_popupContainerControl.Dispose();
			}

			_popupContainerControl = new PopupContainerControl();
			_ucLookUpGrid = new ucLookUpGrid();
			_ucLookUpGrid.Dock = System.Windows.Forms.DockStyle.Fill;

			_popupContainerControl.Controls.Add(_ucLookUpGrid);
			this.PopupControl = _popupContainerControl;
			// The data source is set on the new grid before the display and value columns.
			this.ListDataSource = (item as RepositoryItemGALVAVIKLookupEdit).ListDataSource;
			this.DisplayColumn = (item as RepositoryItemGALVAVIKLookupEdit).DisplayColumn;
			this.ValueColumn = (item as RepositoryItemGALVAVIKLookupEdit).ValueColumn;
		}

		public object SelectedObject
		{
			get
			{
				if (_ucLookUpGrid == null)
				{
					return null;
				}

				return _ucLookUpGrid.SelectedObject;
			}

			set
			{
				if (_ucLookUpGrid == null)
				{
					return;
				}

				_ucLookUpGrid.SelectedObject = value;
			}
		}


		public object ListDataSource
		{
			get
			{
				// On the grid, ListDataSource is a method pair: one call with no argument reads it
				// and one call with an argument sets it.
				if (_ucLookUpGrid == null)
				{
					return null;
				}

				return _ucLookUpGrid.ListDataSource();
			}

			set
			{
				if (_ucLookUpGrid == null)
				{
					return;
				}

				_ucLookUpGrid.ListDataSource(value);
			}
		}


		#endregion


		private void GALVAVIKRepositoryLookupEdit_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
		}
	}
}
