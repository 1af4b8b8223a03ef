// Stand-in for VectorDraw: the CAD controls; each is a UserControl that owns a document and draws nothing.
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Professional.Control
{
    public class VectorDrawBaseControl : UserControl
    {
        public vdDocument ActiveDocument { get; set; } = new vdDocument();
        // the view shows the active layout about its view centre at Zoom pixels a drawing unit, y upwards
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var l = ActiveDocument.ActiveLayOut;
            ActiveDocument.RaiseMouseDown(e, new gPoint(l.ViewCenter.x + (e.X - Width / 2) / l.Zoom, l.ViewCenter.y - (e.Y - Height / 2) / l.Zoom));
        }
        public string ShowOpenDialog()
        {
            using (var d = new OpenFileDialog { Filter = "Drawings (*.vdml;*.vdcl;*.dwg;*.dxf)|*.vdml;*.vdcl;*.dwg;*.dxf|All files (*.*)|*.*" })
                return d.ShowDialog() == DialogResult.OK ? d.FileName : null;
        }
    }
}

namespace vdScrollableControl
{
    public class vdScrollableControl : UserControl
    {
        public VectorDraw.Professional.Control.VectorDrawBaseControl BaseControl { get; } = new VectorDraw.Professional.Control.VectorDrawBaseControl();
        public vdDocument ActiveDocument => BaseControl.ActiveDocument;
    }
}


namespace VDrawBaseControl { internal static class NamespaceMarker { } }
