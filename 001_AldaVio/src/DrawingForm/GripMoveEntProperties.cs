using VectorDraw.Professional.vdObjects;
using VectorDraw.Geometry;

namespace AldaVio.DrawingForm
{
   /// <summary>
   /// Pairs an entity handle with a vertex set for a grip move.
   /// </summary>
   public class GripMoveEntProperties
   {

      private vdHandle m_Handle;

      private Vertexes m_Verts;

      #region Public Properties

      /// <summary>
      /// Both accessors store and return the given value as is, with no copy and no null check.
      /// </summary>
      public vdHandle Handle
      {
         get
         {

            return m_Handle;

         }

         set
         {

            m_Handle = value;
         }

      }

      public Vertexes Verts
      {

         get
         {

            return m_Verts;

         }


         set
         {

            m_Verts = value;

         }
      }


      #endregion
   }
}
