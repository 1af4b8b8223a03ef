// Stand-in for VectorDraw: the constant enumerations (justification, line weights, orientation, polyline, arc, color and fill types).
namespace VectorDraw.Professional.Constants
{
    public enum VdConstHorJust { VdTextHorLeft = 0, VdTextHorCenter = 1, VdTextHorRight = 2, VdTextHorAligned = 3, VdTextHorMiddle = 4, VdTextHorFit = 5, vdText_HJMiddle = VdTextHorCenter, vdText_HJLeft = VdTextHorLeft }
    public enum VdConstVerJust { VdTextVerBaseLine = 0, VdTextVerBottom = 1, VdTextVerCen = 2, VdTextVerTop = 3, vdMJ = VdTextVerCen }
    public enum VdConstLineWeight { LW_BYLAYER = -1, LW_BYBLOCK = -2, LW_DEFAULT = -3, LW_0 = 0, LW_5 = 5, LW_13 = 13, LW_25 = 25, LW_35 = 35, LW_50 = 50, LW_70 = 70, LW_100 = 100 }
}

namespace VectorDraw.Professional.Constants
{
    public enum VdConstOrient { vdLeftToRight = 0, vdRightToLeft = 1, vdTopToBottom = 2, vdBottomToTop = 3 }
    public enum VdConstLnType { vdltByLayer = 0, vdltContinuous = 1, vdltDashed = 2, vdltDotted = 3 }
    public enum VdConstLayout { vdAlignHorizontal = 0, vdAlignVertical = 1 }
    public enum PolyType { vdLine = 0, vdSpline = 1, vdBezier = 2, vdClose = 3 }
    public enum ArcTypeEnum { VdARC_CENTER = 0, VdARC_3PT = 1 }
    public enum wsUnitsType { vdInches = 0, vdMillimeters = 1 }
    public enum colorMethodType { byLayer = 0, byBlock = 1, byEntity = 2 }
    public enum TextAlignmentEnum { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum VdFillMode { ovdFillModeSolid = 1 }
}

namespace VectorDraw.Professional.Constants
{
    // the kinds of value a variable attribute holds
    public static class vdConstants
    {
        public const int ConstAttNumber = 1;
    }
}
