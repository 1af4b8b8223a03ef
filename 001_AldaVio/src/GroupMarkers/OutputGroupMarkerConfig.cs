using VectorDraw.Professional.vdPrimaries;
using AldaVio.BodyProviders;

namespace AldaVio.GroupMarkers;

/// <summary>
/// What an output marker's Draw reads: the insertion point and measures of the block, its division
/// points, the text side and scale, layer names and offsets.
/// </summary>
public class OutputGroupMarkerConfig
{
	private double _TopPortY;

	private double _BottomPortY;

	private string _GroupText;

	private vdBlock _Block;

	private DisplayPropertyInfoEx _DisplayPropertyInfo;

	private vdLayer _TheLayer;

	private BodyProviderConfig _pbodyProvider;

	public double TopPortY
	{
		get
		{
			return _TopPortY;
		}
		set
		{
			_TopPortY = value;
		}
	}

	public double BottomPortY
	{
		get
		{
			return _BottomPortY;
		}
		set
		{
			_BottomPortY = value;
		}
	}

	public string GroupText
	{
		get
		{
			return _GroupText;
		}
		set
		{
			_GroupText = value;
		}
	}

	public vdBlock Block
	{
		get
		{
			return _Block;
		}
		set
		{
			_Block = value;
		}
	}

	public DisplayPropertyInfoEx DisplayPropertyInfo
	{
		get
		{
			return _DisplayPropertyInfo;
		}
		set
		{
			_DisplayPropertyInfo = value;
		}
	}

	public vdLayer Layer
	{
		get
		{
			return _TheLayer;
		}
		set
		{
			_TheLayer = value;
		}
	}

	public BodyProviderConfig ParentBody
	{
		get
		{
			return _pbodyProvider;
		}
		set
		{
			_pbodyProvider = value;
		}
	}

	/// <summary>
	/// Height ignores the order of the two ports: 10 and 3 give 7.
	/// </summary>
	public double Height => System.Math.Abs(TopPortY - BottomPortY);

	/// <summary>
	/// DocView, BlockInsertPoint and ParentBlock start as new objects, so Draw can read
	/// DivisionPoints and ParentBlock without any setup.
	/// </summary>
	public OutputGroupMarkerView DocView { get; set; } = new OutputGroupMarkerView();
	public VectorDraw.Geometry.gPoint BlockInsertPoint { get; set; } = new VectorDraw.Geometry.gPoint();
	public MarkedBlock ParentBlock { get; set; } = new MarkedBlock();
	public GroupMarkerTextPosition General_TextXPosition { get; set; }
	/// <summary>
	/// Multiplies the block width on the text side; 1.0 keeps that side at exactly one block width.
	/// </summary>
	public double General_TextXScale { get; set; } = 1.0;
	/// <summary>
	/// Layer names are looked up with FindName at draw time; both default to "0".
	/// </summary>
	public string MarkerLayer { get; set; } = "0";
	public string MarkerLayerGroupText { get; set; } = "0";
	public double OffsetInsertionPointX { get; set; }
	public double OffsetInsertionPointY { get; set; }
	public double OffsetXFarLeft { get; set; }
	public double OffsetXFarRight { get; set; }
	public double OffsetYUp { get; set; }
	public double MarkerTextDistanceFromLine { get; set; }
}
