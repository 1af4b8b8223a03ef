using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
    /// <summary>
    /// This stub class may be customized
    /// </summary>
    [Serializable]
    [System.Diagnostics.DebuggerDisplay("Data = {Debug}")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Runtime.Serialization.KnownType(typeof(global::AldaVio.GlobalDataAccess.Outputs))]
    [System.Xml.Serialization.XmlType("Outputs")]

    public class Outputs : esOutputs
    {
        
        public Outputs()
        {

        }

        /// <summary>
        /// The tombstone is recorded only when this entity belongs to a collection. It is built
        /// before the base call, while OutputGUID is read as the deleted key.
        /// </summary>
        public override void MarkAsDeleted()
        {
            // Ovveride MarkAsDeleted to add an Entry to the Tombstones table
            OutputsCollection outputsCollection = (OutputsCollection) this.GetCollection();
            if (outputsCollection != null)
            {
                OutputsTombstones tombstone = outputsCollection.GetTombstonesCollection().AddNew();
                // This is local time, not UTC.
                tombstone.DeletedDate = DateTime.Now;
                tombstone.DeletedPK = this.OutputGUID;
                tombstone.Id = System.Guid.NewGuid();
            }

            base.MarkAsDeleted();
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        protected override esEntityDebuggerView[] Debug
        {
            get { return base.Debug; }
        }

        public override EntitySpaces.Core.esEntity CreateInstance()
        {
            return new Outputs();
        }

        /// <summary>
        /// AcceptChanges makes the newly built entity look like an existing, unchanged row. Marking
        /// it deleted and saving then deletes the record with this key rather than dropping an
        /// unsaved add.
        /// </summary>
        public static void Delete(Guid outputGUID)
        {
            Outputs entity = new Outputs();

            entity.OutputGUID = outputGUID;
            entity.AcceptChanges();
            entity.MarkAsDeleted();
            entity.Save();
        }


        /// <summary>
        /// This does the same as Delete(Guid), but saves with the given access type.
        /// </summary>
        public static void Delete(Guid outputGUID, esSqlAccessType sqlAccessType)
        {
            Outputs entity = new Outputs();

            entity.OutputGUID = outputGUID;
            entity.AcceptChanges();
            entity.MarkAsDeleted();
            entity.Save(sqlAccessType);
        }

        public static implicit operator global::AldaVio.GlobalDataAccess.OutputsProxyStub(global::AldaVio.GlobalDataAccess.Outputs entity)
        {
            return new global::AldaVio.GlobalDataAccess.OutputsProxyStub(entity);
        }

        #region UpTo_Properties

        [System.Xml.Serialization.XmlIgnore]
        public Equipment UpToEquipmentByFkEquipment
        {
            // Returns null while lazy loading is disabled. The Equipment is loaded once and
            // cached. With no FkEquipment nothing is cached, so each read returns null and checks
            // again.
            get
            {
                // this had to be added to prevent errors
                if (this.es.IsLazyLoadDisabled)
                {
                    return null;
                }

                if (this._UpToEquipmentByFkEquipment == null)
                {
                    if (this.FkEquipment != null)
                    {
                        this._UpToEquipmentByFkEquipment = new Equipment();
                        // The Equipment uses this entity's connection name so it loads from the
                        // same database.
                        this._UpToEquipmentByFkEquipment.es.Connection.Name = this.es.Connection.Name;
                        // The Equipment is registered for pre-save so ApplyPreSaveKeys can copy
                        // its key into FkEquipment at save time.
                        this.SetPreSave("UpToEquipmentByFkEquipment", this._UpToEquipmentByFkEquipment);
                        this._UpToEquipmentByFkEquipment.Query.Where(this._UpToEquipmentByFkEquipment.Query.EquipmentGUID == this.FkEquipment);
                        this._UpToEquipmentByFkEquipment.Query.Load();
                    }
                }

                return this._UpToEquipmentByFkEquipment;
            }

            set
            {
                // This drops any earlier pre-save registration so a replaced Equipment no longer
                // feeds the key.
                this.RemovePreSave("UpToEquipmentByFkEquipment");


                // Assigning null clears the foreign key as well as the cached Equipment.
                if (value == null)
                {
                    this.FkEquipment = null;
                    this._UpToEquipmentByFkEquipment = null;
                }
                else
                {
                    this.FkEquipment = value.EquipmentGUID;
                    this._UpToEquipmentByFkEquipment = value;
                    this.SetPreSave("UpToEquipmentByFkEquipment", this._UpToEquipmentByFkEquipment);
                }

            }
        }

        #endregion


        #region Prefetch

        /// <summary>
        /// There are no prefetch collections for this entity.
        /// </summary>
        protected override EntitySpaces.Core.esEntityCollectionBase CreateCollectionForPrefetch(string name)
        {
            return null;
        }


        #endregion


        #region Useful Hierarchical Loads / Properties

        protected override List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
            return props;
        }


        #endregion

        #region Special Save Code

        /// <summary>
        /// Before saving, FkEquipment is copied from the attached Equipment so it follows that
        /// entity's current EquipmentGUID. Deleted rows are skipped.
        /// </summary>
        protected override void ApplyPreSaveKeys()
        {
            if (!this.es.IsDeleted)
            {
                #region UpToEquipmentByFkEquipment - Composite Many To One
                if (this._UpToEquipmentByFkEquipment != null)
                {
                    this.FkEquipment = this._UpToEquipmentByFkEquipment.EquipmentGUID;
                }
                #endregion
            }
        }

        /// <summary>
        /// Only entities in the added state get the value; loaded entities keep theirs.
        /// </summary>
        private void Apply(esEntityCollectionBase coll, string key, object value)
        {
            foreach (esEntity entity in coll)
            {
                if (entity.es.IsAdded)
                {
                    entity.SetProperty(key, value);
                }
            }
        }

        protected override void ApplyPostSaveKeys()
        {

        }

        #endregion


        #region Local properties not being saved
        // Selectable, movable, editable inside...
        // ADDED FOR ALDAVIO APP
        private string tagString;

        public string TagString
        {
            get { return tagString; }
            set { tagString = value; }
        }

        private bool isSelected;

        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; }
        }

        int order;

        public int Order
        {
            get { return order; }
            set { order = value; }
        }

        private string cableNumber;
        public string CableNumber
        {
            get { return cableNumber; }
            set { cableNumber = value; }
        }

        private string destination;
        public string Destination
        {
            get { return destination; }
            set { destination = value; }
        } // ADDED FOR ALDAVIO APP
        private bool isAssigned;

        public bool IsAssigned
        {
            get { return isAssigned; }
            set { isAssigned = value; }
        }

        public int CktOrdinal { get; set; }

        public int CktStrand { get; set; }
        public string Status { get; set; }
        
        public string  FullName
        {
            get {
                // For example, Name "A", Conn "B" and Type "C" give "A - B - C". A null part shows
                // as empty text.
                return $"{ Name } - {Conn} - {Type}" ;
                }


        }



        /// <summary>
        /// These descriptors expose the unsaved local properties to data binding. Each name string
        /// must match its property name exactly.
        /// </summary>
        protected override List<esPropertyDescriptor> GetLocalBindingProperties()
        {
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
            props.Add( new esPropertyDescriptor(this, "IsSelected", typeof(bool)));
            props.Add(new esPropertyDescriptor(this, "Order", typeof(int)));
            props.Add(new esPropertyDescriptor(this, "TagString", typeof(string)));
            props.Add(new esPropertyDescriptor(this, "CableNumber", typeof(string)));
            props.Add(new esPropertyDescriptor(this, "Destination", typeof(string)));
            props.Add(new esPropertyDescriptor(this, "IsAssigned", typeof(bool)));
            props.Add(new esPropertyDescriptor(this, "CktOrdinal", typeof(int)));
            props.Add(new esPropertyDescriptor(this, "CktStrand", typeof(int)));
            props.Add(new esPropertyDescriptor(this, "FullName", typeof(string)));
            props.Add(new esPropertyDescriptor(this, "Status", typeof(string)));
            return (props);
        }
        #endregion 




        public override string ToString()
        {

            return $"{Name}";

        }
    }
}
