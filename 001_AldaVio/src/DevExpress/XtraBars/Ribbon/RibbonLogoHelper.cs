using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    [System.ComponentModel.Designer("")]
    [System.ComponentModel.DesignerCategory("")]
    public class RibbonLogoHelper : System.ComponentModel.Component
    {       
        private Image fImage = null;

        private RibbonControl fRibbonControl;
        public RibbonControl RibbonControl
        {
            get { return fRibbonControl; }
            set
            {
                // Assigning the same control again returns here, so its Paint handler is never
                // subscribed twice.
                if (object.ReferenceEquals(fRibbonControl, value))
                    return;
                RibbonControl ctrl = fRibbonControl;
                fRibbonControl = value;

                // The old control is passed so its Paint handler is removed before the new control
                // is hooked.
                OnRibbonControlChanged(ctrl, fRibbonControl);
            }
        }

        void OnRibbonControlChanged(RibbonControl oldRibbonControl, RibbonControl newRibbonControl)
        {
            //unbind previously set control            
            if (oldRibbonControl != null && !oldRibbonControl.IsDisposed)
            {
                oldRibbonControl.Paint -= new PaintEventHandler(RibbonPaint);
            }            

            //bind
            if (fRibbonControl != null && !fRibbonControl.IsDisposed)
            {
                fRibbonControl.Paint += new PaintEventHandler(RibbonPaint);
                // Invalidates so the logo appears on the new control right away.
                RefreshRibbon();
            }
        }

        void RibbonPaint(object sender, PaintEventArgs e)
        {
            DrawLogo(e.Graphics);
        }

        public Image Image
        {
            get
            {
                return fImage;
            }
            set
            {
                fImage = value;
                RefreshRibbon(); //if the property changes then repaint the ribbon
            }
        }

        private void RefreshRibbon()
        {
            if (fRibbonControl != null && !fRibbonControl.IsDisposed)
            {
                fRibbonControl.Invalidate();
            }
        }

        public RibbonLogoHelper()
        {
        }        

        void DrawLogo(Graphics gr)
        {
            // The logo is drawn at its own size, 2 pixels right of the page header's left bounds
            // and 3 pixels from the top; e.g. Right = 100 gives x = 102.
            if (fImage != null)
                gr.DrawImage(fImage, new Rectangle(RibbonControl.PageHeaderLeftBounds.Right + 2, 3, fImage.Width, fImage.Height));
        }
    }
}
