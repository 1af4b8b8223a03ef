using System;
using System.ComponentModel;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using AldaVio.Enums;

namespace AldaVio.PortProviders
{
#if !NETCOREAPP
    [
        Serializable,
        DisplayName("Normal-Pin"),
        Category("Default providers")
    ]
#endif
    public class InputPinNormal : InputPinProviderBase
    {
    }
}
