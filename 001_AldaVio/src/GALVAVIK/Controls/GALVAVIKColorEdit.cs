using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace GALVAVIK.Controls
{
    /// <summary>
    /// The colour that a colour editor shows while it holds no value.
    /// </summary>
    public enum DefaultColor
    {
        DefaultValue,
        Transparent
    }

    /// <summary>
    /// Settings of the GALVAVIK colour editor, whose value is a CAD colour number.
    /// </summary>
    [UserRepositoryItem("RegisterGALVAVIKColorEdit")]
    public class RepositoryItemGALVAVIKColorEdit : RepositoryItemColorEdit
    {
        static RepositoryItemGALVAVIKColorEdit()
        {
            // Both this and GALVAVIKColorEdit's static constructor register the editor, so it is
            // known whichever class is used first. Each call adds an entry.
            RegisterGALVAVIKColorEdit();
        }

        public RepositoryItemGALVAVIKColorEdit()
        {
            // EditValue then holds the colour as an int, not as a Color.
            this.StoreColorAsInteger = true;
        }

        public bool ShowMoreColors { get; set; } = true;

        public bool ShowNoFillButton { get; set; } = true;

        public DefaultColor DefaultColorType { get; set; }

        /// <summary>The drop-down list of the editor's colours</summary>
        public ColorComboBox ComboBoxControl { get; } = new ColorComboBox();

        /// <summary>The controls that the editor's drop-down holds</summary>
        public System.Collections.Generic.List<System.Windows.Forms.Control> Controls { get; } = new System.Collections.Generic.List<System.Windows.Forms.Control>();

        /// <summary>
        /// Must match the name registered below and GALVAVIKColorEdit.EditorTypeName, because
        /// DevExpress finds the editor by this name.
        /// </summary>
        public override string EditorTypeName
        {
            get { return "GALVAVIKColorEdit"; }
        }

        public static void RegisterGALVAVIKColorEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("GALVAVIKColorEdit", typeof(GALVAVIKColorEdit),
                typeof(RepositoryItemGALVAVIKColorEdit), typeof(GALVAVIKColorEditViewInfo), new ButtonEditPainter(), true));
        }

        /// <summary>
        /// The base copies first. Own settings are copied only from a colour-edit item other than
        /// this one. ComboBoxControl and Controls are not copied, so each item keeps its own.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemGALVAVIKColorEdit source = item as RepositoryItemGALVAVIKColorEdit;
            if (source != null && source != this)
            {
                this.ShowCustomColors = source.ShowCustomColors;
                this.ShowMoreColors = source.ShowMoreColors;
                this.ShowNoFillButton = source.ShowNoFillButton;
                this.DefaultColorType = source.DefaultColorType;
            }
        }
    }

    /// <summary>
    /// The drop-down list of a colour editor's colours.
    /// </summary>
    public class ColorComboBox : System.Windows.Forms.ComboBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    [ToolboxItem(true)]
    public class GALVAVIKColorEdit : ColorEdit
    {
        static GALVAVIKColorEdit()
        {
            RepositoryItemGALVAVIKColorEdit.RegisterGALVAVIKColorEdit();
        }

        public override string EditorTypeName
        {
            get { return "GALVAVIKColorEdit"; }
        }

        /// <summary>
        /// The cast holds because registration ties this editor to RepositoryItemGALVAVIKColorEdit.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemGALVAVIKColorEdit Properties
        {
            get { return (RepositoryItemGALVAVIKColorEdit)base.Properties; }
        }
    }

    /// <summary>
    /// Settings of the colour editor of CAD entities.
    /// </summary>
    [UserRepositoryItem("RegisterGALVAVIKColorCADEdit")]
    public class RepositoryItemGALVAVIKColorCADEdit : RepositoryItemGALVAVIKColorEdit
    {
        static RepositoryItemGALVAVIKColorCADEdit()
        {
            RegisterGALVAVIKColorCADEdit();
        }

        /// <summary>
        /// A separate name, so the CAD editor gets its own registration and view info while
        /// inheriting Assign.
        /// </summary>
        public override string EditorTypeName
        {
            get { return "GALVAVIKColorCADEdit"; }
        }

        public static void RegisterGALVAVIKColorCADEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("GALVAVIKColorCADEdit", typeof(GALVAVIKColorCADEdit),
                typeof(RepositoryItemGALVAVIKColorCADEdit), typeof(GALVAVIKColorCADViewInfo), new ButtonEditPainter(), true));
        }
    }

    [ToolboxItem(true)]
    public class GALVAVIKColorCADEdit : GALVAVIKColorEdit
    {
        static GALVAVIKColorCADEdit()
        {
            RepositoryItemGALVAVIKColorCADEdit.RegisterGALVAVIKColorCADEdit();
        }

        /// <summary>
        /// Must match RepositoryItemGALVAVIKColorCADEdit.EditorTypeName.
        /// </summary>
        public override string EditorTypeName
        {
            get { return "GALVAVIKColorCADEdit"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemGALVAVIKColorCADEdit Properties
        {
            get { return (RepositoryItemGALVAVIKColorCADEdit)base.Properties; }
        }
    }
}
