using System.Collections.Generic;

namespace AldaVio.VisioConverter
{
    /// <summary>
    /// The cables found in a drawing, each with its ends and its polyline.
    /// </summary>
    public class CableObjects : List<CableObject>
    {
    }
}
