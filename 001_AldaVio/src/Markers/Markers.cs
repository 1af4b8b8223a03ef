using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VectorDraw.Professional.ComponentModel;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.dObjects;
using VectorDraw.Professional.vdColors;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;

namespace AldaVio.Markers
{
    public class Arrow1RightCircle : MarkerProviderBase
    {
        /// <summary>
        ///   This method can be overridden to create a different type of arrow. 
        /// </summary>
        public override void Draw(double orginX, double orginY, double size, vdLayer layer, vdBlock block)
        {

            vdCircle c = new vdCircle();
            // The circle starts at the origin and ends at orginX + size / 2. With size 12 the
            // centre is at orginX + 3, the radius is 3, and the circle spans orginX to orginX + 6.
            c.Center = new gPoint(orginX + size * 3 / 12.0, orginY, 0);
            c.Radius = size * 3 / 12.0;
            // Defaults are applied before the colour and layer are set, so this marker's own
            // colour and layer are the values that stay on the entity.
            c.setDocumentDefaults();
            // byEntity makes the circle show this.Color rather than a colour taken from its layer.
            c.colorMethod = colorMethodType.byEntity;
            c.Color = this.Color;
            c.LayerIndex = 255;
            c.Layer = layer;
            block.entities.AddItem(c);

            System.Collections.Generic.List<gPoint> points = new System.Collections.Generic.List<gPoint>();

            // The triangle's base is the circle's vertical diameter and its tip is the circle's
            // far right point. With size 12 the points are (3,-3), (6,0) and (3,3) relative to the
            // origin.
            points.Add(new gPoint(orginX + size * 3 / 12.0, orginY + -(size * 3 / 12.0)));
            points.Add(new gPoint(orginX + size * 6 / 12.0, orginY));
            points.Add(new gPoint(orginX + size * 3 / 12.0, orginY + size * 3 / 12.0));

            TriangleMarker(orginX, orginY, size, layer, block, points);

        }
    }

    public class Arrow2RightCircle : MarkerProviderBase
    {
        /// <summary>
        ///   This method can be overridden to create a different type of arrow. 
        /// </summary>
        public override void Draw(double orginX, double orginY, double size, vdLayer layer, vdBlock block)
        {


            vdCircle c = new vdCircle();

            // The same proportions written in eighths. With size 8 the centre is at orginX + 2,
            // the radius is 2, and the circle spans orginX to orginX + 4.
            c.Center = new gPoint(orginX + size * 2 / 8.0, orginY, 0);
            c.Radius = size * 2 / 8.0;
            c.setDocumentDefaults();
            c.colorMethod = colorMethodType.byEntity;
            c.Color = this.Color;
            c.LayerIndex = 255;
            c.Layer = layer;
            block.entities.AddItem(c);




            System.Collections.Generic.List<gPoint> points = new System.Collections.Generic.List<gPoint>();

            // Tip at orginX + size / 2 on the circle's far right point. With size 8 the points are
            // (2,-2), (4,0) and (2,2) relative to the origin.
            points.Add(new gPoint(orginX + size * 2 / 8.0, orginY + -(size * 2 / 8.0)));
            points.Add(new gPoint(orginX + size * 4 / 8.0, orginY));
            points.Add(new gPoint(orginX + size * 2 / 8.0, orginY + size * 2 / 8.0));
            TriangleMarker(orginX, orginY, size, layer, block, points);

        }
    }

    public class Arrow1LeftCircle : MarkerProviderBase
    {
        /// <summary>
        ///   This method can be overridden to create a different type of arrow. 
        /// </summary>
        public override void Draw(double orginX, double orginY, double size, vdLayer layer, vdBlock block)
        {
            vdCircle c = new vdCircle();
            // Mirror image of Arrow1RightCircle. The circle spans orginX - size / 2 to orginX,
            // which is orginX - 6 to orginX with size 12.
            c.Center = new gPoint(orginX - size*3 / 12.0, orginY, 0);
            c.Radius = size*3 / 12.0;
            c.setDocumentDefaults();
            c.colorMethod = colorMethodType.byEntity;
            c.Color = this.Color;
            c.LayerIndex = 255;
            c.Layer = layer;
            block.entities.AddItem(c);

            List<gPoint> points = new System.Collections.Generic.List<gPoint>();
            points.Add(new gPoint(orginX - size*3 / 12.0, orginY + -(size*3 / 12.0)));
            // The tip points left, at the circle's far left point.
            points.Add(new gPoint(orginX - size*6 / 12.0, orginY));
            points.Add(new gPoint(orginX - size*3 / 12.0, orginY + size*3 / 12.0));

            TriangleMarker(orginX, orginY, size, layer, block, points);
        }
    }

    public class Arrow2LeftCircle : MarkerProviderBase
    {
        /// <summary>
        ///   This method can be overridden to create a different type of arrow. 
        /// </summary>
        public override void Draw(double orginX, double orginY, double size, vdLayer layer, vdBlock block)
        {

            vdCircle c = new vdCircle();
            // With size 8 the circle spans orginX - 4 to orginX.
            c.Center = new gPoint(orginX - size*2 / 8.0, orginY, 0);
            c.Radius = size*2 / 8.0;
            c.setDocumentDefaults();
            c.colorMethod = colorMethodType.byEntity;
            c.Color = this.Color;
            c.LayerIndex = 255;
            c.Layer = layer;
            block.entities.AddItem(c);

            List<gPoint> points = new System.Collections.Generic.List<gPoint>();

            points.Add(new gPoint(orginX - size*2 / 8.0, orginY + -(size*2 / 8.0)));
            // The tip is at orginX - size / 2, the circle's far left point.
            points.Add(new gPoint(orginX - size*4 / 8.0, orginY));
            points.Add(new gPoint(orginX - size*2 / 8.0, orginY + size*2 / 8.0));

            TriangleMarker(orginX, orginY, size, layer, block, points);
        }
    }

    public class ArrowBox : MarkerProviderBase
    {
        /// <summary>
        ///   This method can be overridden to create a different type of arrow. 
        /// </summary>
        public override void Draw(double orginX, double orginY, double size, vdLayer layer, vdBlock block)
        {

            double m_Height = 10;
            // Only the length scales with size; the height stays at m_Height, 10 drawing units,
            // for any size. With size 1 the box spans orginX - 10 to orginX + 10 and orginY - 5 to
            // orginY + 5.
            double SideSize = size * 20;
            double WidSide = m_Height;

            List<gPoint> plist = new List<gPoint>();


            plist.Add(new gPoint(orginX + SideSize / 2, orginY + (WidSide / 2)));
            // The inner divider sits m_Height in from the right end, at orginX + size * 10 - 10.
            // With size 1 that is orginX itself; below size 1 it passes the centre, and at size
            // 0.5 it lands on the left edge.
            plist.Add(new gPoint(orginX + (SideSize / 2) - m_Height, orginY + (WidSide / 2)));
            plist.Add(new gPoint(orginX + (SideSize / 2) - m_Height, orginY - (WidSide / 2)));
            plist.Add(new gPoint(orginX + (SideSize / 2) - m_Height, orginY - (WidSide / 2)));
            plist.Add(new gPoint(orginX - (SideSize / 2), orginY - (WidSide / 2)));
            plist.Add(new gPoint(orginX - (SideSize / 2), orginY + (WidSide / 2)));
            plist.Add(new gPoint(orginX - (SideSize / 2), orginY + (WidSide / 2)));
            plist.Add(new gPoint(orginX + (SideSize / 2) - m_Height, orginY + (WidSide / 2)));


            PolyGone(orginX, orginY, size, layer, block, plist);

        }

    }

    public class ArrowBoxLeft : MarkerProviderBase
    {
        /// <summary>
        ///   This method can be overridden to create a different type of arrow. 
        /// </summary>
        public override void Draw(double orginX, double orginY, double size, vdLayer layer, vdBlock block)
        {

            double m_Height = 10;
            double SideSize = size * 20;
            double WidSide = m_Height;

            List<gPoint> plist = new List<gPoint>();

            plist.Add(new gPoint(orginX - SideSize / 2, orginY + (WidSide / 2)));
            // Mirror of the right-hand box: the divider sits m_Height in from the left end, at
            // orginX - size * 10 + 10, and moves the same way for sizes below 1.
            plist.Add(new gPoint(orginX - (SideSize / 2) + m_Height, orginY + (WidSide / 2)));
            plist.Add(new gPoint(orginX - (SideSize / 2) + m_Height, orginY - (WidSide / 2)));
            plist.Add(new gPoint(orginX - (SideSize / 2) + m_Height, orginY - (WidSide / 2)));
            plist.Add(new gPoint(orginX + (SideSize / 2), orginY - (WidSide / 2)));
            plist.Add(new gPoint(orginX + (SideSize / 2), orginY + (WidSide / 2)));
            plist.Add(new gPoint(orginX + (SideSize / 2), orginY + (WidSide / 2)));
            plist.Add(new gPoint(orginX - (SideSize / 2) + m_Height, orginY + (WidSide / 2)));


            PolyGone(orginX, orginY, size, layer, block, plist);



        }
    }

    public class ArrowBoxRight : MarkerProviderBase
    {
        /// <summary>
        ///   This method can be overridden to create a different type of arrow. 
        /// </summary>
        public override void Draw(double orginX, double orginY, double size, vdLayer layer, vdBlock block)
        {

            double m_Height = 10;
            double SideSize = size * 20;
            double WidSide = m_Height;

            List<gPoint> plist = new List<gPoint>();

            plist.Add(new gPoint(orginX + SideSize / 2, orginY + (WidSide / 2)));
            // Same outline as ArrowBox, with the divider m_Height in from the right end.
            plist.Add(new gPoint(orginX + (SideSize / 2) - m_Height, orginY + (WidSide / 2)));
            plist.Add(new gPoint(orginX + (SideSize / 2) - m_Height, orginY - (WidSide / 2)));
            plist.Add(new gPoint(orginX + (SideSize / 2) - m_Height, orginY - (WidSide / 2)));
            plist.Add(new gPoint(orginX - (SideSize / 2), orginY - (WidSide / 2)));
            plist.Add(new gPoint(orginX - (SideSize / 2), orginY + (WidSide / 2)));
            plist.Add(new gPoint(orginX - (SideSize / 2), orginY + (WidSide / 2)));
            plist.Add(new gPoint(orginX + (SideSize / 2) - m_Height, orginY + (WidSide / 2)));

            PolyGone(orginX, orginY, size, layer, block, plist);
        }
    }

    public class ArrowBoxSolid : MarkerProviderBase
    {

        /// <summary>
        /// This method can be overridden to create a different type of arrow. 
        /// </summary>
        public override void Draw(double orginX, double orginY, double size, vdLayer layer, vdBlock block)
        {



            double m_Height = 10;
            double SideSize = size * 20;
            double WidSide = m_Height;

            List<gPoint> plist = new List<gPoint>();


            plist.Add(new gPoint(orginX + SideSize / 2, orginY + (WidSide / 2)));
            plist.Add(new gPoint(orginX + (SideSize / 2) - m_Height, orginY + (WidSide / 2)));
            plist.Add(new gPoint(orginX + (SideSize / 2) - m_Height, orginY - (WidSide / 2)));
            plist.Add(new gPoint(orginX + (SideSize / 2) - m_Height, orginY - (WidSide / 2)));
            plist.Add(new gPoint(orginX - (SideSize / 2), orginY - (WidSide / 2)));
            plist.Add(new gPoint(orginX - (SideSize / 2), orginY + (WidSide / 2)));
            plist.Add(new gPoint(orginX - (SideSize / 2), orginY + (WidSide / 2)));
            plist.Add(new gPoint(orginX + (SideSize / 2) - m_Height, orginY + (WidSide / 2)));


        }

    }


    public class ArrowBoxLeftSolid : MarkerProviderBase
    {
        /// <summary>
        ///   This method can be overridden to create a different type of arrow. 
        /// </summary>
        public override void Draw(double orginX, double orginY, double size, vdLayer layer, vdBlock block)
        {

            double m_Height = 10;
            double SideSize = size * 20;
            double WidSide = m_Height;

            List<gPoint> plist = new List<gPoint>();

            plist.Add(new gPoint(orginX - SideSize / 2, orginY + (WidSide / 2)));
            plist.Add(new gPoint(orginX - (SideSize / 2) + m_Height, orginY + (WidSide / 2)));
            plist.Add(new gPoint(orginX - (SideSize / 2) + m_Height, orginY - (WidSide / 2)));
            plist.Add(new gPoint(orginX - (SideSize / 2) + m_Height, orginY - (WidSide / 2)));
            plist.Add(new gPoint(orginX + (SideSize / 2), orginY - (WidSide / 2)));
            plist.Add(new gPoint(orginX + (SideSize / 2), orginY + (WidSide / 2)));
            plist.Add(new gPoint(orginX + (SideSize / 2), orginY + (WidSide / 2)));
            plist.Add(new gPoint(orginX - (SideSize / 2) + m_Height, orginY + (WidSide / 2)));
        }
    }

    public class ArrowBoxRightSolid : MarkerProviderBase
    {

        /// <summary>
        ///   This method can be overridden to create a different type of arrow. 
        /// </summary>
        public override void Draw(double orginX, double orginY, double size, vdLayer layer, vdBlock block)
        {

            double m_Height = 10;
            double SideSize = size * 20;
            double WidSide = m_Height;

            List<gPoint> plist = new List<gPoint>();

            plist.Add(new gPoint(orginX + SideSize / 2, orginY + (WidSide / 2)));
            plist.Add(new gPoint(orginX + (SideSize / 2) - m_Height, orginY + (WidSide / 2)));
            plist.Add(new gPoint(orginX + (SideSize / 2) - m_Height, orginY - (WidSide / 2)));
            plist.Add(new gPoint(orginX + (SideSize / 2) - m_Height, orginY - (WidSide / 2)));
            plist.Add(new gPoint(orginX - (SideSize / 2), orginY - (WidSide / 2)));
            plist.Add(new gPoint(orginX - (SideSize / 2), orginY + (WidSide / 2)));
            plist.Add(new gPoint(orginX - (SideSize / 2), orginY + (WidSide / 2)));
            plist.Add(new gPoint(orginX + (SideSize / 2) - m_Height, orginY + (WidSide / 2)));
        }




    }
    /// <summary>
    /// Implements an IEnumerable type
    /// </summary>
    public class MarkerList : IEnumerable<MarkerProviderBase>
    {
        /// <summary>
        /// Sort replaces this list rather than reordering it, so an enumeration already running
        /// keeps walking the old order.
        /// </summary>
        List<MarkerProviderBase> m_Arrows;
        vdDocument m_Document;

        /// <summary>
        /// Setting the document does not rebuild the list. Call Reset to load the providers of the
        /// new document.
        /// </summary>
        public vdDocument TheDocument
        {
            get
            {
                return this.m_Document;
            }
            set
            {
                this.m_Document = value;
            }
        }

        public MarkerList(vdDocument doc)
        {
            m_Document = doc;

            m_Arrows = new List<MarkerProviderBase>();

            // After construction the list holds the ten built-in markers plus whatever the
            // document supplies.
            Reset();
        }

        /// <summary>
        /// Discards every provider, including ones added with Add. It then reloads the document's
        /// markers and the ten built-in ones and sorts them by Name, so indexes taken before a
        /// Reset may point to different providers afterwards.
        /// </summary>
        public void Reset()
        {
            m_Arrows.Clear();

            MarkerProviderBase[] providers = MarkerProviders.EntityBasedMarkers(m_Document);
            foreach (MarkerProviderBase p in providers)
            {
                m_Arrows.Add(p);
            }
            m_Arrows.Add(new ArrowBoxLeft());
            m_Arrows.Add(new ArrowBoxRight());
            m_Arrows.Add(new ArrowBox());
            m_Arrows.Add(new ArrowBoxLeftSolid());
            m_Arrows.Add(new ArrowBoxRightSolid());
            m_Arrows.Add(new ArrowBoxSolid());
            m_Arrows.Add(new Arrow1RightCircle());
            m_Arrows.Add(new Arrow2RightCircle());
            m_Arrows.Add(new Arrow1LeftCircle());
            m_Arrows.Add(new Arrow2LeftCircle());



            //Sorts Markerproviders by NAME
            Sort();
        }

        /// <summary>
        /// The index follows the order as of the last Sort. An index out of range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public MarkerProviderBase this[int index]
        {
            get
            {
                return m_Arrows[index];
            }
        }


        /// <summary>
        /// Appends without sorting. The item stays at the end until Sort or Reset runs, and
        /// duplicate names are accepted.
        /// </summary>
        public void Add(MarkerProviderBase item)
        {
            m_Arrows.Add(item);
        }

        public void RemoveAt(int index)
        {
            m_Arrows.RemoveAt(index);
        }

        public void RemoveAll()
        {
            m_Arrows.Clear();
        }

        public void Sort()
        {
            // OrderBy is stable, so providers with equal names keep their relative order. The
            // default string comparer is culture-sensitive, unlike the invariant match in
            // FindName.
            m_Arrows = m_Arrows.OrderBy(o => o.Name).ToList();
        }

        public int Count
        {
            get
            {
                return m_Arrows.Count;
            }
        }
        public MarkerProviderBase FindName(string name)
        {
            // The match ignores case and returns the first provider in list order, or null when
            // none matches. Every provider's Name must be non-null, or this throws
            // NullReferenceException.
            return (from a in m_Arrows where a.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase) select a).FirstOrDefault();

        }
        #region IEnumerable<MarkerProviderBase> Members

        /// <summary>
        /// Walks the list held when enumeration starts. Add or RemoveAt during the walk makes the
        /// next step throw InvalidOperationException.
        /// </summary>
        public IEnumerator<MarkerProviderBase> GetEnumerator()
        {
            foreach (MarkerProviderBase m in m_Arrows)
            {
                yield return m;
            }


        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion

    }



}
