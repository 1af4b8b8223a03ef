using DevExpress.LookAndFeel;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace AldaVio
{
    // The members of the Workspace that the drawing window's dialogs use.
    public partial class Workspace
    {
        /// <summary>The look and feel of the main window, which the dialogs take their skin from.</summary>
        public UserLookAndFeel LookAndFeel
        {
            get { return MainForm == null ? UserLookAndFeel.Default : MainForm.LookAndFeel; }
        }

        /// <summary>The drawing being worked on: the active drawing.</summary>
        public vdDocument ActiveDocument
        {
            get { return ActiveDrawing; }
        }

        /// <summary>The drawing being worked on, as the block editor names it: the active drawing.</summary>
        public vdDocument ActiveVectorDrawDocument
        {
            get { return ActiveDrawing; }
        }

        /// <summary>True while changes are applied to the drawing, which is redrawn once they are done.</summary>
        public bool Loading { get; set; }

        /// <summary>Has the entity redrawn with its changes, unless changes are being applied (Loading).</summary>
        public void AsyncDrawEntity(vdFigure entity, bool update)
        {
            if (update && !Loading)
            {
                entity.Update();
            }
        }
    }
}
