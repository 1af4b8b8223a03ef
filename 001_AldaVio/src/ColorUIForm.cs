using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using VectorDraw.Professional.vdObjects;

namespace AldaVio
{
    internal partial class ColorUIForm : UserControl
    {
        private IWindowsFormsEditorService editorService;
        private bool closeOnPick;
        private vdColor originalColor;
        private vdColor currentColor;

        public event ColorControls.ColorWheel.ColorChangedHandler ColorChanged;

        /// <summary>
        /// Defaults to closing on a preset pick and showing the spectrum page.
        /// </summary>
        public ColorUIForm(vdColor color, IWindowsFormsEditorService editorService)
            : this(color, editorService, true)
        {
        }

        public ColorUIForm(vdColor color, IWindowsFormsEditorService editorService, bool closeOnPick)
            : this(color, editorService, closeOnPick, true)
        {
        }

        public ColorUIForm(vdColor color, IWindowsFormsEditorService editorService, bool closeOnPick, bool showSpectrum)
        {
            InitializeComponent();

            // originalColor may stay null; Cancel and Restore then show white through the Value
            // setter.
            this.originalColor = color;
            this.currentColor = color ?? new vdColor(Color.White);
            this.editorService = editorService;
            this.closeOnPick = closeOnPick;

            // Only the tab is removed; its controls are still created and kept updated.
            if (!showSpectrum)
                this.tabControl.TabPages.Remove(this.spectrumPage);

            Color original = this.currentColor.SystemColor;
            // Alpha is dropped here too, since the panel rejects transparent colors.
            this.originalColorPanel.BackColor = Color.FromArgb(original.R, original.G, original.B);
        }

        /// <summary>
        /// Setting null stores white; every set refreshes all controls.
        /// </summary>
        public vdColor Value
        {
            get { return currentColor; }
            set
            {
                currentColor = value ?? new vdColor(Color.White);
                UpdateControls();
            }
        }
    }
}
