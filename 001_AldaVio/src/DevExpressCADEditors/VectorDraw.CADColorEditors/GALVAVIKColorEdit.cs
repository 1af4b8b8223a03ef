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
            RegisterGALVAVIKColorEdit();
        }

        public RepositoryItemGALVAVIKColorEdit()
        {
            this.StoreColorAsInteger = true;
        }

        public bool ShowMoreColors { get; set; } = true;

        public bool ShowNoFillButton { get; set; } = true;

        public DefaultColor DefaultColorType { get; set; }

        public override string EditorTypeName
        {
            get { return "GALVAVIKColorEdit"; }
        }

        public static void RegisterGALVAVIKColorEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("GALVAVIKColorEdit", typeof(GALVAVIKColorEdit),
                typeof(RepositoryItemGALVAVIKColorEdit), typeof(GALVAVIKColorEditViewInfo), new ButtonEditPainter(), true));
        }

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
