using System;
using System.ComponentModel;

namespace AldaVio
{
	/// <summary>
	/// Extends the DisplayPropertyInfo class for AldaVio specifics
	/// </summary>
	public class DisplayPropertyInfoEx:DisplayPropertyInfo
	{
		#region Enums

		/// <summary>
		/// The numbers are explicit, so inserting or reordering members does not shift the value of
		/// the existing ones.
		/// </summary>
		public enum GroupConcatModes : int
		{
			/// <summary>
			/// A freshly constructed object has this mode, because its backing field starts zeroed.
			/// </summary>
			Default = 0,
			PortNameOnly = 1,
			GroupPlusPortName = 2,
			/// <summary>
			/// This mode goes with the group format strings, where {0} is the group name and {1} is
			/// the port name.
			/// </summary>
			UseGroupFormatString = 3,
		}

		#endregion Enums
		#region Private Fields

		/// <summary>
		/// Nothing is initialised here, so a new instance starts with bools false, numbers 0,
		/// strings null and enums at their zero value. ShallowCopy carries those defaults across as
		/// they are.
		/// </summary>
		private AldaVio.Enums.WCDefaultBoolean m_enInputTextOutside;
		private AldaVio.Enums.WCDefaultBoolean m_enOutputTextOutside;
		private bool m_hideInputConnector;
		private bool m_hideOutputConnector;
		private bool m_showInputPortMarkers;
		private bool m_showOutputPortMarkers;
		private int m_iInputGroupSpacing;
		private int m_iOutputGroupSpacing;
		private string m_sInputGroupMarkerName;
		private string m_sOutputGroupMarkerName;
		private string m_sInputGroupFormatString;
		private string m_sOutputGroupFormatString;
		private GroupConcatModes m_enGroupPortNameConcatMode;
		private bool m_groupInputs;
		private bool m_groupOutputs;
		private double m_dInputGroupCenterOffset;
		private double m_dOutputGroupCenterOffset;
		private bool m_signalizeGroupMarkers;
		private bool m_bAutoWidth;
		private string m_sBodyShapeName;
		private string m_sMechanicalFormName;
		private VectorDraw.Professional.Constants.VdConstVerJust m_InputPortTextVerJust;
		private VectorDraw.Professional.Constants.VdConstVerJust m_OutputPortTextVerJust;

		#endregion Private Fields
		#region Constructors

		/// <summary>
		/// Member-wise Shallow copy
		/// </summary>
		/// <returns>The newly-created copy.</returns>
		public new DisplayPropertyInfoEx ShallowCopy()
		{
			// Because this method is declared with "new" rather than override, a call made through
			// a DisplayPropertyInfo reference runs the base ShallowCopy, and none of the fields
			// below are copied. Callers must hold a DisplayPropertyInfoEx reference to get this
			// version.
			DisplayPropertyInfoEx oNew = new DisplayPropertyInfoEx();

			// Every property, inherited or declared here, is assigned one by one. A property added
			// to either class but not listed here comes back at its default in the copy. This
			// method only assigns, so reference-typed values end up shared by both objects unless
			// their setters copy them.
			oNew.Hide										= Hide;
			oNew.ShowAsMirrored								= ShowAsMirrored;
			oNew.TextCenteredOnPins							= TextCenteredOnPins;
			oNew.InputSectionInsetLength					= InputSectionInsetLength;
			oNew.OutputSectionInsetLength					= OutputSectionInsetLength;
			oNew.SignalProhibited							= SignalProhibited;
			oNew.Collapsed									= Collapsed;
			oNew.Installed									= Installed;
			oNew.HorizontalConnectorStackSpacing			= HorizontalConnectorStackSpacing;
			oNew.HorizontalConnectorStackMargins			= HorizontalConnectorStackMargins;
			oNew.OverridePinDefault							= OverridePinDefault;
			oNew.PreLockAttributeInfo						= PreLockAttributeInfo;
			oNew.InputPinSpacing							= InputPinSpacing;
			oNew.OutputPinSpacing							= OutputPinSpacing;
			oNew.PinListIsEditable							= PinListIsEditable;
			oNew.PinNamesAreEditable						= PinNamesAreEditable;
			oNew.HideInputLabel								= HideInputLabel;
			oNew.HideOutputLabel							= HideOutputLabel;
			oNew.RotationAngle								= RotationAngle;
			oNew.UseRotationAngle							= UseRotationAngle;
			oNew.ShowShortName								= ShowShortName;
			oNew.TopShortNameDisplayPoint					= TopShortNameDisplayPoint;
			oNew.BottomShortNameDisplayPoint				= BottomShortNameDisplayPoint;
			oNew.ItemStockScale								= ItemStockScale;
			// The output counterpart is spelled OuputTextOutside. It is the public name that this
			// copy and ToString bind to.
			oNew.InputTextOutside							= InputTextOutside;
			oNew.OuputTextOutside							= OuputTextOutside;
			oNew.HideInputConnector							= HideInputConnector;
			oNew.HideOutputConnector						= HideOutputConnector;
			oNew.ShowInputPortMarkers						= ShowInputPortMarkers;
			oNew.ShowOutputPortMarkers						= ShowOutputPortMarkers;
			oNew.InputGroupSpacing							= InputGroupSpacing;
			oNew.OutputGroupSpacing							= OutputGroupSpacing;
			oNew.InputGroupMarkerName						= InputGroupMarkerName;
			oNew.OutputGroupMarkerName						= OutputGroupMarkerName;
			oNew.InputGroupFormatString						= InputGroupFormatString;
			oNew.OutputGroupFormatString					= OutputGroupFormatString;
			oNew.GroupPortNameConcatMode					= GroupPortNameConcatMode;
			oNew.GroupPortNameFmtString						= GroupPortNameFmtString;
			oNew.GroupInputs								= GroupInputs;
			oNew.GroupOutputs								= GroupOutputs;
			oNew.InputGroupCenterOffset						= InputGroupCenterOffset;
			oNew.OutputGroupCenterOffset					= OutputGroupCenterOffset;
			oNew.SignalizeGroupMarkers						= SignalizeGroupMarkers;
			oNew.AutoWidth									= AutoWidth;
			oNew.BodyShapeName								= BodyShapeName;
			oNew.MechanicalFormName							= MechanicalFormName;
			oNew.InputPortTextVerJust						= InputPortTextVerJust;
			oNew.OutputPortTextVerJust						= OutputPortTextVerJust;

			return oNew;
		}

		#endregion Constructors
		#region Public Properties

		/// <summary>
		/// Sets the Input port's Name field so that it displays outside the block
		/// </summary>
		[DisplayName("Input Text Outside")]
		[Category("Ports")]
		[Description("Sets the Input port's Name field so that it displays outside the block")]
		public AldaVio.Enums.WCDefaultBoolean InputTextOutside
		{
			get{return m_enInputTextOutside;}
			set{m_enInputTextOutside = value;}
		}

		/// <summary>
		/// Sets the Output port's Name field so that it displays outside the block
		/// </summary>
		[DisplayName("Ouput Text Outside")]
		[Category("Ports")]
		[Description("Sets the Output port's Name field so that it displays outside the block")]
		public AldaVio.Enums.WCDefaultBoolean OuputTextOutside
		{
			get{return m_enOutputTextOutside;}
			set{m_enOutputTextOutside = value;}
		}

		/// <summary>
		/// Enables hiding of the connector text
		/// </summary>
		[DisplayName("Hide Input Connectors")]
		[Category("Ports")]
		[Description("Enables hiding of the connector text")]
		public bool HideInputConnector
		{
			get{return m_hideInputConnector;}
			set{m_hideInputConnector = value;}
		}

		/// <summary>
		/// Enables hiding of the connector text
		/// </summary>
		[DisplayName("Hide Output Connectors")]
		[Category("Ports")]
		[Description("Enables hiding of the connector text")]
		public bool HideOutputConnector
		{
			get{return m_hideOutputConnector;}
			set{m_hideOutputConnector = value;}
		}

		/// <summary>
		/// Enables showing of the selected port marker on the input side
		/// </summary>
		[DisplayName("Show Input Port Markers")]
		[Category("Ports")]
		[Description("Enables showing of the selected port marker on the input side")]
		public bool ShowInputPortMarkers
		{
			get{return m_showInputPortMarkers;}
			set{m_showInputPortMarkers = value;}
		}

		/// <summary>
		/// Enables showing of the selected port marker on the output side
		/// </summary>
		[DisplayName("Show Output Port Markers")]
		[Category("Ports")]
		[Description("Enables showing of the selected port marker on the output side")]
		public bool ShowOutputPortMarkers
		{
			get{return m_showOutputPortMarkers;}
			set{m_showOutputPortMarkers = value;}
		}

		/// <summary>
		/// Sets the vertical spacing between input groups. Expressed in 1/100DU.
		/// </summary>
		[DisplayName("Input Group Spacing")]
		[Category("Grouping")]
		[Description("Sets the vertical spacing between input groups. Expressed in 1/100DU.")]
		public int InputGroupSpacing
		{
			// This is an integer in hundredths of a drawing unit. For example, 50 means half a
			// drawing unit between groups.
			get{return m_iInputGroupSpacing;}
			set{m_iInputGroupSpacing = value;}
		}

		/// <summary>
		/// Sets the vertical spacing between output groups. Expressed in 1/100DU.
		/// </summary>
		[DisplayName("Output Group Spacing")]
		[Category("Grouping")]
		[Description("Sets the vertical spacing between output groups. Expressed in 1/100DU.")]
		public int OutputGroupSpacing
		{
			get{return m_iOutputGroupSpacing;}
			set{m_iOutputGroupSpacing = value;}
		}
			
		/// <summary>
		/// Set the name of the input group marker
		/// </summary>
		[DisplayName("Input Group Marker")]
		[Category("Grouping")]
		[Description("Set the name of the input group marker")]
		public String InputGroupMarkerName
		{
			get{return m_sInputGroupMarkerName;}
			set{m_sInputGroupMarkerName = value;}
		}

		/// <summary>
		/// Set the name of the output group marker
		/// </summary>
		[DisplayName("Output Group Marker")]
		[Category("Grouping")]
		[Description("Set the name of the output group marker")]
		public String OutputGroupMarkerName
		{
			get{return m_sOutputGroupMarkerName;}
			set{m_sOutputGroupMarkerName = value;}
		}

		/// <summary>
		/// Set the way the port name is derived from the group name and or the port name.
		/// {0} = Group Name, {1} = Port Name. 
		/// </summary>
		[DisplayName("Input Group Format String")]		
		[Category("Grouping")]
		[Description("Set the way the port name is derived from the group name and or the port name. {0} = Group Name, {1} = Port Name.")]
		public string InputGroupFormatString
		{
			get{return m_sInputGroupFormatString;}
			set{m_sInputGroupFormatString = value;}
		}

		/// <summary>
		/// Set the way the port name is derived from the group name and or the port name.
		/// {0} = Group Name, {1} = Port Name. 
		/// </summary>
		[DisplayName("Output Group Format String")]		
		[Category("Grouping")]
		[Description("Set the way the port name is derived from the group name and or the port name. {0} = Group Name, {1} = Port Name.")]
		public string OutputGroupFormatString
		{
			get{return m_sOutputGroupFormatString;}
			set{m_sOutputGroupFormatString = value;}
		}

		/// <summary>
		/// Set the way the port name is derived from the group name and or the port name. 
		/// </summary>
		[DisplayName("Group Port Name Concatenation Mode")]
		[Category("Grouping")]
		[Description("Set the way the port name is derived from the group name and or the port name.")]
		public GroupConcatModes GroupPortNameConcatMode
		{
			get{return m_enGroupPortNameConcatMode;}
			set
			{
				// There is no range check. A cast such as (GroupConcatModes)7 is stored as it is,
				// and consumers must cope with values outside the four named modes.
				m_enGroupPortNameConcatMode = value;
			}
		}

		/// <summary>
		/// Enable grouping for inputs.
		/// NOTE: doing so will disable Edit Block in Place.
		/// </summary>
		[DisplayName("Group Inputs")]
		[Category("Grouping")]
		[Description("Enable grouping for inputs. NOTE: doing so will disable Edit Block in Place.")]
		public bool GroupInputs
		{
			get{return m_groupInputs;}
			set{m_groupInputs = value;}
		}

		/// <summary>
		/// Enable grouping for outputs. 
		/// NOTE: doing so will disable Edit Block in Place.
		/// </summary>
		[DisplayName("Group Outputs")]
		[Category("Grouping")]
		[Description("Enable grouping for outputs. NOTE: doing so will disable Edit Block in Place.")]
		public bool GroupOutputs
		{
			get{return m_groupOutputs;}
			set{m_groupOutputs = value;}
		}

		/// <summary>
		/// Sets the horizontal offset from the centerline of the Group Marker. Expressed in 
		/// 1/100DU
		/// </summary>
		[DisplayName("Input Group Center Offset")]
		[Category("Grouping")]
		[Description("Sets the horizontal offset from the centerline of the Group Marker. Expressed in 1/100DU")]
		public double InputGroupCenterOffset
		{
			// This is a double in hundredths of a drawing unit. For example, 25.0 moves the marker
			// a quarter of a drawing unit off the centerline.
			get{return m_dInputGroupCenterOffset;}
			set{m_dInputGroupCenterOffset = value;}
		}

		/// <summary>
		/// Sets the horizontal offset from the centerline of the Group Marker. Expressed in 
		/// 1/100DU
		/// </summary>
		[DisplayName("Output Group Center Offset")]		
		[Category("Grouping")]
		[Description("Sets the horizontal offset from the centerline of the Group Marker. Expressed in 1/100DU")]
		public double OutputGroupCenterOffset
		{
			// The same units apply on the output side. Negative values are accepted, since the
			// setter does no check.
			get{return m_dOutputGroupCenterOffset;}
			set{m_dOutputGroupCenterOffset = value;}
		}

		/// <summary>
		///  Sets whether the group markers get their color from the last pin in the groups signal type or if they
		///  inherit the PINNAME layer color.
		/// </summary>
		[DisplayName("Signalize Group Markers")]		
		[Category("Grouping")]
		[Description("Sets whether the group markers get their color from the last pin in the groups signal type or if they inherit the PINNAME layer color.")]
		public bool SignalizeGroupMarkers
		{
			get{return m_signalizeGroupMarkers;}
			set{m_signalizeGroupMarkers = value;}
		}

		/// <summary>
		/// Enable automatic body width. Input/Ouput text is measured and then used to set the body width
		/// to the nearest whole number.
		/// </summary>
		[DisplayName("Auto Width")]
		[Category("Body")]
		[Description("Enable automatic body width. Input/Ouput text is measured and then used to set the body width to the nearest whole number.")]
		public bool AutoWidth
		{
			get{return m_bAutoWidth;}
			set{m_bAutoWidth = value;}
		}

		/// <summary>
		/// The name of the body shape. Hidden from the property grid.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public string BodyShapeName
		{
			// Browsable(false) only hides this from the property grid. Code can still read and
			// write it, and ShallowCopy copies it.
			get{return m_sBodyShapeName;}
			set{m_sBodyShapeName = value;}
		}

		/// <summary>
		/// Specifies the name of the Mechanical Form Provider if one is defined for this
		/// stock shape.
		/// </summary>
		[DisplayName("Mechanical Form Name")]
		[Category("Body")]
		[Description("Sets the name of the Mechanical Form Provider")]
		[ReadOnly(true)]
		public string MechanicalFormName
		{
			// ReadOnly(true) only stops editing in the property grid. The setter stays public, and
			// ShallowCopy relies on it to carry the name over.
			get{return m_sMechanicalFormName;}
			set{m_sMechanicalFormName = value;}
		}

		/// <summary>
		/// Sets the Input port's Name field vertical justifiction
		/// </summary>
		[DisplayName("Input Port Name Vertical Justification")]
		[Category("Ports")]
		[Description("Sets the Input port's Name field vertical justifiction")]
		public VectorDraw.Professional.Constants.VdConstVerJust InputPortTextVerJust
		{
			// The value type comes from the VectorDraw library's justification constants. Only
			// those constants are meaningful here.
			get{return m_InputPortTextVerJust;}
			set{m_InputPortTextVerJust = value;}
		}

		/// <summary>
		/// Sets the Output port's Name field vertical justifiction
		/// </summary>
		[DisplayName("Output Port Name Vertical Justification")]
		[Category("Ports")]
		[Description("Sets the Output port's Name field vertical justifiction")]
		public VectorDraw.Professional.Constants.VdConstVerJust OutputPortTextVerJust
		{
			get{return m_OutputPortTextVerJust;}
			set{m_OutputPortTextVerJust = value;}
		}

		#endregion Public Properties
		#region Public methods

		/// <summary>
		/// This is a one-line summary for diagnostics. It covers only part of the inherited
		/// properties.
		/// </summary>
		public override string ToString()
		{
			// Null strings concatenate as empty text, so unset names print as blanks rather than
			// throwing. Enum values print their member names, so renaming an enum member changes
			// this output. The labels InputGroupDelimiter and OutputGroupDelimiter print the group
			// format strings.
			return "Hide: " + Hide.ToString() + 
					" SignalProhibited: " + SignalProhibited.ToString() + 
					" PreLockAttributeInfo: " + PreLockAttributeInfo +
					" TextOutside: " + InputTextOutside.ToString() + "/"  + OuputTextOutside.ToString() + 
					" HideConnectors: " + HideInputConnector.ToString() + "/"  + HideOutputConnector.ToString() + 
					" ShowPortMarkers: " + ShowInputPortMarkers.ToString() + "/"  + ShowOutputPortMarkers.ToString() + 
					" InputGroupSpacing: " + InputGroupSpacing.ToString() + " OuputGroupSpacing: " + OutputGroupSpacing.ToString() +
					" InputGroupMarkerName: " + InputGroupMarkerName + " OutputGroupMarkerName: " + OutputGroupMarkerName +
					" InputGroupDelimiter: " + InputGroupFormatString + " OutputGroupDelimiter: " + OutputGroupFormatString +
					" ConcatMode: " + GroupPortNameConcatMode.ToString() + 
					" Group In/Outs: " + GroupInputs.ToString() + "/" + GroupOutputs.ToString() +
					" InputGroupCenterOffset: " + InputGroupCenterOffset.ToString() + " OutputGroupCenterOffset: " + OutputGroupCenterOffset.ToString() +
					" SignalizeGroupMarkers: " + SignalizeGroupMarkers.ToString() + 
					" AutoWidth: " + AutoWidth.ToString() + " BodyShapeName: " + BodyShapeName + " MechanicalFormName: " + MechanicalFormName +
					" Port Name Vert Justifications: " + InputPortTextVerJust.ToString() + "/" + OutputPortTextVerJust.ToString();
		}

		#endregion Public methods
	}

	/// <summary>
	/// Extends the StockShapesInfo class for AldaVio specifics
	/// </summary>
	public class StockShapeInfoEx:StockShapesInfo
	{
		/// <summary>
		/// This is null until assigned. The constructor leaves it unset.
		/// </summary>
		private string m_sShapeName;

		public StockShapeInfoEx()
		{
		}

		#region Public Properties

		public string ShapeName
		{
			get{return m_sShapeName;}
			set{m_sShapeName = value;}
		}

		#endregion Public Properties
	}

	/// <summary>
	/// Base class for extended property objects
	/// </summary>
	[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
	[CategoryAttribute("Extended Properties")] 
	public abstract class ExtendedPropertyBase
	{
		/// <summary>
		/// ExpandableObjectConverter lets the property grid expand an instance of a subclass into
		/// its own properties, instead of showing one text value. The class-level category groups
		/// such properties under "Extended Properties" unless the property sets its own category.
		/// </summary>
		public ExtendedPropertyBase()
		{
		}
	}
}
