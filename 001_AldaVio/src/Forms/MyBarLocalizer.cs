using DevExpress.Utils.Localization;
using DevExpress.XtraBars.Localization;

namespace AldaVio.Forms
{
    public class MyBarLocalizer : BarLocalizer
	{
		/// <summary>
		/// Handle specific BarString ids here; unhandled ids must still reach the base.
		/// </summary>
		public override string GetLocalizedString(BarString id)
		{
			// return default (english) values
			return base.GetLocalizedString(id);
		}
	}
}
