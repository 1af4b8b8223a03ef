using System;
using VectorDraw.Professional.Geometry;
using AldaVio.Global;

namespace AldaVio.GroupMarkers;

public class InputGroupMarkerVerticalLineWGroupText : InputGroupMarkerProviderBase
{
	
	public override void Draw(InputGroupMarkerConfig settings)
	{
		vdPrimaryPolyline vdPrimaryPolyline = (vdPrimaryPolyline)TheDocument.Blocks.addPolyline(settings.Layer, (vdPrimary)null);
		vdPrimaryPolyline.setUnRegisterDoubleClick(true);
		vdPrimaryPolyline.Type = VectorDraw.Professional.Constants.PolyType.vdLine;
		vdPrimaryPolyline.AddVertex(settings.LeftX, settings.TopPortY, 0.0);
		vdPrimaryPolyline.AddVertex(settings.LeftX, settings.BottomPortY, 0.0);
		vdPrimaryPolyline.AddVertex(settings.RightX, settings.BottomPortY, 0.0);
		vdPrimaryPolyline.AddVertex(settings.RightX, settings.TopPortY, 0.0);
		vdPrimaryPolyline.setDisplayPropertyInfo(settings.DisplayPropertyInfo);
		EntityHanders entityHanders = new EntityHanders();
		entityHanders.HandlePropertyGroupSelect(TheDocument);
		// Fixed padding of 6 units. It sets the text X and widens RightX, and its integer half, 3,
		// is added too.
		int num = 6;
		vdPrimaryText vdPrimaryText = (vdPrimaryText)TheDocument.Blocks.addText(settings.Layer, (vdPrimary)null);
		vdPrimaryText.Alignment = VectorDraw.Professional.Constants.VdConstVerJust.vdMJ;
		vdPrimaryText.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.vdText_HJMiddle;
		vdPrimaryText.TextString = settings.GroupText;
		vdPrimaryText.setUnRegisterDoubleClick(true);
		vdPrimaryText.Position.x = num;
		vdPrimaryText.TextAngle = 0.0;
		vdPrimaryText.setPropertyValue(TheDocument.PropertyDefinitions[145], (object)GlobalPropertyNames.ParentUID);
		// Twice the span-scaled text height, used only to lift the label above the top port.
		double iElevation = vdPrimaryText.getBoundingBox().Height * (double)vdPrimaryText.Span * 2.0;
		// This mutates the caller's settings. For example, text width 20 and span 1 widen RightX
		// by 20 + 6 + 3 = 29.
		settings.RightX += vdPrimaryText.getBoundingBox().Width * (double)vdPrimaryText.Span + (double)num + (double)(num / 2);
		double num2 = settings.RightX - settings.LeftX;
		vdPrimaryText.Position.y = settings.TopPortY + vdPrimaryText.VerticalOffset(iElevation) * 2.0;
		EntityHanders.HandlePropertyText(vdPrimaryText);
		// This runs after RightX is widened, so num2 already includes the text width.
		vdPrimaryPolyline.UpdateVertex(3, num2 + (double)num);
	}
}
