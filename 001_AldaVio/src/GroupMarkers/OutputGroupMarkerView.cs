using System.Collections.Generic;

namespace AldaVio.GroupMarkers;

/// <summary>Where a group marker's text stands beside the block.</summary>
public enum GroupMarkerTextPosition
{
	/// <summary>
	/// Center keeps both ends at the block edges; Left and LeftXY widen the left end, Right and
	/// RightXY the right end, by Width * General_TextXScale.
	/// </summary>
	Center,
	Left,
	Right,
	LeftXY,
	RightXY
}

/// <summary>The view of the block's pin list: its division points between output groups.</summary>
public class OutputGroupMarkerView
{
	/// <summary>
	/// Made once and read-only, so Model and its DivisionPoints list are never null.
	/// </summary>
	public OutputGroupMarkerModel Model { get; } = new OutputGroupMarkerModel();
}

public class OutputGroupMarkerModel
{
	public List<DivisionPoint> DivisionPoints { get; } = new List<DivisionPoint>();
}

/// <summary>A division between two output groups: its row (Value, in rows from the top), the group's text and type.</summary>
public class DivisionPoint
{
	/// <summary>
	/// Multiplied by the layers' IncrementalReductionHeight to give the drop below the block's
	/// insertion point.
	/// </summary>
	public double Value { get; set; }
	public string Text { get; set; }
	public string Type { get; set; }
}

/// <summary>The measures of the block the markers are drawn beside.</summary>
public class MarkedBlock
{
	public double Width { get; set; }
	public double TextHeight { get; set; }
	public double GroupingTextHeight { get; set; }
}
