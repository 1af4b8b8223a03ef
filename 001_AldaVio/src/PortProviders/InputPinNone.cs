using System;
using System.ComponentModel;
using VectorDraw.Geometry;
using AldaVio.Enums;

namespace AldaVio.PortProviders
{
#if !NETCOREAPP
    [
        Serializable,
        DisplayName("None-Pin"),
        Category("Default providers")
    ]
#endif
    public class InputPinNone : InputPinProviderBase
    {
    }
}
