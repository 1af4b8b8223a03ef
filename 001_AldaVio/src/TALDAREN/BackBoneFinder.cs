using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using AldaVio.ProjectFile.DAL;

namespace AldaVio.TALDAREN
{
	public partial class BackBoneFinder
	{
		private List<string> visited_locations;
		public List<string> VisitedLocations
		{
			get { return visited_locations; }
			set { visited_locations = value; }
		}

		private List<string> visited_ports;

		private List<Cables> visited_backbones;
		public List<Cables> VisitedBackbones
		{
			get { return visited_backbones; }
			set { visited_backbones = value; }
		}

		private List<Stack<Link>> winners;
		public List<Stack<Link>> Winners
		{
			get { return winners; }
			set { winners = value; }
		}

		private Workspace ws;

		internal List<Link> possible_routes = new List<Link>();

		/// <summary>
		/// Static, so cancelling any finder stops every running search; FindBackbonesFromHere
		/// clears it again at the start.
		/// </summary>
		private static bool cancel_requested = false;
		public event ProgressHandler Progress;
		public event ProgressHandler RouteFound;

		public Vertex StartPoint
		{
			get { return start_point; }
			set { start_point = value; }
		}
		private Vertex start_point;

		public Systems FromSys
		{
			get { return fromSys; }
			set { fromSys = value; }
		}
		private Systems fromSys;

		public Systems ToSys
		{
			get { return toSys; }
			set { toSys = value; }
		}
		private Systems toSys;

		public BackBoneFinder(Workspace ws)
		{
			this.ws = ws;
			VisitedLocations = new List<string>();
			VisitedBackbones = new List<Cables>();
		}

		private void SetLookingFor()
		{

		}

		/// <summary>
		/// Always true and ignores assignment, so the search stops at the first route found.
		/// </summary>
		public bool OneWinnerOnly
		{
			get { return true; }
			set { }
		}

		public bool LeastLinks
		{
			get { return true; }
			set { }
		}

		public void CancelCurrentOperation()
		{
			cancel_requested = true;
		}

		public int SearchDepth
		{
			get { return searchDepth; }
			set { searchDepth = value; }
		}
		/// <summary>
		/// Zero means no depth limit; otherwise only stacks shorter than this are extended.
		/// </summary>
		private int searchDepth = 0;

		public long MaxIterations
		{
			get { return maxIterations; }
			set { maxIterations = value; }
		}
		private long maxIterations = 10000;

		private bool found_route = false;
		private bool searching = false;
		private long iterations = 0;
		public void FindBackbonesFromHere(Systems fromSys, Systems toSys)
		{
			cancel_requested = false;
			iterations = 0;
			found_route = false;
			possible_routes.Clear();

			this.fromSys = fromSys;
			this.toSys = toSys;

			BackboneHelper bbh = new BackboneHelper(this.ws);
			List<Cables> all_backbones = bbh.GetBackboneSourcesWithPortRanges(this.fromSys);
			foreach (Cables c in bbh.GetBackboneCollectionFromPrefix(""))
				if (!all_backbones.Exists(b => b.CableGuid == c.CableGuid)) all_backbones.Add(c);
			foreach (Cables c in all_backbones)
			{
				Systems sys_source = this.ws.DataAccess.SystemsCollection.FirstOrDefault(s => s.SysName == c.FromSys);
				Systems sys_target = this.ws.DataAccess.SystemsCollection.FirstOrDefault(s => s.SysName == c.ToSys);

				if ((sys_source != null) && (sys_target != null))
				{
					// Left is the target system's (Port, PortRange) and Right the source's; cables
					// naming an unknown system are dropped.
					Link l = new Link(c, new Vertex(sys_target.Port, sys_target.PortRange), new Vertex(sys_source.Port, sys_source.PortRange));
					possible_routes.Add(l);
				}
			}

			if (this.start_point != null)
			{
				winners = new List<Stack<Link>>();
				Vertex v;
				foreach (Link l in possible_routes)
				{
					if (cancel_requested) break;
					if (!l.Right.Equals(new Vertex(this.fromSys.Port, this.fromSys.PortRange))) continue;
					// Search walks outward from start_point and succeeds on reaching v; if
					// start_point is the source end itself, the single link already counts as a
					// route.
					if ((l.Right.X == this.start_point.X) && (l.Right.Y == this.start_point.Y))
					{
						v = l.Right;
					}
					else
					{
						v = l.Left;
					}
					Stack<Link> r = new Stack<Link>();
					r.Push(l);
					Search(r, v, this.start_point);
					if (found_route)
					{
						if (OneWinnerOnly)
						{
							break;
						}
					}
				}

				if (this.winners.Count > 0)
				{
					// Copying a Stack reverses its order, so Peek on a winner returns the first
					// link pushed, the one that started this route.
					Link l = this.winners[0].Peek();
					if (this.RouteFound != null)
					{
						ProgressHandlerArgs phargs = new ProgressHandlerArgs((int)this.iterations, (int)this.maxIterations, l.Value.Number);
						this.RouteFound(this, phargs);
					}
				}
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("Need to click a start position");
			}
		}

		/// <summary>
		/// Depth-first search: sp is the fixed goal, and ep is the current end of the path held in
		/// stack.
		/// </summary>
		public void Search(Stack<Link> stack, Vertex sp, Vertex ep)
		{

			StringBuilder location = new StringBuilder();

			foreach (Link l in stack)
			{
				location.Append(l.Left.ToString() + ":" + l.Right.ToString() + ":" + l.Value.Number + ".");
			}

			iterations++;
			// Exceeding the limit also ends the loop over start links in FindBackbonesFromHere.
			if (iterations > maxIterations) { cancel_requested = true; }

			if (cancel_requested) { return; }

			if (!found_route)
			{
				VisitedLocations.Add(location.ToString());
			}
			else
			{
				if (OneWinnerOnly) { return; }
			}

			if (this.Progress != null)
			{
				ProgressHandlerArgs args = new ProgressHandlerArgs((int)iterations, (int)maxIterations);
				this.Progress(this, args);
			}

			// Lets the UI process events during the search, so progress shows and a cancel request
			// can run.
			System.Windows.Forms.Application.DoEvents();
			if ((stack.Count < this.searchDepth) || (this.searchDepth == 0))
			{
				//if the starting point and the base point is the same, we are done...
				if ((stack.Count > 0) && (sp.Equals(ep)))
				{
					winners.Add(new Stack<Link>(stack));
					found_route = true;
				}

				//keep looking at the link that fits the left and right points we are...
				foreach (Link l in possible_routes)
				{
					bool intersects = false;
					// A candidate is rejected when a stacked link touching ep already joins the
					// same SheetName and ToSheetName pair.
					foreach (Link link in stack)
					{
						if (link.Left.Equals(ep))
						{
							if ((link.Value.SheetName == l.Value.SheetName) && (link.Value.ToSheetName == l.Value.ToSheetName))
							{
								intersects = true;
								break;
							}
						}
						if (link.Right.Equals(ep))
						{
							if ((link.Value.SheetName == l.Value.SheetName) && (link.Value.ToSheetName == l.Value.ToSheetName))
							{
								intersects = true;
								break;
							}
						}
					}

					// Links may be followed in either direction; stack.Contains compares Link
					// references.
					if ((l.Left.Equals(ep)) && (!intersects) && (!stack.Contains(l)) && (!VisitedBackbones.Contains(l.Value)))
					{
						stack.Push(l);
						Search(stack, sp, l.Right);
						stack.Pop();
					}
					else if ((l.Right.Equals(ep)) && (!intersects) && (!stack.Contains(l)) && (!VisitedBackbones.Contains(l.Value)))
					{
						stack.Push(l);
						Search(stack, sp, l.Left);
						stack.Pop();
					}
				}
			}

		}
	}
}
