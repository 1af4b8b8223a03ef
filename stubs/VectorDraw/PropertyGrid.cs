// Stand-in for VectorDraw: the property grid of an entity, its categories, and the dialog that shows it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;

namespace vdPropertyGrid
{
    // the properties of the loaded entity, shown in a Windows Forms property grid by category; a hidden category is not shown
    public class vdPropertyGrid : UserControl
    {
        readonly PropertyGrid _grid = new PropertyGrid { Dock = DockStyle.Fill, PropertySort = PropertySort.Categorized };
        public vdPropertyGrid() { Controls.Add(_grid); }
        public object SelectedObject { get; set; }
        public vdPropertyGridDataSource DataSource { get; private set; }
        public PropertyGrid Grid => _grid;
        public void LoadEntityProperties(object entity, bool multiSelection, bool readOnly)
        {
            SelectedObject = entity;
            DataSource = new vdPropertyGridDataSource(entity);
            _grid.SelectedObject = DataSource;
        }
        // shows the categories as they are set when the grid comes into view
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible && DataSource != null) _grid.SelectedObject = DataSource;
        }
    }

    public class vdPropertyCategory
    {
        public string Name { get; set; }
        public bool IsVisible { get; set; } = true;
        public override string ToString() => Name;
    }

    // the entity's browsable properties, grouped by their category (Misc when they name none)
    public class vdPropertyGridDataSource : CustomTypeDescriptor
    {
        readonly object _entity;
        public vdPropertyGridDataSource(object entity)
        {
            _entity = entity;
            Categories = All().Select(p => p.Category).Distinct().Select(c => new vdPropertyCategory { Name = c }).ToList();
        }
        public List<vdPropertyCategory> Categories { get; }
        IEnumerable<PropertyDescriptor> All() => _entity == null ? Enumerable.Empty<PropertyDescriptor>() : TypeDescriptor.GetProperties(_entity).Cast<PropertyDescriptor>().Where(p => p.IsBrowsable);
        public override PropertyDescriptorCollection GetProperties() => GetProperties(null);
        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
            => new PropertyDescriptorCollection(All().Where(p => Categories.Any(c => c.IsVisible && c.Name == p.Category)).ToArray());
        public override object GetPropertyOwner(PropertyDescriptor pd) => _entity;
    }
}

namespace System.Drawing.Design
{
    // provides the editors of the property grid's values
    public interface IUITypeEditorManager { }
}

namespace VectorDraw.Professional.Dialogs
{
    public class vdTypeEditorManager : System.Drawing.Design.IUITypeEditorManager { }

    // a dialog with the property grid of an entity and OK / Cancel
    public class vdPropertyGridForm : Form
    {
        public vdPropertyGridForm(System.Drawing.Design.IUITypeEditorManager editors)
        {
            Editors = editors;
            Text = "Properties"; Width = 360; Height = 420; StartPosition = FormStartPosition.CenterParent;
            var ok = new Button { Name = "buttonOK", Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            var cancel = new Button { Name = "buttonCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            buttons.Controls.Add(cancel); buttons.Controls.Add(ok);
            PropertyGrid = new vdPropertyGrid.vdPropertyGrid { Name = "entityPropertyGrid", Dock = DockStyle.Fill };
            Controls.Add(PropertyGrid); Controls.Add(buttons);
            AcceptButton = ok; CancelButton = cancel;
        }
        public System.Drawing.Design.IUITypeEditorManager Editors { get; }
        public vdDocument ActiveDocument { get; set; }
        public vdPropertyGrid.vdPropertyGrid PropertyGrid { get; }
    }
}
