using System;
using System.ComponentModel;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdObjects;
using AldaVio.Enums;

namespace AldaVio.PortProviders
{
#if !NETCOREAPP
    [
        Serializable,
        DisplayName("Dot-Pin"),
        Category("Default providers")
    ]
#endif
    public class InputPinDot : InputPinProviderBase
    {
    }
}
