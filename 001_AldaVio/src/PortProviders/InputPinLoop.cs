using System;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdPrimaries;
using AldaVio.Enums;
using System.ComponentModel;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.Constants;

namespace AldaVio.PortProviders
{
#if !NETCOREAPP
    [Serializable]
    [DisplayName("Loop-Pin")]
    [Category("Default providers")]
#endif
    public class InputPinLoop : InputPinProviderBase
    {
    }
}
