using System;
using System.Collections;
using System.Collections.Generic;
using VectorDraw.Professional.vdFigures;
using AldaVio.Properties;
using AldaVio.Enums;
using AldaVio;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.Utilities;
using AldaVio.AldaVioClasses;
using VectorDraw.Professional.Constants;
using DevExpress.XtraGrid.Views.Grid;

namespace AldaVio.HelperClasses
{
    /// <summary>
    /// One take-off entry built from a drawing insert, holding the values read from its properties.
    /// </summary>
    public class TakeOffItem
    {
        #region Class Variables

        // vars
        private string tokey_;
        private string blockName_;
        private bool isAldaVioBlock_;
        private string location_;
        private CardinalDirections cardinalDirection_;
        bool ignoreInCount_;

        #endregion

        #region Constructors

        /// <summary>
        /// Only for insert entities
        /// </summary>
        /// <param name="ins">The ins.</param>
        public TakeOffItem(vdInsert ins)
        {
            // The handle is copied as a string so the item keeps no reference to the vdInsert.
            ItemHandle = ins.Handle;
            BlockName = ins.BlockName;
            // An insert counts as an AldaVio insert only when its XData carries the ALDAVIO_THING
            // name, whatever its block name.
            IsAldaVioInsert = ins.XData.HasName(XDataNames.ALDAVIO_THING);
            Location = ins.GetStringProperty("LOCATION");
            // The stored integer is cast unchecked, so a value outside CardinalDirections passes
            // through as an undefined enum value.
            LocationCardinalDirection = (CardinalDirections)ins.GetIntegerProperty("LOCATION_CD");
            IgnoreInCount = ins.GetBooleanProperty(AldaVioValues.PROPERTY_IGNORE_IN_COUNT);
        }

        /// <summary>
        /// This constructor sets nothing. The strings stay null, the flags stay false and the
        /// direction holds the enum's zero value.
        /// </summary>
        public TakeOffItem(vdFigure fig)
        {

        }
        #endregion
        #region Class Properties

        public string ItemHandle
        {
            get
            {
                return tokey_;
            }
            set
            {
                tokey_ = value;
            }
        }

        public string BlockName
        {
            get
            {
                return blockName_;
            }
            set
            {
                blockName_ = value;
            }

        }

        public bool IsAldaVioInsert
        {
            get
            {
                return isAldaVioBlock_;
            }
            set
            {
                isAldaVioBlock_ = value;
            }
        }

        public string Location
        {
            get
            {
                return location_;
            }
            set
            {
                location_ = value;
            }
        }

        public CardinalDirections LocationCardinalDirection
        {
            get
            {
                return cardinalDirection_;
            }
            set
            {
                cardinalDirection_ = value;
            }
        }

        public bool IgnoreInCount
        {
            get
            {
                return ignoreInCount_;
            }
            set
            {
                ignoreInCount_ = value;
            }
        }
        #endregion
    }

    [Serializable]
    public class TakeOffItemsCollection : IEnumerable<TakeOffItem>
    {
        private List<TakeOffItem> _ca;

        /// <summary>
        /// Initializes a new instance of the <see cref="TakeOffItemsCollection"/> class.
        /// </summary>
        public TakeOffItemsCollection()
        {
            _ca = new List<TakeOffItem>();
        }

        public void FromGridView(GridView view)
        {

        }

        public void ToGridView(ref GridView view)
        {

        }

        /// <summary>
        /// Gets the <see cref="TakeOffItem"/> at the specified index.
        /// </summary>
        /// <value></value>
        public TakeOffItem this[int index]
        {
            // An index outside 0..Count-1 throws ArgumentOutOfRangeException from the underlying
            // List.
            get
            {
                return (TakeOffItem)_ca[index];
            }
        }

        /// <summary>
        /// Adds the specified item.
        /// </summary>
        /// <param name="ta">The item.</param>
        public void Add(TakeOffItem ta)
        {
            // Null and duplicate items are accepted, so Count can exceed the number of distinct
            // entities.
            _ca.Add(ta);
        }

        /// <summary>
        /// Inserts the specified item at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="ca">The item.</param>
        public void Insert(int index, TakeOffItem ca)
        {
            _ca.Insert(index, ca);
        }

        /// <summary>
        /// Removes the item at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        public void RemoveAt(int index)
        {
            _ca.RemoveAt(index);
        }

        /// <summary>
        /// Gets the index of the specified item.
        /// </summary>
        /// <param name="ca">The item.</param>
        /// <returns></returns>
        public int IndexOf(TakeOffItem ca)
        {
            return _ca.IndexOf(ca);
        }

        /// <summary>
        /// Gets the count.
        /// </summary>
        /// <value>The count.</value>
        public int Count
        {
            get
            {
                return _ca.Count;
            }
        }

        /// <summary>
        /// Clears the list of elements
        /// </summary>
        public void Clear()
        {
            _ca.Clear();
        }

        #region IEnumerable<TakeOffItem> Members
        /// <summary>
        /// Both enumerators walk the same list. Adding, inserting, removing or clearing during a
        /// foreach throws InvalidOperationException.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return _ca.GetEnumerator();
        }

        public IEnumerator<TakeOffItem> GetEnumerator()
        {
            return _ca.GetEnumerator();
        }

        #endregion
    }
}
