using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using vdText = VectorDraw.Professional.vdFigures.vdText;
using vdCircle = VectorDraw.Professional.vdFigures.vdCircle;
using vdLine = VectorDraw.Professional.vdFigures.vdLine;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.PrimaryObjects;
using VectorDraw.Geometry;
using DBConnect = EntitySpaces.DynamicQuery;

namespace AldaVio
{
	/// <summary>
	/// Cable drawing settings shown in a property grid and saved with the drawing. The binary
	/// serializer copies every instance field, private ones included, so renaming or retyping a
	/// field changes what saved data must hold.
	/// </summary>
	[Serializable]
	public class DrawCableInfo : System.ComponentModel.INotifyPropertyChanged
	{

		#region Fields

		
		
		private YpointPositions mYPointPos;
		
		/// <summary>
		/// Field initializers run before any constructor body, so both constructors start from
		/// these values: jumps and cable avoidance on, and width, offset, shift and bulge at 0.
		/// </summary>
		private bool mDisplayJumps = true;
		
		private bool mAvoidOtherCables = true;
		
		private double mWidth = 0;
		
		private double mHeight;
		
		private double mHoffset = 0;
		
		private double mShift = 0;
		
		private double mBulge = 0;
		
		private double mSrcYPointOffset;
		
		private double mDestYPointOffset;
		
		/// <summary>
		/// Connector counts start at 1 on each side, matching the OneToOne relationship set below.
		/// </summary>
		private int mSrcCount = 1;
		
		private int mDestCount = 1;
		
		private double mSrcVSpacing;
		
		private double mDestVSpacing;
		
		private double mBussFlagXDist;
		
		private double mBussFlagYDist;
		
		private bool mShowBubbles;
		
		private double mCableTextHeight;
		
		private CableTextLocations mCableTextLoc;
		
		private DatabaseEntryModes mDBentryMode;
		
		private CableBubbleDrawModes mCableBubbleDrawMode;
		
		/// <summary>
		/// OneToOne is the enum's first member (0), so this equals default(CableRelationships).
		/// </summary>
		private CableRelationships mCableRel = CableRelationships.OneToOne;
		
		/// <summary>
		/// No access modifier, so this field and the others like it are private, like the named
		/// fields.
		/// </summary>
		gPoint mStart;
		
		gPoint mEnd;
		
		int mMultiplier;
		
		AuxTextVariables mAuxTextSetting;
		private string mHandle;
		
		private bool mDisplayAuxText;
		private string smAuxText;
		private string mVersion;
		
		private CableTextLocations mAuxTextLoc;
		
		private double mAuxTextHeight;
		
		private bool mShowBussFlag;
		
		int mSrcYPointIndex;
		
		int mDestYPointIndex;
		
		private bool mAreNewCableEnds;
		private double mSrcTerminalOffset;
		private double mDestTerminalOffset;
		private string mSrcTerminal;
		private string mDestTerminal;
		private string mDefaultPointerStyle;
		private bool mFreezePropertyChanged;
		private string mSignalType;
		private bool mManualDraw;
		private double mARXoffset;
		private double mARYoffset;
		private string mAuxTextFormat;
		private bool mDrawBackwards;
		private CableTextPositions mCableTextPosition;
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Static, so one value is shared by all instances and is left out of instance
		/// serialization.
		/// </summary>
		private static DrawCableInfo _DefaultInstance;

		#endregion Fields 


		#region Constructors (2)

		
		/// <summary>
		/// NoInlining keeps this member as its own call frame, and the JIT never folds it into
		/// callers. The same holds for every member marked so below.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DrawCableInfo()
		{

		}
		public DrawCableInfo(string fromString)
		{
		}

		#endregion Constructors 

		#region Methods

		// Private Methods (1) 


		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private double ParseDouble(string a) { return double.Parse(a); }
		#endregion Methods 

		#region Enums (10)


		/// <summary>
		/// Members number from 0 in order (CircuitNumber 0 … CableType 7). The XML serializer
		/// writes names and binary storage writes numbers, so add new members at the end and keep
		/// the names.
		/// </summary>
		public enum AuxTextVariables
		{
			CircuitNumber,
			IPAddress,
			Length,
			User1,
			User2,
			User3,
			User4,
			CableType
		}

		/// <summary>
		/// Normal is 0, so it is the value an unset draw mode holds.
		/// </summary>
		public enum CableBubbleDrawModes
		{
			Normal,
			Rubberband
		}

		/// <summary>
		/// None is last (3), so adding a style before it shifts its number.
		/// </summary>
		public enum CableBubbleStyles
		{
			Bubble,
			Rectangle,
			AngleBox,
			None
		}

		public enum CableEntryPositions
		{
			LeftHandSide,
			RightHandSide,
			TopSide,
			BottomSide
		}

		public enum CableRelationships
		{
			OneToOne,
			OneToMany,
			ManyToOne,
			ManyToMany,
			OneToTerminal,
			TerminalToOne
		}

		/// <summary>
		/// The cable number text and the auxiliary text both take their location from these three
		/// values.
		/// </summary>
		public enum CableTextLocations
		{
			Over,
			Under,
			Bubble
		}

		/// <summary>
		/// Default is 0, so it is what a new instance holds.
		/// </summary>
		public enum CableTextPositions
		{
			Default,
			Left,
			Right
		}

		/// <summary>
		/// SingleEntry is 0, so it is the value of the unset field.
		/// </summary>
		public enum DatabaseEntryModes
		{
			SingleEntry,
			MultiEntry
		}

		public enum PointOnSide
		{
			LefthandSide,
			RighthandSide
		}

		/// <summary>
		/// Top is 0, so an unset position is Top, not Auto.
		/// </summary>
		public enum YpointPositions
		{
			Top,
			Middle,
			Bottom,
			Auto
		}

		#endregion Enums

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void ApplyDefaultStyle(CableBubbleStyles style)
		{
		}

		#region Properties

		/// <summary>
		/// A property grid groups by the exact category text, shows the display name in place of
		/// the member name, and shows the description below the grid. Every "Many Relation
		/// Settings" property must spell the category the same way to share a heading.
		/// </summary>
		[CategoryAttribute("Many Relation Settings"),
		DescriptionAttribute("The point at which a many relationship cable converges"),
		DisplayNameAttribute("Y Point Position")]
		public YpointPositions YPointPosition
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (default(YpointPositions)); }
			set { }
		}


		/// <summary>
		/// Hidden from the property grid, but the XML serializer still writes it, since it is
		/// public with a get and a set.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public bool AvoidOtherCables
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return true;  }
			set { }
		}

		/// <summary>
		/// No category attribute, so a property grid lists it under Misc by its member name.
		/// </summary>
		public bool DisplayJumps
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return true;  }
			set { }
		}

		[CategoryAttribute("Bubble Settings"),
		DescriptionAttribute("Bubble width in drawing units"),
		DisplayNameAttribute("Bubble Width")]
		public double Width
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (0); }
			set { }
		}


		[CategoryAttribute("Bubble Settings"),
		DescriptionAttribute("The height of the bubble in drawing units"),
		DisplayNameAttribute("Bubble Height")]
		public double Height
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (0); }
			set { }
		}


		[CategoryAttribute("Bubble Settings"),
		DescriptionAttribute("The distance in drawing units from the connection point to the bubble"),
		DisplayNameAttribute("Horizontal Offset")]
		public double Hoffset
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (0); }
			set { }
		}


		[CategoryAttribute("Bubble Settings"),
		DescriptionAttribute("The distance in drawing units of the angled sides of the bubble"),
		DisplayNameAttribute("Angle Offset")]
		public double Shift
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (0); }
			set { }
		}


		[CategoryAttribute("Bubble Settings"),
		DescriptionAttribute("Round the edges of the bubble"),
		DisplayNameAttribute("Bubble Bulge")]
		public double Bulge
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (0); }
			set { }
		}


		[CategoryAttribute("Source Side"),
		DescriptionAttribute("Distance to the Y Point"),
		DisplayNameAttribute("Source Y Point Offset")]
		public double SrcYPointOffset
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (0); }
			set { }
		}


		[CategoryAttribute("Destination Side"),
		DescriptionAttribute("Distance to the Y Point"),
		DisplayNameAttribute("Destination Y Point Offset")]
		public double DestYPointOffset
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (0); }
			set { }
		}


		[CategoryAttribute("Source Side"),
		DescriptionAttribute("The number of connectors on the source side"),
		DisplayNameAttribute("Source Side Connector Count")]
		public int SrcCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (0); }
			set { }
		}


		[CategoryAttribute("Destination Side"),
		DescriptionAttribute("The number of connectors on the destination side"),
		DisplayNameAttribute("Destination Side Connector Count")]
		public int DestCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (0); }
			set { }
		}


		[CategoryAttribute("Source Side"),
		DescriptionAttribute("Vertical spacing on the source side"),
		DisplayNameAttribute("Source Side Connector Spacing")]
		public double SrcVSpacing
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (0); }
			set { }
		}


		[CategoryAttribute("Destination Side"),
		DescriptionAttribute("Vertical spacing on the destination side"),
		DisplayNameAttribute("Destination Side Connector Spacing")]
		public double DestVSpacing
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (0); }
			set { }
		}


		[CategoryAttribute("Many Relation Settings"),
		DescriptionAttribute("Buss flag horizontal distance"),
		DisplayNameAttribute("Buss Flag X Distance")]
		public double BussFlagXDist
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (0); }
			set { }
		}


		[CategoryAttribute("Many Relation Settings"),
		DescriptionAttribute("Buss flag vertical distance"),
		DisplayNameAttribute("Buss Flag Y Distance")]
		public double BussFlagYDist
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (0); }
			set { }
		}


		[CategoryAttribute("Bubble Settings"),
		DescriptionAttribute("Show cable bubble"),
		DisplayNameAttribute("Show Cable Bubbles")]
		public bool ShowBubbles
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return true; }
			set { }
		}


		[CategoryAttribute("Cable Number Text"),
		DescriptionAttribute("Sets the height of the Cable Number Text in drawing units"),
		DisplayNameAttribute("Cable Number Text Height")]
		public double CableTextHeight
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (0); }
			set { }
		}


		[CategoryAttribute("Cable Number Text"),
		DescriptionAttribute("Sets the location of the cable number text"),
		DisplayNameAttribute("Cable Text Location")]
		public CableTextLocations CableTextLocation
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (default(CableTextLocations)); }
			set { }
		}


		[CategoryAttribute("Many Relation Settings"),
		DescriptionAttribute("A many relation cable can have either a single entry in the database or many"),
		DisplayNameAttribute("Database Entry Mode")]
		public DatabaseEntryModes DatabaseEntryMode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (default(DatabaseEntryModes)); }
			set { }
		}


		[System.ComponentModel.Browsable(false)]
		public CableBubbleDrawModes CableBubbleDrawMode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (default(CableBubbleDrawModes)); }
			set { }
		}


		public CableRelationships CableRelationship
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (default(CableRelationships)); }
			set { }
		}


		/// <summary>
		/// XmlIgnore keeps the gPoint out of saved XML, and Browsable(false) hides it from the grid
		/// too.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore()]
		public gPoint StartPoint
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}

		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore()]
		public gPoint EndPoint
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}

		/// <summary>
		/// Get-only, which the XML serializer skips in any case.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore()]
		public bool IsMultiRelational
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return true;  }
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PointOnSide PointHandSide(VectorDraw.Professional.vdPrimaries.vdFigure Fig, gPoint PtToCheck)
		{
			return (default(PointOnSide));
		}

		[System.ComponentModel.Browsable(false)]
		public int Multiplier
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (0); }
			set { }
		}


		/// <summary>
		/// The category is spelled "Auxillary Text" here and on the other aux text properties.
		/// Changing one spelling splits them under two headings.
		/// </summary>
		[CategoryAttribute("Auxillary Text"),
		DescriptionAttribute("Sets the variable that feed the auxillary text if displayed"),
		DisplayNameAttribute("Auxillary Text Variable")]
		public AuxTextVariables AuxTextVar
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (default(AuxTextVariables)); }
			set { }
		}


		[System.ComponentModel.Browsable(false)]
		public string Handle
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}


		[CategoryAttribute("Auxillary Text"),
		DescriptionAttribute("Display Auxillary Text"),
		DisplayNameAttribute("Display Aux Text")]
		public bool DisplayAuxText
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return true; }
			set { }
		}


		[System.ComponentModel.Browsable(false)]
		public string AuxTextString
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
			set { }
		}


		[CategoryAttribute("Auxillary Text"),
		DescriptionAttribute("Sets the location of the auxillary text"),
		DisplayNameAttribute("Aux Text Location")]
		public CableTextLocations AuxTextLocation
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (default(CableTextLocations)); }
			set { }
		}


		[CategoryAttribute("Auxillary Text"),
		DescriptionAttribute("Sets the height of the auxillary text in drawing units"),
		DisplayNameAttribute("Aux Text Height")]
		public double AuxTextHeight
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (0); }
			set { }
		}


		[CategoryAttribute("Many Relation Settings"),
		DescriptionAttribute("Show a directional flag"),
		DisplayNameAttribute("Show Buss Flag")]
		public bool ShowBussFlag
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return true; }
			set { }
		}


		public string Version
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (null); }
			set { }
		}


		/// <summary>
		/// This is what a property grid or a list shows when the object itself is displayed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string ToString()
		{
            return "";
		}


		public int SrcYPointIndex
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (0); }
			set { }
		}


		public int DestYPointIndex
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (0); }
			set { }
		}


		public bool ReplaceWithPointers
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return false; }
			set { }
		}


		/// <summary>
		/// Only a category is given. The property shares the "Source Side" heading, and its label
		/// is the raw member name.
		/// </summary>
		[CategoryAttribute("Source Side")]
		public double SrcTerminalOffset
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (0); }
			set { }
		}


		[CategoryAttribute("Destination Side")]
		public double DestTerminalOffset
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (0); }
			set { }
		}


		[CategoryAttribute("Source Side")]
		public string SrcTerminal
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (null); }
			set { }
		}


		[CategoryAttribute("Destination Side")]
		public string DestTerminal
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (null); }
			set { }
		}


		public string DefaultPointerStyle
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (null); }
			set { }
		}


		[System.ComponentModel.Browsable(false)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void FreezePropertyChangedEvent(bool freeze) { }


		public string SignalType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (null); }
			set { }
		}


		public bool ManualDraw
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return true; }
			set { }
		}


		public double ARXoffset
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (0); }
			set { }
		}


		public double ARYoffset
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (0); }
			set { }
		}


		public string AuxTextFormat
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (null); }
			set { }
		}


		public bool DrawBackwards
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return true; }
			set { }
		}


		public CableTextPositions CableTextPosition
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return (default(CableTextPositions)); }
			set { }
		}

		#endregion Properties 
	}
}
