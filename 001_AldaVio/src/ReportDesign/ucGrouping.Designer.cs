namespace AldaVio.ReportDesign
{
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.Native;
    using DevExpress.XtraEditors;

    public partial class ucGrouping: DevExpress.XtraEditors.XtraUserControl   {

        internal class PagePreviewPainter : PagePreviewPainterBase
        {

            public PagePreviewPainter(ucGrouping control)
            {
            }

            private int DrawRecordSummary(Graphics gr, bool drawData, string title, int width, int x, int y, int rowHeight)
            {
                return 0;
            }
            protected override void DrawImage(Graphics gr, int width, int height)
            {
            }


            public override void Dispose()
            {
                base.Dispose();
            }
        }
    }
}
