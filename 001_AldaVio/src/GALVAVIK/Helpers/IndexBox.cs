using System;
using System.Collections;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using VectorDraw.Professional.vdObjects;

namespace GALVAVIK.Helpers
{
    /// <summary>
    /// IndexBox is a custom Control.
    /// Is used to show an index of ColorPalette
    /// since each vdPalette has its own capacity, each IndexBox should display accordingly.
    /// </summary>
    internal class IndexBox : System.Windows.Forms.UserControl
    {
        #region Fields
        private IContainer components;
        private int[] colorIndices;
        private int offsetX;
        private float cellScale;
        private vdPalette palette;
        private Bitmap paletteBitmap;
        /// <summary>
        /// -1 means no cell is hot, and the mouse handlers test for it.
        /// </summary>
        private int hotIndex;
        /// <summary>
        /// OnPaint uses this as the y offset, in pixels, of the orange marker in the second column.
        /// It stays 1 until HighlightColor changes it.
        /// </summary>
        public int SelectedIndex = 1;
        private EuoY741dnhiKvKKGwH.lak1VSdGE8BtkiEJoh colorTable;
        private Point hotPoint;
        Point selectedPoint;
        #endregion Fields
        #region Constructor(1)
        public IndexBox(vdPalette palette, EuoY741dnhiKvKKGwH.lak1VSdGE8BtkiEJoh colorTable)
        {
            this.hotIndex = -1;
            this.colorIndices = new int[0];
            this.colorIndices = this.GetColorIndices(colorTable);
            this.palette = palette;
            this.SelectedIndex = 1;
            this.colorTable = colorTable;
            this.cellScale = 2f / this.colorTable.hGOjs206DA();
            // BuildBitmap reads this.colorTable, so that field must be set first. BuildBitmap
            // replaces colorIndices whenever it finds colours.
            this.BuildBitmap();
            this.BackColor = SystemColors.AppWorkspace;
            this.InitializeComponent();
        }
        #endregion Constructor
        #region Delegate and Events
        public delegate void IndexEventHandler(int colorindex);
        public event IndexEventHandler IndexSelected;
        public event IndexEventHandler IndexHighlighted;
        #endregion Delegate and Events
        #region Methods
        public void RefreshPalette()
        {
            if (!this.IsDisposed)
            {
                this.BuildBitmap();
                this.Invalidate();
            }
        }
        private void BuildBitmap()
        {
            // The old bitmap is released and cleared first. An empty rebuild then leaves null, and
            // OnPaint draws only a border instead of a disposed image.
            if (this.paletteBitmap != null)
            {
                this.paletteBitmap.Dispose();
                this.paletteBitmap = null;
            }
            int[] oldArray = EuoY741dnhiKvKKGwH.lak1VSdGE8BtkiEJoh.lZpHwrljvg(this.colorTable, 0, 0);
            // The table's own list is used as the source only when fwG7ubsSWW() is at most 100 and
            // not 15.
            if ((this.colorTable.fwG7ubsSWW() <= 100) && (this.colorTable.fwG7ubsSWW() != 15))
            {
                int[] numArray = this.colorTable.pqDGGHrWb0().tOuQE8yEy8();
                oldArray = ArrayAlg_UGrX.ArrayHelpers.BlockCopy(numArray, 0, numArray.Length);
            }
            // A null or empty source keeps the previous colorIndices and leaves no bitmap.
            if ((oldArray != null) && (oldArray.Length > 0))
            {
                ArrayList list = new ArrayList();
                ArrayList list2 = new ArrayList();
                ArrayList list3 = new ArrayList();
                int num = 0;
                int count = oldArray.Length;
                for (int i = 0; i < count; i++)
                {
                    long color = (long)oldArray[i];
                    switch (EuoY741dnhiKvKKGwH.lak1VSdGE8BtkiEJoh.yrhi1ZHYga(color))
                    {
                        case 0:
                        case 1:
                        case 3:
                        case 5:
                        case 6:
                            // Contains compares boxed longs by value, so a repeated colour keeps
                            // only its first place. list3 holds the 1-based order number of each
                            // kept colour.
                            if (!list2.Contains(color))
                            {
                                list.Add(EuoY741dnhiKvKKGwH.lak1VSdGE8BtkiEJoh.e4JLcXHtVQ(color));
                                list2.Add(color);
                                num++;
                                list3.Add(num);
                            }
                            break;
                    }
                }
                this.colorIndices = new int[num];
                for (int j = 0; j < num; j++)
                {
                    // list2 holds boxed longs. Unboxing one straight to int would throw
                    // InvalidCastException, hence the cast through long.
                    this.colorIndices[j] = (int)(long)list2[j];
                }
                // Cells are 16 pixels, and the square bitmap has four spare cells per side. Ten
                // colours give num4 = 14 and a 224 by 224 image.
                int num4 = list.Count + 4;
                this.paletteBitmap = new Bitmap(0x10 * num4, 0x10 * num4, System.Drawing.Imaging.PixelFormat.Format32bppRgb);
                Graphics g = Graphics.FromImage(this.paletteBitmap);
                Pen pen = new Pen(Color.Gray, 1f);
                int num5 = 0x10 * num4;
                // This draws num4 + 1 lines in each direction, one for every cell edge.
                for (int k = 0; k <= num4; k++)
                {
                    g.DrawLine(pen, 0f, (float)(0x10 * k), (float)num5, (float)(0x10 * k));
                    g.DrawLine(pen, (float)(0x10 * k), 0f, (float)(0x10 * k), (float)num5);
                }
                pen.Dispose();
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                // Colours start after 4 cells when there are 15 or more of them, otherwise after
                // 3, counting down each column.
                int num7 = (list.Count >= 15) ? 4 : 3;
                for (int m = 0; m < list.Count; m++)
                {
                    long colorcode = (long)this.colorIndices[m];
                    Brush brush = new SolidBrush(EuoY741dnhiKvKKGwH.lak1VSdGE8BtkiEJoh.e4JLcXHtVQ(colorcode));
                    int num9 = !EuoY741dnhiKvKKGwH.lak1VSdGE8BtkiEJoh.qFnvFJRTvN(colorcode) ? 1 : 0;
                    // Placement is column by column. With num4 = 14 and num7 = 3, colour 0 lands
                    // at (0, 48), moved one cell each way when qFnvFJRTvN returns false.
                    int x = 0x10 * (((m + num7) / num4) + num9);
                    int y = 0x10 * (((m + num7) % num4) + num9);
                    g.FillRectangle(brush, new Rectangle(x + 1, y + 1, 13, 13));
                    brush.Dispose();
                }
                Brush whiteBrush = new SolidBrush(Color.White);
                // These two fixed cells are drawn after the colours, so they cover any colour
                // placed on the same spot.
                g.FillRectangle(whiteBrush, new Rectangle(0x10, 0x10, 13, 13));
                Brush brush2 = new SolidBrush(Color.FromArgb(0xdf, 0xdf, 0xdf));
                g.FillRectangle(brush2, new Rectangle(0x10, 0x20, 13, 13));
                Font font = new Font("Tahoma", 6f);
                g.DrawString("ByA", font, Brushes.Black, new RectangleF(17f, 17f, 11f, 11f));
                g.DrawString((0).ToString(), font, Brushes.Black, new RectangleF(17f, 33f, 11f, 11f));
                Pen pen2 = new Pen(Color.DimGray, 1f);
                for (int n = 0; n < list.Count; n++)
                {
                    // num14 is n + 1, so it reads the same colour as entry n while the labels are
                    // numbered from 1.
                    int num14 = ((int[])list3.ToArray(typeof(int)))[n];
                    long num15 = (long)this.colorIndices[num14 - 1];
                    int num16 = !EuoY741dnhiKvKKGwH.lak1VSdGE8BtkiEJoh.qFnvFJRTvN(num15) ? 1 : 0;
                    int num17 = 0x10 * (((num14 + num7) / num4) + num16);
                    int num18 = 0x10 * (((num14 + num7) % num4) + num16);
                    g.DrawString(num14.ToString(), font, Brushes.DarkBlue, new RectangleF((float)(num17 + 1), (float)(num18 + 1), 15f, 11f));
                    g.DrawString(EuoY741dnhiKvKKGwH.lak1VSdGE8BtkiEJoh.CNSPSIrRGy(num15), font, Brushes.Black, new RectangleF((float)(num17 + 2), (float)(num18 + 10), 14f, 5f));
                }
                font.Dispose();
                g.Dispose();
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.Name = "IndexBox";
            base.ResumeLayout(false);
        }
        private void OnIndexSelected(int colorindex)
        {
            // The local copy keeps an unsubscribe between the test and the call from leaving a
            // null delegate.
            IndexEventHandler handler = this.IndexSelected;
            if (handler != null)
            {
                handler(colorindex);
            }
        }
        protected override void OnMouseClick(MouseEventArgs a)
        {
            // This is the column under the pointer, less one. With offsetX 0 and X = 40 it gives
            // 1, so item becomes 16. Only columns past the first react.
            if ((((base.PointToClient(Control.MousePosition).X - this.offsetX) / 0x10) - 1) > 0)
            {
                int item = this.offsetX + ((((base.PointToClient(Control.MousePosition).X - this.offsetX) / 0x10) - 1) * 16);
                this.hotIndex = item;
                base.Invalidate();
                // DoEvents lets the queued repaint run before the box hides. It also runs other
                // pending messages, which may dispose the box, hence the IsDisposed test.
                Application.DoEvents();
                if (!this.IsDisposed && (this.hotIndex != -1))
                {
                    // The box is hidden before IndexSelected is raised, so handlers find it
                    // already hidden.
                    this.Hide();
                    this.OnIndexSelected(this.hotIndex);
                }
            }
        }
        protected override void OnMouseEnter(EventArgs a)
        {
            base.OnMouseEnter(a);
            base.Focus();
        }
        protected override void OnMouseLeave(EventArgs a)
        {
            base.OnMouseLeave(a);
            if (!this.IsDisposed)
            {
                if (this.hotIndex != -1)
                {
                    this.hotIndex = -1;
                    this.Invalidate();
                }
            }
        }
        protected override void OnMouseMove(MouseEventArgs a)
        {
            base.OnMouseMove(a);
            if (!this.IsDisposed)
            {
                int num = (((base.PointToClient(Control.MousePosition).X - this.offsetX) / 0x10) - 1) * 16;
                // Repaints only when the hot value changes, not on every move.
                if ((this.offsetX + num) != this.hotIndex)
                {
                    this.hotIndex = this.offsetX + num;
                    this.Invalidate();
                }
            }
        }
        protected override void OnPaint(PaintEventArgs a)
        {
            using (Brush brush = new SolidBrush(Color.White))
            {
                a.Graphics.FillRectangle(brush, new Rectangle(0, 0, this.Width, this.Height));
            }
            // Without a bitmap only a border is drawn. Everything below relies on paletteBitmap
            // being set.
            if (this.paletteBitmap == null)
            {
                a.Graphics.DrawRectangle(SystemPens.ControlDarkDark, new Rectangle(0, 0, this.Width - 1, this.Height - 1));
                return;
            }
            // The bitmap is shifted one cell right, leaving the first column for the header strip.
            a.Graphics.DrawImage(this.paletteBitmap, new RectangleF(16f, 0f, (float)this.paletteBitmap.Width, (float)this.paletteBitmap.Height));
            a.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            if (base.PointToClient(Control.MousePosition).X > 0x10)
            {
                Brush brush2 = new SolidBrush(Color.Yellow);
                // With the pointer at (40, 40) and offsetX 0, the highlight is a 14-pixel cell at
                // (32, 16).
                Rectangle rect = new Rectangle(0x10 + ((((base.PointToClient(Control.MousePosition).X - this.offsetX) / 0x10) - 1) * 0x10), ((base.PointToClient(Control.MousePosition).Y / 0x10) - 1) * 0x10, 14, 14);
                a.Graphics.FillRectangle(brush2, rect);
                using (Pen pen = new Pen(Color.Silver, 1f))
                {
                    ControlPaint.DrawBorder3D(a.Graphics, rect, Border3DStyle.Raised);
                }
            }
            if (base.PointToClient(Control.MousePosition).X > 0x10)
            {
                using (Brush brush = new SolidBrush(Color.FromArgb(70, Color.Orange)))
                {
                    a.Graphics.FillRectangle(brush, 0x10, this.SelectedIndex, 14, 14);
                    using (Pen pen = new Pen(Color.Orange, 1f))
                    {
                        a.Graphics.DrawRectangle(pen, 0x10, this.SelectedIndex, 13, 13);
                    }
                }
            }
            a.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            // ControlDark is used when the workspace colour is bright (brightness 0.5 or more);
            // otherwise the workspace colour itself is used.
            Pen pen2 = new Pen((SystemColors.AppWorkspace.GetBrightness() >= 0.5f) ? SystemColors.ControlDark : SystemColors.AppWorkspace, 1f);
            a.Graphics.DrawLine(pen2, 0, 0x10, this.Width, 0x10);
            a.Graphics.DrawLine(pen2, 0x10, 0, 0x10, this.Height);
            a.Graphics.DrawRectangle(pen2, 0, 0, this.paletteBitmap.Width + 0x10, this.paletteBitmap.Height + 0x10);
            pen2.Dispose();
            SolidBrush brush3 = new SolidBrush(this.BackColor);
            // These two fills paint BackColor over the control beyond the bitmap's bottom and
            // right edges.
            a.Graphics.FillRegion(brush3, new Region(new Rectangle(0, 0x10 + this.paletteBitmap.Height, base.Width, base.Height - this.paletteBitmap.Height)));
            a.Graphics.FillRegion(brush3, new Region(new Rectangle(0x10 + this.paletteBitmap.Width, 0, base.Width - this.paletteBitmap.Width, this.paletteBitmap.Height)));
        }
        public void SetSelectedColor(int oldPenColor)
        {
            if (!this.IsDisposed)
            {
                this.HighlightColor(oldPenColor);
                this.Invalidate();
            }
        }
        private void HighlightColor(int oldPenColor)
        {
            // Integer division: 40 gives (40 + 24) / 16 = 4, which is then looked up by value. A
            // value not in colorIndices changes nothing and draws nothing.
            int item = (oldPenColor + 0x18) / 0x10;
            int index = this.colorIndices.ToList<int>().IndexOf(item);
            if (index >= 0)
            {
                Point point;
                // offsetX is 256 when fwG7ubsSWW() is at most 100, otherwise 0.
                this.offsetX = (this.colorTable.fwG7ubsSWW() <= 100) ? 0x100 : 0;
                if (100 < this.colorTable.fwG7ubsSWW())
                {
                    this.hotIndex = this.colorTable.fwG7ubsSWW() + 0x10;
                    this.SelectedIndex = this.colorTable.fwG7ubsSWW() + 0x10;
                }
                else
                {
                    // Index 5 with offsetX 256 gives (256 + 1) * 16 = 4112 across and 21 * 16 =
                    // 336 down.
                    point = new Point((this.offsetX + ((index + 0x10) / 0x10)) * 0x10, (index + 0x10) * 0x10);
                    this.hotPoint = point;
                    this.selectedPoint = point;
                    this.hotIndex = this.offsetX + ((this.hotPoint.X / 0x10) * 0x10);
                    this.SelectedIndex = this.offsetX + ((this.selectedPoint.X / 0x10) * 0x10);
                }
                // These outlines go straight onto the control. The Invalidate below queues a
                // repaint that paints over them.
                using (Graphics graphics = base.CreateGraphics())
                {
                    point = new Point((this.offsetX + ((index + 0x10) / 0x10)) * 0x10, (index + 0x10) * 0x10);
                    graphics.DrawRectangle(new Pen(Color.White, 1f), Rectangle.FromLTRB(point.X, point.Y, point.X + 14, point.Y + 14));
                    graphics.DrawRectangle(new Pen(Color.Orange, 1f), Rectangle.FromLTRB(point.X, point.Y, point.X + 13, point.Y + 13));
                    graphics.DrawRectangle(new Pen(SystemColors.ControlDarkDark, 1f), Rectangle.FromLTRB(point.X - 1, point.Y - 1, (point.X + 13) + 1, (point.Y + 13) + 1));
                }
                this.Invalidate();
            }
        }
        private int[] GetColorIndices(EuoY741dnhiKvKKGwH.lak1VSdGE8BtkiEJoh col)
        {
            int[] arrayConstants = ArrayAlg_UGrX.ArrayHelpers.GetArrayConstants(0, 7);
            arrayConstants[0] = 10;
            int[] numArray2 = ArrayAlg_UGrX.ArrayHelpers.GetArrayConstants(8, 15);
            // The byte cast keeps the low 8 bits, so this entry lies between 10 and 265.
            numArray2[7] = (8 + ((byte)EuoY741dnhiKvKKGwH.lak1VSdGE8BtkiEJoh.iATgt0k9U7(col.fwG7ubsSWW()))) + 2;
            int[] vectorB = ArrayAlg_UGrX.ArrayHelpers.GetArrayConstants(0x10, 0xe5);
            // numArray4 has room for vectorB plus 16, so the first block must hold at most 16
            // entries or Array.Copy throws. Unused slots stay 0.
            int[] numArray4 = new int[vectorB.Length + 0x10];
            Array.Copy(arrayConstants, numArray4, arrayConstants.Length);
            Array.Copy(vectorB, 0, numArray4, arrayConstants.Length, vectorB.Length);
            // This leaves 8 more slots. numArray2 has at least 8 entries, since index 7 is set, so
            // it must hold exactly 8.
            int[] numArray5 = new int[vectorB.Length + 0x18];
            Array.Copy(numArray4, numArray5, numArray4.Length);
            Array.Copy(numArray2, 0, numArray5, numArray4.Length, numArray2.Length);
            return ArrayAlg_UGrX.ArrayHelpers.RemoveConsecutiveElements(numArray5);
        }
        #endregion Methods
    }
}
