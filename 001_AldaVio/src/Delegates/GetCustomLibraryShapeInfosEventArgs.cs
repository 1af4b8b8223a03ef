using System;
using System.ComponentModel;
namespace AldaVio.Delegates
{
    /// <summary>
    /// Represents a GetCustomLibraryShapeInfosEventArgs Event Args, that will be fired by GetCustomLibraryShapeInfos
    /// delegate
    /// </summary>
    public class GetCustomLibraryShapeInfosEventArgs : EventArgs
    {
        /// <summary>
        /// Null until set. Being a BindingList, it notifies any bound control when items are added
        /// or removed.
        /// </summary>
        private BindingList<StockShapesInfo> _TheStockShapes;

        /// <summary>
        /// Get or Set The list of Stock shapes requested by the user, and propagated by the event arguments of the
        /// delegate
        /// </summary>
        public BindingList<StockShapesInfo> TheStockShapes
        {
            get { return _TheStockShapes; }
            set { _TheStockShapes = value; }
        }
        /// <summary>
        /// Reads 0 when never assigned.
        /// </summary>
        private int _ShapeSize;

        /// <summary>
        /// Get or Set The stock shape size, that the user has selected to get the list of
        /// </summary>
        public int ShapeSize
        {
            get { return _ShapeSize; }
            set { _ShapeSize = value; }
        }
    }
}
