// Stand-in for VectorDraw: the render settings, renderer text style and line-weight table the program reads and writes (no rendering is done).
using System.Drawing;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Render
{
    // line weights in hundredths of a millimetre
    public static class vdLineWeightTable
    {
        public const VectorDraw.Professional.Constants.VdConstLineWeight LW30 = (VectorDraw.Professional.Constants.VdConstLineWeight)30;
    }

    public class grTextStyle : System.ICloneable
    {
        public string FontFile { get; set; } = "Arial";
        public bool ItalicFont { get; set; }
        public double DrawingHeight { get; set; } = 1.0;
        public object Clone() => MemberwiseClone();
    }

    public class vdRender
    {
        public enum RenderingQualityMode { Normal = 0, AntiAlias = 1, SmoothHigh = 2 }
        public enum Mode { Wire2d = 0, Wire3d = 1, Hide = 2, Shade = 3, Render = 4, Opengl = 5 }
    }

    // holds the document-wide render properties; the program copies them by name to and from its own settings
    public class vdRenderGlobalProperties
    {
        [System.Flags] public enum ActionFlags { None = 0, UseControlKeyToUnSelect = 1, UseSelectionChangedEvent = 2 }
        public enum TransparentMethod { Default = 0, MSBooleanOperation = 1 }
        [System.Flags] public enum SelectionPreviewFlags { None = 0, Enabled = 1, ApertureSnap = 2, PreviewToolTip = 4 }
        public enum AttributesModeEnum { Normal = 0, ShowAll = 1, HideAll = 2 }
        public vdRender.RenderingQualityMode ActionHighLightQuality { get; set; }
        public ActionFlags ActionProperties { get; set; }
        public vdRender.Mode RenderMode { get; set; }
        public int CrossSize { get; set; } = 7;
        public Color CursorAxisColor { get; set; } = Color.White;
        public Color CursorPickColor { get; set; } = Color.White;
        public int CurveResolution { get; set; } = 32;
        public Color GridColor { get; set; } = Color.Gray;
        public vdRender.RenderingQualityMode LineDrawQualityMode { get; set; }
        public int OsnapSize { get; set; } = 10;
        public bool PickAdd { get; set; } = true;
        public Color ReferenceCrossColor { get; set; } = Color.White;
        public vdRender.RenderingQualityMode RenderingQuality { get; set; }
        public Color RubberBandColor { get; set; } = Color.White;
        public Keys SelectActionKey { get; set; }
        public Color SelectingCrossColor { get; set; } = Color.Green;
        public Color SelectingWindowColor { get; set; } = Color.Blue;
        public bool ShowHatches { get; set; } = true;
        public TransparentMethod TransparencyMethod { get; set; }
        public SelectionPreviewFlags SelectionPreviewFlag { get; set; }
        public AttributesModeEnum AttributeMode { get; set; }
        public bool BackupOnSave { get; set; }
        public bool EnableToolTips { get; set; } = true;
        public bool MirrorText { get; set; }
        public Color ToolTipBkColor { get; set; } = SystemColors.Info;
        public Color ToolTipTextColor { get; set; } = SystemColors.InfoText;
        public Font ToolTipFontStyle { get; set; }
        public VectorDraw.Professional.vdObjects.vdViewCube.ViewCubeDisplayFlags ViewCubeDisplay { get; set; }
        public VectorDraw.Professional.vdObjects.vdViewCube.CubeLocationFlag ViewCubelocation { get; set; }
        public VectorDraw.Professional.vdObjects.vdViewCube.CubeSize ViewCubeSize { get; set; }
        public byte ViewCubeOpacity { get; set; } = 255;
    }
}

namespace VectorDraw.Professional.vdObjects
{
    public class vdViewCube
    {
        [System.Flags] public enum ViewCubeDisplayFlags { None = 0, Show = 1, Active = 2, ARCBall = 4, LookFor = 8, Rotate = 16, Scale = 32, ShowText = 64, UseColors = 128, Zoom = 256, FrontFacing = 512, ShowOnLayout = 1024 }
        public enum CubeLocationFlag { TopLeft, TopRight, BottomLeft, BottomRight }
        public enum CubeSize { Small, Medium, Large }
    }
}
