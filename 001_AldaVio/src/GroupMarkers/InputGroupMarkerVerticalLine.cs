using System;
using VectorDraw.Professional.Geometry;
using AldaVio.Global;

namespace AldaVio.GroupMarkers;

public class InputGroupMarkerVerticalLine : InputGroupMarkerProviderBase
{
	
	public override void Draw(InputGroupMarkerConfig settings)
	{
		if (settings.Layer == null)
		{
			throw new Exception("No Layer Specified");
		}
		// Y grows upward here, so the top port must be at or above the bottom. Equal values pass
		// and give a flat bracket.
		if (settings.TopPortY < settings.BottomPortY)
		{
			throw new Exception("Filter Top Must Be Greater (Higher) Than Bottom");
		}
		vdPrimaryPolyline val = (vdPrimaryPolyline)TheDocument.Blocks.addPolyline(settings.Layer, (vdPrimary)null);
		val.setUnRegisterDoubleClick(true);
		// The four points trace a bracket down the left side, across the bottom and up the right
		// side, leaving the top open.
		val.AddVertex(settings.LeftX, settings.TopPortY, 0.0);
		val.AddVertex(settings.LeftX, settings.BottomPortY, 0.0);
		val.AddVertex(settings.RightX, settings.BottomPortY, 0.0);
		val.AddVertex(settings.RightX, settings.TopPortY, 0.0);
		val.setDisplayPropertyInfo(settings.DisplayPropertyInfo);
		EntityHanders entityHanders = new EntityHanders();
		entityHanders.HandlePropertyGroupSelect(TheDocument);
		VectorDraw.Professional.Constants.PolyType polyType = VectorDraw.Professional.Constants.PolyType.vdLine;
		// In closed mode the type becomes vdClose, and the extra points all lie on the top edge.
		if (settings.ClosePort)
		{
			polyType = VectorDraw.Professional.Constants.PolyType.vdClose;
			val.AddVertex(settings.LeftX, settings.TopPortY, 0.0);
			val.AddVertex(settings.LeftX, settings.TopPortY, 0.0);
			val.AddVertex(settings.RightX, settings.TopPortY, 0.0);
			val.AddVertex(settings.RightX, settings.TopPortY, 0.0);
		}
		val.Type = polyType;
		val.setIsSelectable(false);
	}
}
