using System.Collections.Generic;
using AldaVio.ProjectFile.DAL;

namespace AldaVio.TALDAREN
{
	// What the circuit search (CircuitFinderv1) reads from a backbone finder: the backbones of the route between
	// FromSys and ToSys, one finder standing on each.
	public partial class BackBoneFinder
	{
		private int count;
		private Cables current;

		/// <summary>The number of strands whose backbones the finder gives.</summary>
		public int Count
		{
			get { return count; }
			set { count = value; }
		}

		/// <summary>The backbone that this finder stands on.</summary>
		public Cables Current
		{
			get { return current; }
		}

		/// <summary>
		/// The backbones that a strand of the circuit runs over, in order from FromSys, each as a finder standing on it;
		/// every strand follows the one route found between FromSys and ToSys (searched for at the first call). Empty when
		/// the two systems are not set or no route joins them.
		/// </summary>
		public List<BackBoneFinder> Item(int strand)
		{
			List<BackBoneFinder> backbones = new List<BackBoneFinder>();
			if (this.winners == null && this.fromSys != null && this.toSys != null)
			{
				if (this.start_point == null)
				{
					this.start_point = new Vertex(this.toSys.Port, this.toSys.PortRange);
				}
				FindBackbonesFromHere(this.fromSys, this.toSys);
			}
			if (this.winners != null && this.winners.Count > 0)
			{
				foreach (Link l in this.winners[0])
				{
					BackBoneFinder finder = new BackBoneFinder(this.ws);
					finder.current = l.Value;
					backbones.Add(finder);
				}
			}
			return backbones;
		}
	}
}
