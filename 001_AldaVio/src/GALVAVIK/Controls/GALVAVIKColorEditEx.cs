using System.ComponentModel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using VectorDraw.Professional.vdObjects;

namespace GALVAVIK.Controls
{
    /// <summary>
    /// Settings of the colour editor that also shows its value as a CAD colour (AssignedColor).
    /// </summary>
    [UserRepositoryItem("RegisterGALVAVIKColorEditEx")]
    public class RepositoryItemGALVAVIKColorEditEx : RepositoryItemGALVAVIKColorEdit
    {
        /// <summary>
        /// The static constructor registers the editor before any instance or item is created. It
        /// needs no lock, as the runtime runs it once per type.
        /// </summary>
        static RepositoryItemGALVAVIKColorEditEx()
        {
            RegisterGALVAVIKColorEditEx();
        }

        public override string EditorTypeName
        {
            get { return "GALVAVIKColorEditEx"; }
        }

        public static void RegisterGALVAVIKColorEditEx()
        {
            // The name given here must match EditorTypeName in both classes, or the editor and its
            // settings are not tied together.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("GALVAVIKColorEditEx", typeof(GALVAVIKColorEditEx),
                typeof(RepositoryItemGALVAVIKColorEditEx), typeof(GALVAVIKColorEditExViewInfo), new ButtonEditPainter(), true));
        }
    }

    [ToolboxItem(true)]
    public class GALVAVIKColorEditEx : GALVAVIKColorEdit
    {
        /// <summary>
        /// This runs the same registration, so it does not matter whether the editor or its
        /// settings class is touched first.
        /// </summary>
        static GALVAVIKColorEditEx()
        {
            RepositoryItemGALVAVIKColorEditEx.RegisterGALVAVIKColorEditEx();
        }

        public override string EditorTypeName
        {
            get { return "GALVAVIKColorEditEx"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemGALVAVIKColorEditEx Properties
        {
            get { return (RepositoryItemGALVAVIKColorEditEx)base.Properties; }
        }

        /// <summary>
        /// The value as a CAD colour; null while the editor holds no colour number.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public vdColor AssignedColor
        {
            // Only an int EditValue is converted. Any other value, null included, gives null.
            get { return this.EditValue is int ? Utils.TranslateColor((int)this.EditValue) : null; }
            set { this.EditValue = Utils.TranslateColor(value); }
        }
    }
}
