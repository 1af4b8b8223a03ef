using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

using VectorDraw.Generics;

using VectorDraw.Geometry;
using VectorDraw.Render;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Serialize;
using VectorDraw.Professional.vdCollections;

namespace AldaVio
{
    /// <summary>
    /// Holds a copy of the render and document display settings so they can be edited in a property
    /// grid and saved to XML apart from any document. Data moves to and from a vdDocument only
    /// through MatchPropertiesFromDoc and MatchPropertiesToDoc, which pair properties by name. The
    /// field initializers below are the defaults, and Reset must assign the same values.
    /// </summary>
    [Serializable]
    public class wcGlobalRenderProperties
    {
        VectorDraw.Render.vdRender.RenderingQualityMode actionHighLightQuality = VectorDraw.Render.vdRender.RenderingQualityMode.SmoothHigh;

        /// <summary>
        /// Two action flags are set by default. The other flags named in the property's summary
        /// start cleared.
        /// </summary>
        VectorDraw.Render.vdRenderGlobalProperties.ActionFlags actionProperties = VectorDraw.Render.vdRenderGlobalProperties.ActionFlags.UseControlKeyToUnSelect | VectorDraw.Render.vdRenderGlobalProperties.ActionFlags.UseSelectionChangedEvent;

        VectorDraw.Render.vdRender.Mode renderMode = VectorDraw.Render.vdRender.Mode.Opengl;

        int crossSize = 5;
        Color cursorAxisColor = Color.FromArgb(0, 100, 176);
        Color cursorPickColor = Color.FromArgb(255, 0, 255);
        int curveResolution = 3;

        /// <summary>
        /// The empty string is the default and is restored by Reset.
        /// </summary>
        string customRenderTypeName = "";

        Color gridColor = Color.FromArgb(128, 128, 255);

        VectorDraw.Render.vdRender.RenderingQualityMode lineDrawQualityMode = VectorDraw.Render.vdRender.RenderingQualityMode.AntiAlias;

        int mappedImageBoundWidth = 20;

        int maxBmpMemorySize = 128;

        int osnapSize = 15;

        /// <summary>
        /// With false, a selection replaces the current selection set, as the property's own
        /// summary describes.
        /// </summary>
        bool pickAdd = false;

        Color referenceCrossColor = Color.FromArgb(255, 255, 255);

        VectorDraw.Render.vdRender.RenderingQualityMode renderingQuality = VectorDraw.Render.vdRender.RenderingQualityMode.Normal;

        Color rubberBandColor = Color.FromArgb(150, 150, 150);

        double sceneRotationSpeed = 1.15;

        bool sectionClipCoverFaces = false;

        /// <summary>
        /// This is the key that is combined with a mouse-down to add or remove items from the
        /// selection.
        /// </summary>
        Keys selectActionKey = System.Windows.Forms.Keys.Control;

        Color selectingCrossColor = Color.FromArgb(108, 196, 124);

        Color selectingWindowColor = Color.FromArgb(34, 142, 84);

        bool showHatches = false;

        bool strechText = false;

        int timerBreakForDraw = 200;

        VectorDraw.Render.vdRenderGlobalProperties.TransparentMethod transparencyMethod = VectorDraw.Render.vdRenderGlobalProperties.TransparentMethod.MSBooleanOperation;

        bool useControlWindow = true;

        bool useGLDIBBitmap = false;

        /// <summary>
        /// The selection preview starts enabled with aperture snapping and a preview tooltip.
        /// Clearing Enabled alone switches the preview off and leaves the other two bits stored.
        /// </summary>
        VectorDraw.Render.vdRenderGlobalProperties.SelectionPreviewFlags selectionPreviewFlag = VectorDraw.Render.vdRenderGlobalProperties.SelectionPreviewFlags.ApertureSnap | VectorDraw.Render.vdRenderGlobalProperties.SelectionPreviewFlags.Enabled | VectorDraw.Render.vdRenderGlobalProperties.SelectionPreviewFlags.PreviewToolTip;

        VectorDraw.Render.vdRenderGlobalProperties.AttributesModeEnum attributeMode = VectorDraw.Render.vdRenderGlobalProperties.AttributesModeEnum.ShowAll;

        bool backupOnSave = true;

        bool disableShowPrinterPaper = true;

        bool disableXrefToolTips = true;

        bool disableZoomOnResize = true;

        bool showUCSAxis = true;

        bool enableToolTips = true;

        bool enableURLs = false;

        bool mirrorText = true;

        Color toolTipBkColor = Color.Red;

        /// <summary>
        /// GraphicsUnit.Pixel makes the size 10 a pixel height, not a point size. Each instance
        /// creates its own Font object here, and Reset creates another.
        /// </summary>
        Font toolTipFontStyle = new System.Drawing.Font("Courier New", 10F, FontStyle.Regular, GraphicsUnit.Pixel, 161);

        Color toolTipFrameColor = Color.White;

        /// <summary>
        /// The first argument of the four-argument FromArgb is alpha. An alpha of 100 out of 255
        /// makes the tooltip text partly transparent.
        /// </summary>
        Color toolTipTextColor = Color.FromArgb(100, 128, 128, 192);

        StringAlignment toolTipAlignment = StringAlignment.Center;

        Point toolTipOffset = new System.Drawing.Point(5, 5);

        bool toolTipUseReverseOrder = true;

        /// <summary>
        /// This is a combination of flags, so the property grid and the XML file carry the whole
        /// set as one value.
        /// </summary>
        VectorDraw.Professional.vdObjects.vdViewCube.ViewCubeDisplayFlags viewCubeDisplay = vdViewCube.ViewCubeDisplayFlags.Active | vdViewCube.ViewCubeDisplayFlags.ARCBall | vdViewCube.ViewCubeDisplayFlags.FrontFacing | vdViewCube.ViewCubeDisplayFlags.LookFor | vdViewCube.ViewCubeDisplayFlags.Rotate | vdViewCube.ViewCubeDisplayFlags.Scale | vdViewCube.ViewCubeDisplayFlags.Show | vdViewCube.ViewCubeDisplayFlags.ShowOnLayout |
                                                                           vdViewCube.ViewCubeDisplayFlags.ShowText | vdViewCube.ViewCubeDisplayFlags.UseColors | vdViewCube.ViewCubeDisplayFlags.Zoom;

        vdViewCube.CubeLocationFlag viewCubeLocation = vdViewCube.CubeLocationFlag.TopLeft;

        vdViewCube.CubeSize viewCubeSize = vdViewCube.CubeSize.Medium;

        /// <summary>
        /// 255 is the largest value a byte can hold, so this is the highest opacity the property
        /// can express.
        /// </summary>
        byte viewCubeOpacity = Convert.ToByte(255);

        #region Public Methods

        /// <summary>
        /// Pulls values from the document into this object. With a null document it returns and
        /// leaves every current value unchanged.
        /// </summary>
        public void MatchPropertiesFromDoc(vdDocument doc)
        {
            if (doc == null)
                return;

            // Order matters. Where the document and its GlobalRenderProperties both expose a name,
            // the second copy overwrites the first, so the render properties value is what ends up
            // here.
            CopyMatchingProperties(doc, this);
            // If GlobalRenderProperties is null, CopyMatchingProperties returns at once. Only the
            // values taken from the document itself are then applied.
            CopyMatchingProperties(doc.GlobalRenderProperties, this);
        }

        /// <summary>
        /// Pushes this object's values into the document. With a null document it returns and
        /// nothing is written.
        /// </summary>
        public void MatchPropertiesToDoc(vdDocument doc)
        {
            if (doc == null)
                return;

            // Both targets receive the same values, so a name present on the document and on its
            // render properties ends up equal on both. Any property this class does not declare is
            // left untouched on the targets.
            CopyMatchingProperties(this, doc);
            CopyMatchingProperties(this, doc.GlobalRenderProperties);
        }
        #endregion
        #region Render Properties

        /// <summary>
        /// Get/Set the global rendering quality that will be applied to when hightlling objects in an action.
        /// </summary>
        [Category("Global Render Properties")]
        [Description("ActionHighLightQuality")]
        [DisplayName("Action HighLight Quality")]
        public VectorDraw.Render.vdRender.RenderingQualityMode ActionHighLightQuality
        {
            get { return actionHighLightQuality; }
            set { actionHighLightQuality = value; }
        }

        /// <summary>
        /// Get/Set flags that controls some performing options of BaseAction.
        /// Use flags : UseControlKeyToUnSelect, UseSelectionChangedEvent
        ///             UseClipLayoutSameAsViewportClip, UseRightClickToOpenShortcutMenu, UseUcsIcon.
        /// </summary>
        [Category("Global Render Properties")]
        [Description("Controls some of BaseAction operations.")]
        [DisplayName("Action Properties")]
        public VectorDraw.Render.vdRenderGlobalProperties.ActionFlags ActionProperties
        {
            get { return actionProperties; }
            set { actionProperties = value; }
        }

        /// <summary>
        /// Get/Set the rendering mode : OpenGl, GDI.
        /// </summary>
        [Category("Global Render Properties")]
        [Description("Controls the rendering mode for the current view.")]
        [DisplayName("Render Mode")]
        public VectorDraw.Render.vdRender.Mode RenderMode
        {
            get { return renderMode; }
            set { renderMode = value; }
        }

        /// <summary>
        /// Get/Set the size of the cross in pixels.
        /// </summary>
        [Category("Global Render Properties")]
        [Description("Set the reference mouse crosshair in pixels.")]
        [DisplayName("Cross Size")]
        public int CrossSize
        {
            get { return crossSize; }
            set { crossSize = value; }
        }

        /// <summary>
        /// Get/Set a cursor axis color
        /// </summary>
        [Category("Global Render Properties")]
        [Description("Set the color used to draw the mouse crosshair.")]
        [DisplayName("Cursor Axis Color")]
        [Browsable(true)]
        [XmlIgnore]
        public Color CursorAxisColor
        {
            get { return cursorAxisColor; }
            set { cursorAxisColor = value; }
        }

        /// <summary>
        /// Get/Set a cursor pick color
        /// </summary>
        [Category("Global Render Properties")]
        [Description("Set the color used to draw the mouse rectangle.")]
        [DisplayName("Cursor Pick Color")]
        [Browsable(true)]
        [XmlIgnore]
        public Color CursorPickColor
        {
            get { return cursorPickColor; }
            set { cursorPickColor = value; }
        }

        /// <summary>
        /// Set the curve resolution of the Layout.
        /// </summary>
        [Category("Global Render Properties")]
        [Description("Set the curve resolution of the Layout.")]
        [DisplayName("Curve Resolution")]
        public int CurveResolution
        {
            get { return curveResolution; }
            set { curveResolution = value; }
        }

        /// <summary>
        /// Get/Set a name of a render type in SDK.
        /// </summary>
        [Category("Global Render Properties")]
        [Description("")]
        [Browsable(false)]
        public string CustomRenderTypeName
        {
            get { return customRenderTypeName; }
            set { customRenderTypeName = value; }
        }

        /// <summary>
        /// Get/Set the grid color
        /// </summary>
        [Category("Global Render Properties")]
        [Description("Set the color used to draw the grid.")]
        [DisplayName("Grid Color")]
        [Browsable(true)]
        [XmlIgnore]
        public Color GridColor
        {
            get { return gridColor; }
            set { gridColor = value; }
        }

        /// <summary>
        /// Get/Set the d3d and gdi rendering quality mode
        /// </summary>
        [Category("Global Render Properties")]
        [Description("")]
        [DisplayName("Line Draw Quality Mode")]
        public VectorDraw.Render.vdRender.RenderingQualityMode LineDrawQualityMode
        {
            get { return lineDrawQualityMode; }
            set { lineDrawQualityMode = value; }
        }

        /// <summary>
        /// Get/Set the width in pixels of a solid color boundary that will be added arround the mapped image
        /// </summary>
        [Category("Global Render Properties")]
        [Description("Set the width in pixels of a solid color boundary that will be added arround the mapped image.")]
        [DisplayName("Mapped Image Bound Width")]
        public int MappedImageBoundWidth
        {
            get { return mappedImageBoundWidth; }
            set { mappedImageBoundWidth = value; }
        }

        /// <summary>
        /// Get/Set the global size that will be allowed to occupy memory for the cash of raster images and GLText.
        /// </summary>
        [Category("Global Render Properties")]
        [Description("")]
        [Browsable(false)]
        public int MaxBmpMemorySize
        {
            get { return maxBmpMemorySize; }
            set { maxBmpMemorySize = value; }
        }

        /// <summary>
        /// Get/Set the osnap size
        /// </summary>
        [Category("Global Render Properties")]
        [Description("Set the osnap size in pixels")]
        [DisplayName("Osnap Size")]
        public int OsnapSize
        {
            get { return osnapSize; }
            set { osnapSize = value; }
        }

        /// <summary>
        /// Get/Set a boolean value that represents if a vdSelection action replaces
        /// the current selection set or adds to it
        /// </summary>
        [Category("Global Render Properties")]
        [Description("Set whether a user selection action replaces the current selection set or adds to it")]
        [DisplayName("Pick Add Mode")]
        public bool PickAdd
        {
            get { return pickAdd; }
            set { pickAdd = value; }
        }

        /// <summary>
        /// Get/Set the reference cross color
        /// </summary>
        [Category("Global Render Properties")]
        [Description("Set The color used for the reference mouse crosshair.")]
        [DisplayName("Reference Cross Color")]
        [Browsable(true)]
        [XmlIgnore]
        public Color ReferenceCrossColor
        {
            get { return referenceCrossColor; }
            set { referenceCrossColor = value; }
        }

        /// <summary>
        /// Get/Set the global rendering quality that will be use to draw screen on execution.
        /// </summary>
        [Category("Global Render Properties")]
        [Description("Set the rendering quality.")]
        [DisplayName("Rendering Quality")]
        public VectorDraw.Render.vdRender.RenderingQualityMode RenderingQuality
        {
            get { return renderingQuality; }
            set { renderingQuality = value; }
        }

        /// <summary>
        /// Get/Set a rubber band color
        /// </summary>
        [Category("Global Render Properties")]
        [Description("Set the color of the rubber line in mouse actions.")]
        [DisplayName("Rubber Band Color")]
        [Browsable(true)]
        [XmlIgnore]
        public Color RubberBandColor
        {
            get { return rubberBandColor; }
            set { rubberBandColor = value; }
        }

        /// <summary>
        /// Get/Set the scene rotation speed
        /// </summary>
        [Category("Global Render Properties")]
        [Description("")]
        [Browsable(false)]
        [DisplayName("Scene Rotation Speed")]
        public double SceneRotationSpeed
        {
            get { return sceneRotationSpeed; }
            set { sceneRotationSpeed = value; }
        }

        /// <summary>
        /// Get/Set the section clip cover faces
        /// </summary>
        [Category("Global Render Properties")]
        [Description("")]
        [Browsable(false)]
        [DisplayName("Section Clip Cover Faces")]
        public bool SectionClipCoverFaces
        {
            get { return sectionClipCoverFaces; }
            set { sectionClipCoverFaces = value; }
        }

        /// <summary>
        /// Get/Set which key(s) are pressed in combination with mouse-down event that indicates adding or removing a selection.
        /// </summary>
        [Category("Global Render Properties")]
        [Description("Set a key value used in combination with mouse-down to add or remove selected item(s) from a selection.")]
        [DisplayName("Select Action Key")]
        public Keys SelectActionKey
        {
            get { return selectActionKey; }
            set { selectActionKey = value; }
        }

        /// <summary>
        /// Gets or sets the ChoosingColor at a selection with a selecting crossing window.
        /// </summary>
        [Category("Global Render Properties")]
        [Description("Set Solid Transparency color for crossing window selecting.")]
        [DisplayName("Selecting Cross Color")]
        [Browsable(true)]
        [XmlIgnore]
        public Color SelectingCrossColor
        {
            get { return selectingCrossColor; }
            set { selectingCrossColor = value; }
        }

        /// <summary>
        /// Gets or sets the ChoosingColor at a selection with a selecting window.
        /// </summary>
        [Category("Global Render Properties")]
        [Description("Set Solid Transparency color for window selecting.")]
        [DisplayName("Selecting Window Color")]
        [Browsable(true)]
        [XmlIgnore]
        public Color SelectingWindowColor
        {
            get { return selectingWindowColor; }
            set { selectingWindowColor = value; }
        }

        /// <summary>
        /// Get/Set if the hatches of filled object will be shown
        /// </summary>
        [Category("Global Render Properties")]
        [Description("Set if the hatches of filled object will be shown.")]
        [DisplayName("Show Hatches")]
        public bool ShowHatches
        {
            get { return showHatches; }
            set { showHatches = value; }
        }

        /// <summary>
        /// Get/Set a boolean value that represents if the text is Fixed and make it
        /// look the same no matter what the zoom factor is.
        /// If this is false then the text will be scaled based on the zoom factor
        /// </summary>
        [Category("Global Render Properties")]
        [Description("")]
        [Browsable(false)]
        public bool StrechText
        {
            get { return strechText; }
            set { strechText = value; }
        }

        /// <summary>
        /// Get/Set a integer value that represents the maximum elapsed time in miliseconds
        /// of a redraw method before a break to allow other
        /// forms actions to be executed.
        ///  This normaly will happen when zooming,panning,regeneration and any other ReRender method.
        /// You can disable this property by setting -1
        /// </summary>
        [Category("Global Render Properties")]
        [Description("")]
        [Browsable(false)]
        public int TimerBreakForDraw
        {
            get { return timerBreakForDraw; }
            set { timerBreakForDraw = value; }
        }

        /// <summary>
        /// Get/Set the transparency method
        /// </summary>
        [Category("Global Render Properties")]
        [Description("")]
        [Browsable(false)]
        public VectorDraw.Render.vdRenderGlobalProperties.TransparentMethod TransparencyMethod
        {
            get { return transparencyMethod; }
            set { transparencyMethod = value; }
        }

        /// <summary>
        /// Get/Set  a boolean value.
        /// False: Use Handle to screen (Best for drawing with ActiveX)
        /// True : Use a control window handle true screen(Best for Windows Form applications)
        /// </summary>
        [Category("Global Render Properties")]
        [Browsable(false)]
        [Description("")]
        public bool UseControlWindow
        {
            get { return useControlWindow; }
            set { useControlWindow = value; }
        }

        /// <summary>
        /// Get/Set a boolean value which determines if  vdRenderEngine will buffer the opengl rendering on an internal memory area that created
        /// using CreateDIBSection api function.
        /// </summary>
        [Category("Global Render Properties")]
        [Description("")]
        public bool UseGLDIBBitmap
        {
            get { return useGLDIBBitmap; }
            set { useGLDIBBitmap = value; }
        }

        /// <summary>
        /// Get or sets a flag that controls the drawing of the highlited entities when mouse move over them
        /// </summary>
        [Category("Global Render Properties")]
        [Description("Highlight the entities that the mouse moves over.")]
        public VectorDraw.Render.vdRenderGlobalProperties.SelectionPreviewFlags SelectionPreviewFlag
        {
            get { return selectionPreviewFlag; }
            set { selectionPreviewFlag = value; }
        }

        /// <summary>
        /// Get/Set a value that determines how Attributes render.
        /// </summary>
        [Category("Global Render Properties")]
        [DisplayName("Attribute Mode")]
        [Description("Get/Set a value that determines how Attributes render.")]
        public VectorDraw.Render.vdRenderGlobalProperties.AttributesModeEnum AttributeMode
        {
            get { return attributeMode; }
            set { attributeMode = value; }
        }

        ///<summary>
        /// Gets or sets a  value that determines if a backup file will be kept before saving an existing file with Save command or OnSave document Method.
        ///</summary>
        [Category("General Document Properties")]
        [Description("Set a boolean value representing if a backup file will be kept before saving an existing file.")]
        [DisplayName("Backup On Save")]
        public bool BackupOnSave
        {
            get { return backupOnSave; }
            set { backupOnSave = value; }
        }

        /// <summary>
        /// Get/Set a boolean value that specifies if the default printer paper
        /// will be shown at the paperspace.
        /// </summary>
        [Category("General Document Properties")]
        [Description("Set if the default paper printer will be drawn at the active layout.")]
        [DisplayName("Hide Paperspace Printer Paper")]
        public bool DisableShowPrinterPaper
        {
            get { return disableShowPrinterPaper; }
            set { disableShowPrinterPaper = value; }
        }

        /// <summary>
        /// Get/Set a boolean value that represents if the external reference
        /// objects will be able to shown their tooltip or open their url.
        /// </summary>
        [Category("General Document Properties")]
        [Description("Set a boolean value representing if the objects that belong to external references of the document will show their tooltip.")]
        [DisplayName("Disable Xref Tool Tips")]
        public bool DisableXrefToolTips
        {
            get { return disableXrefToolTips; }
            set { disableXrefToolTips = value; }
        }

        /// <summary>
        /// Get/Set a boolean value that represents if zooming is disabled when the view is resized.
        /// </summary>
        [Description("")]
        [Browsable(false)]
        public bool DisableZoomOnResize
        {
            get { return disableZoomOnResize; }
            set { disableZoomOnResize = value; }
        }

        /// <summary>
        /// Get/Set a value representing if the axis will be drawn.
        /// </summary>
        [Category("General Document Properties")]
        [Description("Set a value representing if the axis will be drawn.")]
        [DisplayName("Show UCS Axis")]
        public bool ShowUCSAxis
        {
            get { return showUCSAxis; }
            set { showUCSAxis = value; }
        }

        /// <summary>
        /// Get/Set a value which describes if the tooltips of the objects
        /// will be shown.
        /// </summary>
        [Category("General Document Properties")]
        [Description("Set a value representing if the tooltips of the objects will be shown.")]
        [DisplayName("Enable Tool Tips")]
        public bool EnableToolTips
        {
            get { return enableToolTips; }
            set { enableToolTips = value; }
        }

        /// <summary>
        /// Get/Set a value which describes if the urls of the objects
        /// will be shown.
        /// </summary>
        [Category("General Document Properties")]
        [Description("Set a value representing if the URL of the objects will be opened.")]
        [DisplayName("Enable URLs")]
        public bool EnableURLs
        {
            get { return enableURLs; }
            set { enableURLs = value; }
        }

        /// <summary>
        /// Get/Set a value that determines how mirror reflects text.
        /// </summary>
        [Category("General Document Properties")]
        [Description("Controls how the CmdMirror command reflects text.")]
        [DisplayName("Mirror Text")]
        public bool MirrorText
        {
            get { return mirrorText; }
            set { mirrorText = value; }
        }

        /// <summary>
        /// Get/Set the ToolTip Background Color
        /// </summary>
        [Category("ToolTip Properties")]
        [Description("")]
        [DisplayName("Tool Tip Background Color")]
        [Browsable(true)]
        [XmlIgnore]
        public Color ToolTipBkColor
        {
            get { return toolTipBkColor; }
            set { toolTipBkColor = value; }
        }

        /// <summary>
        /// Get/Set the ToolTip Font Style
        /// </summary>
        [Category("ToolTip Properties")]
        [Description("")]
        [DisplayName("Tool Tip Font Style")]
        [Browsable(true)]
        [XmlIgnore]
        public Font ToolTipFontStyle
        {
            get { return toolTipFontStyle; }
            set { toolTipFontStyle = value; }
        }

        /// <summary>
        /// Get/Set the ToolTip Frame Color
        /// </summary>
        [Category("ToolTip Properties")]
        [Description("")]
        [DisplayName("Tool Tip Frame Color")]
        [Browsable(true)]
        [XmlIgnore]
        public Color ToolTipFrameColor
        {
            get { return toolTipFrameColor; }
            set { toolTipFrameColor = value; }
        }

        /// <summary>
        /// Get/Set the ToolTip Text Color
        /// </summary>
        [Category("ToolTip Properties")]
        [Description("")]
        [DisplayName("Tool Tip Text Color")]
        [Browsable(true)]
        [XmlIgnore]
        public Color ToolTipTextColor
        {
            get { return toolTipTextColor; }
            set { toolTipTextColor = value; }
        }

        /// <summary>
        /// Get/Set the ToolTip Text Alignment
        /// </summary>
        [Category("ToolTip Properties")]
        [Description("")]
        [DisplayName("Tool Tip Alignment")]
        public StringAlignment ToolTipAlignment
        {
            get { return toolTipAlignment; }
            set { toolTipAlignment = value; }
        }

        /// <summary>
        /// Get/Set the ToolTip Offset Location
        /// </summary>
        [Category("ToolTip Properties")]
        [Description("")]
        [DisplayName("Tool Tip Offset")]
        public Point ToolTipOffset
        {
            get { return toolTipOffset; }
            set { toolTipOffset = value; }
        }

        /// <summary>
        /// Get/Set Swicth the location and width of the ToolTip Text
        /// </summary>
        [Category("ToolTip Properties")]
        [Description("")]
        [DisplayName("Tool Tip Reverse Order")]
        public bool ToolTipUseReverseOrder
        {
            get { return toolTipUseReverseOrder; }
            set { toolTipUseReverseOrder = value; }
        }

        /// <summary>
        /// Get/Set the CursorAxisColor colors in a XML file as readable.
        /// </summary>
        [Browsable(false)]
        [XmlElement("CursorAxisColor")]
        public string XmlCursorAxisColor
        {
            get { return ColorToXml(cursorAxisColor); }
            // The Color properties are marked XmlIgnore, and this string wrapper carries the value
            // in the file. Its XmlElement name must stay the same as the Color property name so
            // that existing files still load into the right field.
            set { cursorAxisColor = XmlToColor(value, cursorAxisColor); }
        }

        /// <summary>
        /// Get/Set the CursorPickColor colors in a XML file as readable.
        /// </summary>
        [XmlElement("CursorPickColor")]
        [Browsable(false)]
        public string XmlCursorPickColor
        {
            get { return ColorToXml(cursorPickColor); }
            set { cursorPickColor = XmlToColor(value, cursorPickColor); }
        }

        /// <summary>
        /// Get/Set the GridColor colors in a XML file as readable.
        /// </summary>
        [XmlElement("GridColor")]
        [Browsable(false)]
        public string XmlGridColor
        {
            get { return ColorToXml(gridColor); }
            set { gridColor = XmlToColor(value, gridColor); }
        }

        /// <summary>
        /// Get/Set the ReferenceCrossColor colors in a XML file as readable.
        /// </summary>

        [XmlElement("ReferenceCrossColor")]
        [Browsable(false)]
        public string XmlReferenceCrossColor
        {
            get { return ColorToXml(referenceCrossColor); }
            set { referenceCrossColor = XmlToColor(value, referenceCrossColor); }
        }

        /// <summary>
        /// Get/Set the RubberBandColor colors in a XML file as readable.
        /// </summary>
        [XmlElement("RubberBandColor")]
        [Browsable(false)]
        public string XmlRubberBandColor
        {
            get { return ColorToXml(rubberBandColor); }
            set { rubberBandColor = XmlToColor(value, rubberBandColor); }
        }

        /// <summary>
        /// Get/Set the SelectingCrossColor colors in a XML file as readable.
        /// </summary>
        [XmlElement("SelectingCrossColor")]
        [Browsable(false)]
        public string XmlSelectingCrossColor
        {
            get { return ColorToXml(selectingCrossColor); }
            set { selectingCrossColor = XmlToColor(value, selectingCrossColor); }
        }

        /// <summary>
        /// Get/Set the SelectingWindowColor colors in a XML file as readable.
        /// </summary>
        [XmlElement("SelectingWindowColor")]
        [Browsable(false)]
        public string XmlSelectingWindowColor
        {
            get { return ColorToXml(selectingWindowColor); }
            set { selectingWindowColor = XmlToColor(value, selectingWindowColor); }
        }

        /// <summary>
        /// Get/Set the ToolTipBkColor colors in a XML file as readable.
        /// </summary>
        [Browsable(false)]
        [XmlElement("ToolTipBkColor")]
        public string XmlToolTipBkColor
        {
            get { return ColorToXml(toolTipBkColor); }
            set { toolTipBkColor = XmlToColor(value, toolTipBkColor); }
        }

        /// <summary>
        /// Get/Set the ToolTipFrameColor colors in a XML file as readable.
        /// </summary>

        [XmlElement("ToolTipFrameColor")]
        [Browsable(false)]
        public string XmlToolTipFrameColor
        {
            get { return ColorToXml(toolTipFrameColor); }
            set { toolTipFrameColor = XmlToColor(value, toolTipFrameColor); }
        }

        /// <summary>
        /// Get/Set the ToolTipTextColor colors in a XML file as readable.
        /// </summary>
        [Browsable(false)]
        [XmlElement("ToolTipTextColor")]
        public string XmlToolTipTextColor
        {
            get { return ColorToXml(toolTipTextColor); }
            set { toolTipTextColor = XmlToColor(value, toolTipTextColor); }
        }

        /// <summary>
        /// Get/Set the ToolTipFontStyle font in a XML file as readable.
        /// </summary>
        [XmlElement("ToolTipFontStyle")]
        [Browsable(false)]
        public XmlFont XmlFontToolTipFontStyle
        {
            // The getter builds a new wrapper from the current font on every read. The setter
            // replaces the whole Font with the one rebuilt from the file.
            get { return new XmlFont(toolTipFontStyle); }
            set { toolTipFontStyle = value.ToFont(); }
        }

        /// <summary>
        /// Get/Set a value representing visibility the View Cube
        /// </summary>
        [Category("View Cube")]
        [DisplayName("View Cube Display")]
        [Description("Sets whether the View Cube is shown")]
        public VectorDraw.Professional.vdObjects.vdViewCube.ViewCubeDisplayFlags ViewCubeDisplay
        {
            get { return viewCubeDisplay; }
            set { viewCubeDisplay = value; }
        }

        /// <summary>
        /// Get/Set a value representing location of the View Cube
        /// </summary>
        [Category("View Cube")]
        [DisplayName("View Cube Location")]
        [Description("Sets where the View Cube is shown")]
        public VectorDraw.Professional.vdObjects.vdViewCube.CubeLocationFlag ViewCubelocation
        {
            get { return viewCubeLocation; }
            set { viewCubeLocation = value; }
        }

        /// <summary>
        /// Get/Set a value representing size of the View Cube
        /// </summary>
        [Category("View Cube")]
        [DisplayName("View Cube Size")]
        [Description("Sets the size of the View Cube")]
        public VectorDraw.Professional.vdObjects.vdViewCube.CubeSize ViewCubeSize
        {
            get { return viewCubeSize; }
            set { viewCubeSize = value; }
        }

        /// <summary>
        /// Get/Set a value representing the opacity of the View Cube
        /// </summary>
        [Category("View Cube")]
        [DisplayName("View Cube Opacity")]
        [Description("Sets the View Cube opacity")]
        public byte ViewCubeOpacity
        {
            get { return viewCubeOpacity; }
            set { viewCubeOpacity = value; }
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Copies the values of this class's properties that exist under the same name on both objects
        /// </summary>
        private static void CopyMatchingProperties(object source, object target)
        {
            // A null on either side makes the copy a no-op. This also covers a document whose
            // GlobalRenderProperties is null.
            if (source == null || target == null)
                return;

            System.Type sourceType = source.GetType();
            System.Type targetType = target.GetType();
            // Only the public properties declared on this class are candidates, and they are taken
            // as they are, with no regard to their attributes. Browsable(false) and XmlIgnore
            // properties are copied as well. So are the Xml* string wrappers, whenever the other
            // object has a property of the same name and a compatible type. Any public property
            // added here joins the copy with no further change.
            foreach (System.Reflection.PropertyInfo ownInfo in typeof(wcGlobalRenderProperties).GetProperties())
            {
                // The lookup is by exact, case-sensitive name, so a property spelled differently
                // on either side is silently left out. GetProperty throws AmbiguousMatchException
                // when a type exposes more than one property with that name.
                System.Reflection.PropertyInfo sourceInfo = sourceType.GetProperty(ownInfo.Name);
                System.Reflection.PropertyInfo targetInfo = targetType.GetProperty(ownInfo.Name);
                if (sourceInfo == null || targetInfo == null)
                    continue;
                // A target property that is read-only, or a source property that is write-only, is
                // silently skipped instead of raising an error.
                if (!sourceInfo.CanRead || !targetInfo.CanWrite)
                    continue;
                // Indexed properties are skipped because GetValue and SetValue are called with a
                // null index array, which fails for them.
                if (sourceInfo.GetIndexParameters().Length > 0 || targetInfo.GetIndexParameters().Length > 0)
                    continue;
                // A same-named property whose type cannot hold the source type is skipped rather
                // than converted. For example, an int here is not copied into a short or a
                // different enum type on the other side.
                if (!targetInfo.PropertyType.IsAssignableFrom(sourceInfo.PropertyType))
                    continue;

                // Nothing is caught here. If a getter or setter throws, the reflection call wraps
                // the error in TargetInvocationException, and the properties handled before it
                // stay copied. The copy is then only partly applied.
                targetInfo.SetValue(target, sourceInfo.GetValue(source, null), null);
            }
        }

        /// <summary>
        /// Converts a color to a readable string for the XML file
        /// </summary>
        private static string ColorToXml(Color color)
        {
            // The invariant culture keeps the separator a comma whatever the machine's locale is,
            // so files load on any system. Colors that are not named come out as components, alpha
            // first when it is below 255. For example, Color.FromArgb(0, 100, 176) gives "0, 100,
            // 176" and the tooltip text color gives "100, 128, 128, 192". A named color such as
            // Color.Red is written by name, "Red".
            return TypeDescriptor.GetConverter(typeof(Color)).ConvertToInvariantString(color);
        }

        /// <summary>
        /// Converts a readable string of the XML file back to a color
        /// </summary>
        private static Color XmlToColor(string text, Color current)
        {
            // A missing or empty element keeps the value already in the field, which is the
            // initializer default when deserializing into a new instance. Text that does not parse
            // as a color is not caught here, and the converter's exception goes back to the
            // caller.
            if (string.IsNullOrEmpty(text))
                return current;
            return (Color)TypeDescriptor.GetConverter(typeof(Color)).ConvertFromInvariantString(text);
        }

        /// <summary>
        /// Resets ALL properties to default 
        /// </summary>
        public void Reset()
        {

            // This assigns every field the same value as its initializer, so any new field or
            // changed default has to be added in both places. It changes only this object. The
            // document keeps its settings until MatchPropertiesToDoc is called.
            this.actionHighLightQuality = VectorDraw.Render.vdRender.RenderingQualityMode.SmoothHigh;
            this.actionProperties = VectorDraw.Render.vdRenderGlobalProperties.ActionFlags.UseControlKeyToUnSelect | VectorDraw.Render.vdRenderGlobalProperties.ActionFlags.UseSelectionChangedEvent;


            this.renderMode = VectorDraw.Render.vdRender.Mode.Opengl;


            this.crossSize = 5;


            this.cursorAxisColor = Color.FromArgb(0, 100, 176);


            this.cursorPickColor = Color.FromArgb(255, 0, 255);


            this.curveResolution = 3;


            this.customRenderTypeName = "";


            this.gridColor = Color.FromArgb(128, 128, 255);


            this.lineDrawQualityMode = VectorDraw.Render.vdRender.RenderingQualityMode.AntiAlias;


            this.mappedImageBoundWidth = 20;


            this.maxBmpMemorySize = 128;


            this.osnapSize = 15;


            this.pickAdd = false;


            this.referenceCrossColor = Color.FromArgb(255, 255, 255);

            this.renderingQuality = VectorDraw.Render.vdRender.RenderingQualityMode.Normal;

            this.rubberBandColor = Color.FromArgb(150, 150, 150);


            this.sceneRotationSpeed = 1.15;


            this.sectionClipCoverFaces = false;


            this.selectActionKey = Keys.Control;


            this.selectingCrossColor = Color.FromArgb(108, 196, 124);


            this.selectingWindowColor = Color.FromArgb(34, 142, 84);


            this.showHatches = false;


            this.strechText = false;


            this.timerBreakForDraw = 200;


            this.transparencyMethod = VectorDraw.Render.vdRenderGlobalProperties.TransparentMethod.MSBooleanOperation;

            this.useControlWindow = true;


            this.useGLDIBBitmap = false;


            this.selectionPreviewFlag = VectorDraw.Render.vdRenderGlobalProperties.SelectionPreviewFlags.ApertureSnap | VectorDraw.Render.vdRenderGlobalProperties.SelectionPreviewFlags.Enabled | VectorDraw.Render.vdRenderGlobalProperties.SelectionPreviewFlags.PreviewToolTip;


            this.attributeMode = VectorDraw.Render.vdRenderGlobalProperties.AttributesModeEnum.ShowAll;


            this.backupOnSave = true;


            this.disableShowPrinterPaper = true;


            this.disableXrefToolTips = true;
            this.disableZoomOnResize = true;


            this.showUCSAxis = true;


            this.enableToolTips = true;


            this.enableURLs = false;


            this.mirrorText = true;


            this.viewCubeOpacity = Convert.ToByte(255);


            this.toolTipBkColor = System.Drawing.Color.Red;


            this.toolTipFontStyle = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(161)));


            this.toolTipFrameColor = System.Drawing.Color.White;


            // The byte and int casts do not change these values. This is the same color as the
            // field initializer: alpha 100, red 128, green 128, blue 192.
            this.toolTipTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));


            this.toolTipAlignment = System.Drawing.StringAlignment.Center;


            this.toolTipOffset = new System.Drawing.Point(5, 5);


            this.toolTipUseReverseOrder = true;


            // These are the same flags as the field initializer, listed in a different order.
            // Order does not matter for a bitwise OR.
            this.viewCubeDisplay = vdViewCube.ViewCubeDisplayFlags.Zoom |
                               vdViewCube.ViewCubeDisplayFlags.Active |
                               vdViewCube.ViewCubeDisplayFlags.Show |
                               vdViewCube.ViewCubeDisplayFlags.ARCBall |
                               vdViewCube.ViewCubeDisplayFlags.LookFor |
                               vdViewCube.ViewCubeDisplayFlags.Rotate |
                               vdViewCube.ViewCubeDisplayFlags.Scale |
                               vdViewCube.ViewCubeDisplayFlags.ShowText |
                               vdViewCube.ViewCubeDisplayFlags.UseColors |
                               vdViewCube.ViewCubeDisplayFlags.FrontFacing |
                               vdViewCube.ViewCubeDisplayFlags.ShowOnLayout;

            this.viewCubeLocation = vdViewCube.CubeLocationFlag.TopLeft;


            this.viewCubeSize = vdViewCube.CubeSize.Medium;
        }
        #endregion
    }

}
