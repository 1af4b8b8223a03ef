// Stand-in for VectorDraw: the collections (entities, layers, blocks, text styles, line types, selections).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Professional.vdCollections
{
    public class vdCollection<T> : IEnumerable<T> where T : class
    {
        protected readonly List<T> items = new List<T>();
        public int Count => items.Count;
        public T this[int i] { get => items[i]; set => items[i] = value; }
        public virtual bool AddItem(T item) { if (item == null) return false; items.Add(item); OnAdded(item); return true; }
        public void Add(T item) => AddItem(item);
        public bool RemoveItem(T item) => items.Remove(item);
        public bool Remove(T item) => items.Remove(item);
        public void RemoveAt(int i) => items.RemoveAt(i);
        public void RemoveAll() => items.Clear();
        public void Clear() => items.Clear();
        public bool Contains(T item) => items.Contains(item);
        public int IndexOf(T item) => items.IndexOf(item);
        public T[] ToArray() => items.ToArray();
        protected virtual void OnAdded(T item) { }
        // iterates a snapshot, so callers may add or remove items while looping
        public IEnumerator<T> GetEnumerator() => items.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class vdEntities : vdCollection<vdFigure>
    {
        public vdEntities() { }
        public vdEntities(object owner) { Owner = owner; }
        public object Owner { get; }
        protected override void OnAdded(vdFigure f)
        {
            f.Owner = Owner;
            var doc = (Owner as vdPrimary)?.Document;
            if (f.Document == null && doc != null) f.Document = doc;
        }
        // the last figure that has a defining point within 'aperture' (at least 1e-6) of the point
        public vdFigure SnapPointEntity(gPoint p, short aperture)
        {
            double tol = Math.Max(aperture, 1e-6);
            for (int i = items.Count - 1; i >= 0; i--) if (items[i].GetPoints().Any(q => q.Distance2D(p) <= tol)) return items[i];
            return null;
        }
        // a new insert of the block, placed, scaled and turned as given, with its attributes
        public vdFigures.vdInsert AppendInsert(string blockName, gPoint position, double sx, double sy, double sz, double rotation)
            => AppendInsert(((Owner as vdPrimary)?.Document)?.Blocks.FindName(blockName), position, sx, sy, sz, rotation);
        public vdFigures.vdInsert AppendInsert(vdBlock block, gPoint position, double sx, double sy, double sz, double rotation)
        {
            var doc = (Owner as vdPrimary)?.Document ?? block?.Document;
            var ins = new vdFigures.vdInsert(doc) { Block = block, InsertionPoint = position.Clone(), Xscale = sx, Yscale = sy, Zscale = sz, Rotation = rotation };
            ins.CreateDefaultAttributes(); AddItem(ins);
            return ins;
        }
    }

    public abstract class vdNamedCollection<T> : vdCollection<T> where T : vdPrimary
    {
        protected vdNamedCollection(vdDocument doc) { Document = doc; }
        protected vdNamedCollection() { }
        public vdDocument Document { get; }
        protected abstract string NameOf(T item);
        protected abstract T Create(string name);
        public T FindName(string name) => name == null ? null : items.FirstOrDefault(i => string.Equals(NameOf(i), name, StringComparison.OrdinalIgnoreCase));
        public T this[string name] => FindName(name);
        public T Add(string name) { var x = FindName(name); if (x == null) { x = Create(name); AddItem(x); } return x; }
        protected override void OnAdded(T item) { if (item.Document == null) item.Document = Document; }
    }

    public class vdLayers : vdNamedCollection<vdLayer>
    {
        public vdLayers(vdDocument doc) : base(doc) { }
        public vdLayers() { }
        public double IncrementalReductionHeight { get; set; } = 1.0;
        protected override string NameOf(vdLayer l) => l.Name;
        protected override vdLayer Create(string name) => new vdLayer(Document, name);
    }

    public class vdBlocks : vdNamedCollection<vdBlock>
    {
        public vdBlocks(vdDocument doc) : base(doc) { }
        public vdBlocks() { }
        public bool TryGetBlock(string name, out vdBlock block) { block = FindName(name); return block != null; }
        public vdBlock GetBlock(string name) => FindName(name);
        public int IndexOf(string name) => IndexOf(FindName(name));
        protected override string NameOf(vdBlock b) => b.Name;
        protected override vdBlock Create(string name) => new vdBlock(Document, name);
        // new polyline / text on the layer, placed in the owner block when one is given, else in the active layout
        public vdPrimaryPolyline addPolyline(vdLayer layer, vdPrimary owner) => Place(new vdPrimaryPolyline(Document), layer, owner);
        public vdPrimaryText addText(vdLayer layer, vdPrimary owner) => Place(new vdPrimaryText(Document), layer, owner);
        T Place<T>(T f, vdLayer layer, vdPrimary owner) where T : vdFigure
        {
            f.Layer = layer ?? Document.ActiveLayer;
            if (owner is vdBlock b) b.Entities.AddItem(f); else Document.ActiveLayOut.Entities.AddItem(f);
            return f;
        }
    }

    public class vdTextstyles : vdNamedCollection<vdTextstyle>
    {
        public vdTextstyles(vdDocument doc) : base(doc) { }
        public vdTextstyles() { }
        protected override string NameOf(vdTextstyle t) => t.Name;
        protected override vdTextstyle Create(string name) => new vdTextstyle(Document, name);
    }

    public class vdLineTypes : vdNamedCollection<vdLineType>
    {
        public vdLineTypes(vdDocument doc) : base(doc) { }
        public vdLineTypes() { }
        protected override string NameOf(vdLineType t) => t.Name;
        protected override vdLineType Create(string name) => new vdLineType(Document, name);
    }

    public class vdDimStyles : vdNamedCollection<vdDimStyle>
    {
        public vdDimStyles(vdDocument doc) : base(doc) { }
        public vdDimStyles() { }
        protected override string NameOf(vdDimStyle t) => t.Name;
        protected override vdDimStyle Create(string name) => new vdDimStyle(Document, name);
    }

    public class vdDimstyles : vdDimStyles { }

    public static class vdObjects
    {
        // prefix of names given to anonymous blocks
        public const string AutoNamePrefix = "*U";
    }

    public class vdImages : vdCollection<vdPrimary> { }
    public class vdHatchPatterns : vdCollection<vdPrimary> { }

    public class vdSelection : vdEntities { }
}
