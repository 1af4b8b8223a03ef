using System;
using System.Collections.Generic;
using System.Linq;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;

namespace AldaVio.PortProviders
{
    public partial class InputPortsList : IEnumerable<InputPinProviderBase>
    {
        List<InputPinProviderBase> _portProviders;

        vdDocument _doc;
        public vdDocument TheDocument { get { return _doc; } set { _doc=value; } }

        public InputPortsList(vdDocument doc)
        {
            _doc=doc;
            _portProviders=new List<InputPinProviderBase>();
        }
        /// <summary>
        /// Rebuilds the list from every model entry whose StrongName is "__Body". Old pins are
        /// unhooked first so they stop re-sorting this list. Their figures are then deleted, each
        /// body reloads, and its pins are subscribed, sorted by CPName and numbered from 1.
        /// </summary>
        public void Reset()
        {
            foreach(InputPinProviderBase p in _portProviders)
            {
                p.Updated-=p_Updated;
            }
            this.RemoveAll();
            
            for (int i=0;i<this._doc.Model.Count;++i)
            {
                if (this._doc.Model[i].StrongName=="__Body")
                {
                    // The cast throws InvalidCastException if a non-null stored value is not an
                    // IInputPortsProvider.
                    IInputPortsProvider body=(IInputPortsProvider)this._doc.Model[i].Value("__Body","CP_Body");
                    if (body!=null)
                    {
                        body.ReloadProviders();
                        if (body.InputPortsProvider!=null)
                        {
                            foreach(InputPinProviderBase o in body.InputPortsProvider)
                            {
                                o.Updated+=p_Updated;
                                this._portProviders.Add(o);
                            }
                        }
                    }
                }
            }
            // string.Compare with two strings is culture-sensitive, so this gives the same order
            // as Sort. A null CPName sorts first.
            this._portProviders.Sort(delegate(InputPinProviderBase o1, InputPinProviderBase o2) {
            return string.Compare(o1.CPName,o2.CPName);
            });

            // LocalIndex is 1-based: three pins get 1, 2 and 3.
            for (int i=0;i<this._portProviders.Count;++i)
            {
                this._portProviders[i].LocalIndex=i+1;
            }
        }
        public InputPinProviderBase this[int index]
        {
            get { return this._portProviders[index];}
        }
        /// <summary>
        /// Adds an input to the list
        /// </summary>
        /// <param name="item"></param>
        public void Add(InputPinProviderBase item)
        {
            this._portProviders.Add(item);
            // Add appends without sorting or numbering. Order and LocalIndex are only fixed by the
            // next Sort, Reset or CPName change.
            item.Updated+=new VectorDraw.Generics.BooleanEventHandler(p_Updated);
        }

        public void RemoveAt(int index)
        {
            // An index outside 0..Count-1 is ignored.
            if (index<0 || index >= _portProviders.Count) return;
            InputPinProviderBase pcp=_portProviders[index];

            try
            {
                pcp.Updated-=p_Updated;
                // RemoveAll sets Deletion back to true and rebuilds the model indices once, after
                // all removals.
                _doc.Model.Deletion=false;

                pcp.Delete();

                // This is reached only if Delete did not throw. On an exception the pin stays in
                // the list, already unhooked from p_Updated.
                _portProviders.RemoveAt(index);
            }catch (Exception ex)
            {

            }
        }
        public void RemoveAll()
        {
            // Walking backward means each removal leaves the indices still to visit unchanged.
            for (int i=this._portProviders.Count-1;i>=0;--i)
            {
                this.RemoveAt(i);
            }
            // Clear also drops any pin whose removal threw.
            this._portProviders.Clear();
            _doc.Model.Deletion=true;
            _doc.Model.ReconstructIndices();
        }

        public void Sort()
        {
            this._portProviders.Sort(delegate(InputPinProviderBase o1, InputPinProviderBase o2) {
            return string.Compare(o1.CPName,o2.CPName,StringComparison.CurrentCulture);
            });

            for (int i=0;i<this._portProviders.Count;++i)
            {
                this._portProviders[i].LocalIndex=i+1;
            }
        }

        /// <summary>
        /// Number of port providers in the list
        /// </summary>
        public int Count
        {
            get
            {
                return _portProviders.Count;
            }
        }


        /// <summary>
        /// finds first pin with a given name
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public InputPinProviderBase FindName(string name)
        {
            // Returns the first match in the current order, or null when none matches. Matching
            // uses exact string equality.
            for (int i=0; i<Count; ++i)
            {
                if (_portProviders[i].CPName.Equals(name))
                    return _portProviders[i];
            }
            return null;
        }
        #region IEnumerable<PortProvider> Members

        public IEnumerator<InputPinProviderBase> GetEnumerator()
        {
            return _portProviders.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _portProviders.GetEnumerator();
        }

        #endregion
    }


    public partial class OutputPortProviderConfig
    {
        double _ox,_oy,_sz;
        int _position;

        GlobalDataAccess.Outputs _outputs;
        VectorDraw.Professional.vdPrimaries.vdBlock _block;
        DisplayPropertyInfoEx _displayprops;
        VectorDraw.Professional.vdPrimaries.vdLayer _layer;
        AldaVio.BodyProviders.BodyProviderConfig _parentbody;


        public OutputPortProviderConfig()
        {

        }

        /// <summary>
        /// X position of first output in a pn
        /// </summary>
        public double OriginX
        {
            get
            {
                return this._ox;
            }
        }
        /// <summary>
        /// Y position of first output in a pin
        /// </summary>
        public double OriginY
        {
            get
            {
                return this._oy;
            }
        }

        public VectorDraw.Geometry.gPoint Origin
        {
            get
            {
                // A new point is built on each call, with z fixed at 0.
                return new VectorDraw.Geometry.gPoint(_ox,_oy,0);
            }
        }

        public void SetOrigin(double x, double y)
        {
            this._ox=x;
            this._oy=y;
        }

        /// <summary>
        /// Physical height of each output pin in world units
        /// </summary>
        public double Size
        {
            get { return _sz;}
            set {_sz=value;}
        }

        /// <summary>
        /// 0 indexed integer position of first output in a pin
        /// </summary>
        public int Position
        {
            get
            {
                return this._position;
            }
            set
            {
                this._position=value;
            }
        }

        public GlobalDataAccess.Outputs Output
        {
            get {return _outputs;}
            set {_outputs=value; }
        }

        public VectorDraw.Professional.vdPrimaries.vdBlock Block
        {
        get {return this._block;}
        set {_block=value;}
        }

        public DisplayPropertyInfoEx DisplayPropertyInfo
        {
            get {return this._displayprops;}
            set {_displayprops=value;}
        }

        public VectorDraw.Professional.vdPrimaries.vdLayer Layer
        {
            get {return this._layer;}
            set {_layer=value;}
        }

        public AldaVio.BodyProviders.BodyProviderConfig ParentBodyConfig
        {
            get {return this._parentbody;}
            set {_parentbody=value;}
        }

        public string GetCPName()
        {


            // _parentbody and _outputs must both be set before this is called.
            if (this._parentbody.Provider is PartProvider)
            {
                PartProvider pp=(PartProvider)this._parentbody.Provider;
                // The cavity-based name is used only when the truncated block name equals the
                // part's DocumentPath.
                if (TruncateName(_parentbody.Provider.Block.Name).Equals(pp.DocumentPath))
                {
                    // The index is zero-padded to three digits: index 7, cavity "C1", output "A"
                    // gives "#007-C1-A".
                    return string.Format("#{0:000}-{1}-{2}",pp.FlattenedCavityIndex,pp.Cavity.Name,_outputs.Name);
                }
            }

            // The fallback name uses the origin scaled by 1000: origin (0.5, 0.25) with output "A"
            // gives "500-250-A".
            return string.Format("{0}-{1}-{2}",_ox*1000,_oy*1000,_outputs.Name);
        }
    }
}
