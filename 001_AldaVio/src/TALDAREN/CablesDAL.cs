using System.Collections.Generic;
using System.Linq;
using AldaVio.ProjectFile.DAL;

namespace AldaVio.TALDAREN
{
	/// <summary>The cable look-ups of the circuit search, on the open project's cables.</summary>
	public static class CablesDAL
	{
		/// <summary>
		/// The cables that go on from the far end of a cable: those that leave its destination system, on the same
		/// connection when it has one, in strand order.
		/// </summary>
		public static CablesCollection GetNextDownStreamCable(int? conn, string systemOri, string systemDest)
		{
			CablesCollection col = new CablesCollection();
			col.Query.Where(col.Query.SystemOri == systemDest);
			if (conn != null)
			{
				col.Query.Where(col.Query.Conn == conn);
			}
			col.Query.OrderBy(col.Query.Strand.Ascending);
			col.Query.Load();
			return col;
		}

		/// <summary>
		/// Adds to the list the backbones upstream of a cable: the backbone that arrives at its origin system, the one
		/// that arrives at that one's origin, and so on; a backbone already in the list is not added again.
		/// </summary>
		public static void AddBackBoneCablesToList(Cables cable, List<PossibleCircuitItem> list)
		{
			if (cable == null)
			{
				return;
			}
			string system = cable.SystemOri;
			while (true)
			{
				CablesCollection col = new CablesCollection();
				col.Query.Where(col.Query.IsBackBone == true, col.Query.SystemDest == system);
				col.Query.Load();
				Cables backbone = col.FirstOrDefault(c => !list.Any(p => p.Cable != null && p.Cable.CableGuid == c.CableGuid));
				if (backbone == null)
				{
					return;
				}
				list.Add(new PossibleCircuitItem(backbone, list.Count, 0, false, list.Count));
				system = backbone.SystemOri;
			}
		}
	}
}
