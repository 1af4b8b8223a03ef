using System.Drawing;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Paint;

using GALVAVIK.Export;
using GALVAVIK.Forms;
using DevExpress.Utils;
using AldaVio.Core;

namespace GALVAVIK.Controls
{
    public class GALVAVIKRotationEditPainter : DevExpress.XtraEditors.Drawing.ButtonEditPainter
    {
        protected override void DrawString(ControlGraphicsInfoArgs info, Rectangle bounds, string text, AppearanceObject appearance)
        {
            double angle;
            // This painter expects the view info's item to be a
            // RepositoryItemGALVAVIKRotationEdit, since the casts fail otherwise. Only text that
            // parses as a number is drawn as an angle. Any other text, or the setting being off,
            // is drawn unchanged.
            if (((RepositoryItemGALVAVIKRotationEdit)((BaseEditViewInfo)info.ViewInfo).Item).Properties.DrawNumericWithAngle && double.TryParse(text, out angle))
            {
                // The degree sign follows the number with no space between them.
                base.DrawString(info, bounds, vdDrawGauge.UsedAngleUnits.NormalizeAngleForDisplay(angle).ToString() + "°", appearance);
            }
            else
            {
                base.DrawString(info, bounds, text, appearance);
            }
        }

        protected override void DrawContent(ControlGraphicsInfoArgs info)
        {
            base.DrawContent(info);
            // The symbol is drawn after the base content so that it lies over the first right
            // button.
            DrawSymbol(info);
        }

        private void DrawSymbol(ControlGraphicsInfoArgs info)
        {
            ButtonEditViewInfo viewInfo = info.ViewInfo as ButtonEditViewInfo;
            // If there is no button-edit view info or no right button, there is nothing to draw
            // on.
            if (viewInfo == null || viewInfo.RightButtons.Count == 0)
            {
                return;
            }

            Rectangle r = viewInfo.RightButtons[0].Bounds;

            //rotation symbol is here
            info.Cache.FillRectangle(Color.FromArgb(185, 210, 235), r);

            Graphics g = info.Cache.Graphics;
            Pen p = new Pen(Color.Black, .3f);

            // The arc is dashed in every state except exactly Pressed and Selected together, where
            // it stays solid.
            if (viewInfo.State != (ObjectState.Pressed | ObjectState.Selected))
            {
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                p.DashPattern = new float[] { 17.0F, (float)1.5, (float)0.50, (float)1.5 };
                //spacing, thickness, space inside
            }

            // For a 18x20 button this gives echoer 4, echoex 4, echoey 4, echoew 10 and echoeh
            // (int)(20 - 1.2) = 18.
            int echoer = ((int)(r.Width / 4.5));
            int echoex = ((int)(r.Width / 4.2));
            int echoey = echoex;
            int echoew = (r.Width - (2 * echoex));
            int echoeh = ((int)(r.Height - (.3 * echoey)));

            // Below 18 pixels wide the button keeps only its fill.
            if (r.Width >= 18)
            {
                // Width is used for both sides, so this is a circle, and the 0 to 180 sweep runs
                // clockwise from the right, drawing the lower half.
                g.DrawArc(p, new Rectangle(r.X + echoer, r.Y + echoer, r.Width - (echoer * 2), r.Width - (echoer * 2)), 0, 180);

                // The sides are always solid, whatever dash the arc used.
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

                int bemp = (r.X + echoex);
                int bemey = (r.Y + echoey);
                int bemeX = (r.X + echoex + echoew);
                int bemeY = (r.Y + echoey + echoeh);

                // The lines go down the left, along the bottom and back up the right, making an
                // open box.
                g.DrawLine(p, new PointF(bemp, bemey), new PointF(bemp, bemeY));
                g.DrawLine(p, new PointF(bemp, bemeY), new PointF(bemeX, bemeY));
                g.DrawLine(p, new PointF(bemeX, bemeY), new PointF(bemeX, bemey));
            }
        }
    }
}
