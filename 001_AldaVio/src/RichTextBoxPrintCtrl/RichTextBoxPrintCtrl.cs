using System;

using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace RichTextBoxPrintCtrl
{
    public class RichTextBoxPrintCtrl : RichTextBox
    {
        // Hundredths of an inch (printing units) to twips (1/1440 inch)
        private const double TwipsPerHundredthInch = 14.4;
        private const int EM_FORMATRANGE = 0x0439;

        public RichTextBoxPrintCtrl()
        {
        }

        //Formats the given character range onto the page by sending EM_FORMATRANGE
        //to the rich text box and returns the index of the next character to print
        public int Print(int charFrom, int charTo, PrintPageEventArgs e)
        {
            Rect printArea;
            // For example, a left margin of 100 (one inch) becomes 1440 twips.
            printArea.Left = (int)(e.MarginBounds.Left * TwipsPerHundredthInch);
            printArea.Top = (int)(e.MarginBounds.Top * TwipsPerHundredthInch);
            printArea.Right = (int)(e.MarginBounds.Right * TwipsPerHundredthInch);
            printArea.Bottom = (int)(e.MarginBounds.Bottom * TwipsPerHundredthInch);

            Rect pageArea;
            pageArea.Left = (int)(e.PageBounds.Left * TwipsPerHundredthInch);
            pageArea.Top = (int)(e.PageBounds.Top * TwipsPerHundredthInch);
            pageArea.Right = (int)(e.PageBounds.Right * TwipsPerHundredthInch);
            pageArea.Bottom = (int)(e.PageBounds.Bottom * TwipsPerHundredthInch);

            // The device context must be released in the finally below before e.Graphics is used
            // again.
            IntPtr hdc = e.Graphics.GetHdc();

            FormatRange range;
            range.Hdc = hdc;
            // The same DC serves for rendering and measuring, so text is laid out for the printer
            // itself.
            range.HdcTarget = hdc;
            range.Area = printArea;
            range.Page = pageArea;
            range.Characters.Min = charFrom;
            range.Characters.Max = charTo;

            IntPtr lParam = Marshal.AllocCoTaskMem(Marshal.SizeOf(range));
            int result;
            try
            {
                // Passing false is right because the buffer is freshly allocated and holds no old
                // structure to free.
                Marshal.StructureToPtr(range, lParam, false);
                // wParam 1 renders the range, where 0 would only measure. The result is the first
                // character that didn't fit, so callers print again from there until it reaches
                // charTo.
                result = SendMessage(Handle, EM_FORMATRANGE, new IntPtr(1), lParam).ToInt32();
            }
            finally
            {
                Marshal.FreeCoTaskMem(lParam);
                e.Graphics.ReleaseHdc(hdc);
            }
            return result;
        }

        [DllImport("USER32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, Int32 Msg, IntPtr wParam, IntPtr lParam);
        private struct Rect
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        /// <summary>
        /// Field order and sizes must match the native FORMATRANGE layout that EM_FORMATRANGE
        /// reads.
        /// </summary>
        private struct FormatRange
        {
            public IntPtr Hdc;
            public IntPtr HdcTarget;
            public RichTextBoxPrintCtrl.Rect Area;
            public RichTextBoxPrintCtrl.Rect Page;
            public RichTextBoxPrintCtrl.CharRange Characters;
        }

        private struct CharRange
        {
            public int Min;
            public int Max;
        }
    }
}
