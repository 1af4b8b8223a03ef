using DevExpress.Utils;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.XtraEditors.Registrator;

namespace GALVAVIK.Controls
{
    public class GALVAVIKSpotEditPainter : ButtonEditPainter
    {
        public GALVAVIKSpotEditPainter()
        {
        }

        protected override void DrawString(ControlGraphicsInfoArgs info, Rectangle bounds, string text, AppearanceObject appearance)
        {
            // With out next line, string is drawn incorrectly
            appearance.TextOptions.WordWrap = WordWrap.Wrap;

            base.DrawString(info, bounds, text, appearance);
        }

        protected override void DrawContent(ControlGraphicsInfoArgs info)
        {
            // This replaces base content drawing entirely, so only the edit value's text is drawn.
            DrawEditValueText(info);
        }

        private void DrawEditValueText(ControlGraphicsInfoArgs a)
        {
            Rectangle rectangle;
            BaseEditViewInfo viewInfo = (BaseEditViewInfo)a.ViewInfo;

            rectangle = viewInfo.ClientRect;

            // A null edit value draws nothing at all.
            if (viewInfo.EditValue != null)
            {
                string text;
                text = viewInfo.EditValue.ToString();
                // This calls base.DrawString directly, so the wrap setting set in the override
                // above is not applied to this text.
                base.DrawString(a, rectangle, text, viewInfo.PaintAppearance);
            }
        }
    }
}
