using System;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using System.Collections.Generic;
using QWhale.Editor;
using QWhale;
using DevExpress.XtraSplashScreen;
using AldaVio.ProjectFile;
using AldaVio.ProjectFile.DAL;

namespace AldaVio.TALDAREN
{
	/// <summary>
	/// Summary description for CircuitFinderv1.
	/// </summary>
	public class CircuitFinderv1
	{
		Workspace m_ws;
		/// <summary>
		/// Rebuilt as a new empty list at the start of every FindCircuit call, so results from an
		/// earlier search are not carried into the next one.
		/// </summary>
		List<PossibleCircuitItem> m_CandidateRoutes;
		bool m_BackBoneOnly;
		bool m_ShowFailures;
		int m_StartingOrdinal;

		Systems m_FirstSysName;
		public event ProgressHandler Progress;
		Systems m_UltimateSysName;

		/// <summary>
		/// Only used to scale progress reports in FindCircuit, where the larger of the two values
		/// is the maximum and the smaller is the minimum.
		/// </summary>
		int m_MaxBackboneCount;
		int m_MinBackboneCount;
		int m_mCandidateRouteCount;
		int m_mCandidatesThatFailCount;

		BackBoneFinder m_BackboneFinder;

		List<string> m_PossibleBackboneNames;

		private void OnProgress(object sender, ProgressEventArgs pe)
		{
			if (Progress != null)
				Progress(sender, pe);
		}

		public enum CircuitFinderResults
		{
			Found,NotFound
		}
		#region Constructors
		public CircuitFinderv1(Workspace ws)
		{
			m_ws = ws;
		}
		#endregion

		#region Properties
		List<PossibleCircuitItem> CandidateRoutes
		{
			get{return m_CandidateRoutes;}
			set{m_CandidateRoutes = value;}
		}

		public bool BackBonesOnly
		{
			get{return m_BackBoneOnly;}
			set{m_BackBoneOnly = value;}
		}

		public bool ShowFailures
		{
			get{return m_ShowFailures;}
			set{m_ShowFailures = value;}
		}

		public int StartingOrdinal
		{
			get{return m_StartingOrdinal;}
			set{m_StartingOrdinal = value;}
		}

		public Systems FirstSysName
		{
			get{return m_FirstSysName;}
			set{m_FirstSysName = value;}
		}

		public Systems UltimateSysName
		{
			get{return m_UltimateSysName;}
			set{m_UltimateSysName = value;}
		}

		public int MaxBackboneCount
		{
			get{return m_MaxBackboneCount;}
			set{m_MaxBackboneCount = value;}
		}

		public int MinBackboneCount
		{
			get{return m_MinBackboneCount;}
			set{m_MinBackboneCount = value;}
		}

		public int CandidateRouteCount
		{
			get{return m_mCandidateRouteCount;}
			set{m_mCandidateRouteCount = value;}
		}

		public int CandidatesThatFailCount
		{
			get{return m_mCandidatesThatFailCount;}
			set{m_mCandidatesThatFailCount = value;}
		}
		#endregion Properties

		#region Properties
		public BackBoneFinder BackboneFinder
		{
			get{return m_BackboneFinder;}
			set{m_BackboneFinder = value;}
		}

		#endregion Properties


		#region Methods
		List<PossibleCircuitItem> GetBackBoneCablesBetween(List<PossibleCircuitItem> fCbl, int BackBoneOrdNo, string backBoneone)
		{
			// Each finder returned for this ordinal carries one cable in Current, and those cables
			// are gathered into one collection.
			List<BackBoneFinder> lBbf = BackboneFinder.Item( BackBoneOrdNo );		// get a list of backbones between the two systems
			CablesCollection cblsB = new CablesCollection();
			foreach( BackBoneFinder bbf in lBbf )
				cblsB.Add( bbf.Current as Cables );

			LightWorkspace lws = m_ws as LightWorkspace;
			if( lws == null ) 
				return null;

			// Relative ordinals are taken from the lowest ordinal in the group, so ordinals 7, 8
			// and 9 become backbone ordinals 0, 1 and 2.
			int minOrd = int.MaxValue;
			foreach( Cables cbl in cblsB )
				minOrd = Math.Min( cbl.Ordinal, minOrd );

			List<PossibleCircuitItem> fbb = new List<PossibleCircuitItem>();
			foreach( Cables cbl in cblsB )
			{
				// Only cables whose destination is the given system are kept; the others in the
				// group are dropped.
				if( cbl.SystemDest == backBoneone )
				{
					// Pass number and circuit ordinal are both the list size at this moment, and
					// these items are never flagged as ending at the ultimate system.
					PossibleCircuitItem pc = new PossibleCircuitItem(cbl, m_CandidateRoutes.Count,cbl.Ordinal-minOrd, false,m_CandidateRoutes.Count  );
					fbb.Add(pc);
				}
			}

			return fbb;
		}

		void Add2CandidateRoutes(List<PossibleCircuitItem> alPoss,PossibleCircuitItem fCbl,PossibleCircuitItem tCbl,
			CablesCollection BackBoneCables)
		{
			// The given items go in first, then the backbone cables that start at fCbl's backbone
			// ordinal and end at tCbl's destination system.
			m_CandidateRoutes.AddRange( alPoss );
			CandidateRouteCount++;

			int BackBoneOrdNo = fCbl.BackBoneOrdinal;
			string backBoneone = tCbl.Cable.SystemDest;
			List<PossibleCircuitItem> toBacks = GetBackBoneCablesBetween( alPoss, BackBoneOrdNo,backBoneone ); 		
			CandidateRoutes.AddRange( toBacks);
		}

		public List<PossibleCircuitItem> FindCircuit(Systems firstSys, Systems ultimateSys,int strandCount,string cktBaseNo)
		{
			// The using block closes the wait dialog on every return path, including the early
			// null returns.
			using (SplashScreenManager.ShowDialog<frmWait>(AppUI.DefaultUI))
			{
				// Clearing the flag lets the strand loop below stop early if the flag is set to
				// true while the search runs.
				frmWait.Instance.repositoryItemMarqueeProgressBar1.Stopped = false;

				// State is reset before the null checks, so even a null system leaves a fresh
				// empty list and finder behind.
				CandidatesThatFailCount = 0;
				CandidateRoutes = new List<PossibleCircuitItem>();
				BackboneFinder = new BackBoneFinder(m_ws);
				BackboneFinder.FromSys = firstSys;
				BackboneFinder.ToSys = ultimateSys;

				FirstSysName = firstSys;
				UltimateSysName = ultimateSys;
				if( firstSys == null) return null;
				if( ultimateSys == null) return null;

				CablesCollection fCablesCollection= null;
				// A backbone start system is given one made-up cable, strand 1, that runs from the
				// system to itself, in place of its own cable list.
				if( firstSys.Kind != (int)AldaVio.ProjectFile.SystemKind.BACKBONE )
				{
					fCablesCollection = firstSys.Cables(0) as CablesCollection;		// returns a recordset, but they should be in order,from fibre #1 increasing..
				}
				else
				{
					fCablesCollection = new CablesCollection();
					fCablesCollection.Allocate(1);
					Cables cb = fCablesCollection.AddNew() as Cables;
					cb.Conn = 0;
					cb.Extra = 1;
					cb.SystemOri = firstSys.SysName;
					cb.SystemDest = firstSys.SysName;
					cb.Strand = 1;
					cb.End1Name = "";
					cb.End2Name = "";
					cb.IsVariable = true;
					cb.StrandCount = 1;
					cb.Total = 1;
					cb.IsPhots = true;
					cb.EqptIpOri = "";
					cb.EqptIpDest = "";
					cb.IsEtc = 0;
					cb.Priority =0;
					cb.cCable = true;
					cb.LinkedCable = false;
					cb.PowerOn = true;
				}
				// Indexed by strand number; slots below FirstIndex stay null and are skipped when
				// backbones are added later.
				PossibleCircuitItem [] pcs = new PossibleCircuitItem[strandCount];
				for( int i = firstSys.FirstIndex; i < strandCount; i++)
				{
					Cables cbl = null;
					// Strands past the real cables get a placeholder cable whose strand is
					// cktBaseNo + 100 + i, e.g. "500" and i = 3 give 603; int.Parse throws if
					// cktBaseNo is not numeric.
					if( i < fCablesCollection.Count )
						cbl = fCablesCollection[i] as Cables;
					else
					{
						cbl = new Cables(null);
						cbl.Conn = fCablesCollection.Count > 0 ? (int)((Cables)fCablesCollection[0]).Conn : 0;
						cbl.Strand =  int.Parse( cktBaseNo ) + 100 + i;
						cbl.SystemOri = firstSys.SysName;
						cbl.SystemDest = ultimateSys.SysName;
					}
					// The flag is set when this cable already ends at the ultimate system; the
					// pass number is the list size before the add.
					PossibleCircuitItem pc = new PossibleCircuitItem(cbl, m_CandidateRoutes.Count, i, ultimateSys.SysName == cbl.SystemDest,i );
					CandidateRoutes.Add( pc );
					pcs[i] = pc;
				}

				// If both ends are the same system, the strands are seeded and a finder is built,
				// but no path is walked and null is returned.
				if( ultimateSys == firstSys )
				{
					BackBoneFinder lBbf = new BackBoneFinder(m_ws );
					lBbf.Count = firstSys.StrandCount;
					lBbf.Item( 0 );
					BackboneFinder = lBbf;

					return null;
				}

				for( int i = firstSys.FirstIndex; i < strandCount; i++)
				{
					// The cancel flag is checked once per strand; breaking out still runs all the
					// steps after the loop.
					bool stopped = frmWait.Instance.repositoryItemMarqueeProgressBar1.Stopped;
					if( stopped == true )break;

					ProgressEventArgs pe ;
					int max=Math.Max(this.MaxBackboneCount ,this.MinBackboneCount );
					int min=Math.Min(this.MaxBackboneCount ,this.MinBackboneCount );

					// A zero maximum is replaced by 20000 so the progress range is never empty.
					if(max == 0)max = 20000;
					pe = new ProgressEventArgs(max,min,strandCount+UltimateSysName.StrandCount,min+i, string.Format("Current Strand {0} ",i), new Object());
					OnProgress(this, pe);			// tell interested parties about progress

					// The first loop added exactly one seed per strand in order, so strand i's
					// seed is at position i - FirstIndex.
					Cables cbl = CandidateRoutes[i - firstSys.FirstIndex].Cable;
					if( this.UltimateSysName.SysName == cbl.SystemDest )
						CandidateRoutes[i - firstSys.FirstIndex].CktOrdinal =i;

					// Only one hop is followed: the cables directly downstream of this one.
					CablesCollection cCols = CablesDAL.GetNextDownStreamCable( cbl.Conn, cbl.SystemOri, cbl.SystemDest );
					if( cCols.Count  == 0 ) 
					{	// We should have gotten either the ultimateSys System or we should have got a BackBone Cable
						if( this.UltimateSysName.SysName == cbl.SystemDest )
							CandidateRoutes[i - firstSys.FirstIndex].CktOrdinal =i;
						continue;
					}
					else
					{
						// Extra downstream branches are added as new candidates, each tagged with
						// strand i and backbone ordinal 0.
						for( int j=1; j<cCols.Count; j++ )
						{
							PossibleCircuitItem pc = new PossibleCircuitItem(cCols[j] as Cables,m_CandidateRoutes.Count,0, ultimateSys.SysName ==  ((Cables)cCols[j]).SystemDest,i);
							CandidateRoutes.Add( pc );
						}

						// The first downstream cable replaces the seed in the strand array and in
						// the list, as two separate item objects.
						pcs[i] = new PossibleCircuitItem(cCols[0] as Cables, m_CandidateRoutes.Count,0,  ultimateSys.SysName ==  ((Cables)cCols[0]).SystemDest,i);
						CandidateRoutes[i - firstSys.FirstIndex] = new PossibleCircuitItem(cCols[0] as Cables, m_CandidateRoutes.Count,0,  ultimateSys.SysName ==  ((Cables)cCols[0]).SystemDest,i);
					}
				}

				// A workspace that is not a LightWorkspace ends the search with null after the
				// walk has run.
				LightWorkspace lws = m_ws as LightWorkspace;
				if( lws == null ) 
					return null;

				List<PossibleCircuitItem> fCbl =GetBackBoneCablesBetween(new List<PossibleCircuitItem>(), 0, firstSys.SysName );	// get all the backbones in the first system from the start..

				// Now scan through the streams, following them through and eliminate duplicate backbones
				// as we go

				int backBoneOrd = 0;

				foreach( PossibleCircuitItem p in pcs )		// for each of the wires
				{
					// Backbone cables are added for each strand's current item into the same list
					// that the loops below read.
					if( p != null )
						CablesDAL.AddBackBoneCablesToList( p.Cable, CandidateRoutes );	// now add all the backbone into the list upstream
				}

				CablesCollection BackBoneCables = new CablesCollection();
				foreach( PossibleCircuitItem p in CandidateRoutes)
				{
					Cables c = p.Cable;
					// Items that touch the ultimate system at either end get circuit ordinal -2,
					// which overwrites any strand number set above.
					if( this.UltimateSysName.SysName == c.SystemDest || this.UltimateSysName.SysName ==c.SystemOri )
						p.CktOrdinal = -2;				// only consider from back to front, so skip the annotation
			
					// we have the start
					if( p.Cable.IsBackBone == true )
					{		// this is a backbone, new numbering scheme
						// One counter runs across all backbone items, so groups of 2 and 3 cables
						// get strands 1, 2 and then 3, 4, 5; an ordinal seen twice is renumbered
						// again with later values.
						List<BackBoneFinder> bcs = BackboneFinder.Item( p.BackBoneOrdinal );
						for( int j=0; j<bcs.Count; j++ )
						{
							((Cables)bcs[j].Current).Strand = ++backBoneOrd;
						}
					}
				}
				// A second pass counts the candidates that have no downstream cable; the count
				// starts again from zero on each call.
				foreach( PossibleCircuitItem p in CandidateRoutes)
				{
					Cables c = p.Cable;
					CablesCollection cCols = CablesDAL.GetNextDownStreamCable( c.Conn, c.SystemOri, c.SystemDest );
					if( cCols.Count  == 0 )
					{	// We should have gotten either the UltimateSysName or we should have got a BackBone Cable
						CandidatesThatFailCount++;
						continue;
					}
				}

				// A fresh finder, sized by the first system's strand count, replaces the one used
				// above and is exposed through BackboneFinder.
				BackBoneFinder finder = new BackBoneFinder(m_ws );
				finder.Count = firstSys.StrandCount;
				finder.Item( 0 );
				BackboneFinder = finder;

				// The caller gets the same list object that the field holds, not a copy.
				return m_CandidateRoutes;
			}
		}
		#endregion
	}

	/// <summary>
	/// Pairs one cable with its pass number, backbone ordinal, circuit ordinal (-2 marks items at
	/// the ultimate system) and a flag for whether it ends at the ultimate system.
	/// </summary>
	public class PossibleCircuitItem
	{
		Cables m_Cable;
		int m_PassNumber;
		int m_BackBoneOrdinal;
		int m_CktOrdinal;
		bool m_IsUltimateDest;

		#region Constructors
		public PossibleCircuitItem()
		{
			// A blank cable is created so that Cable is not null after default construction.
			m_Cable = new Cables(null);
		}

		public PossibleCircuitItem(Cables c, int passNo, int bbOrdNo,bool isUltimate,int cktOrdNo)
		{
			m_Cable = c;
			m_PassNumber = passNo;
			m_BackBoneOrdinal = bbOrdNo;
			m_IsUltimateDest = isUltimate;
			m_CktOrdinal = cktOrdNo;
		}
		#endregion Constructors

		#region Properties
		public Cables Cable
		{
			get{return m_Cable;}
			set{m_Cable = value;}
		}

		public int PassNumber
		{
			get{return m_PassNumber;}
			set{m_PassNumber = value;}
		}

		public int BackBoneOrdinal
		{
			get{return m_BackBoneOrdinal;}
			set{m_BackBoneOrdinal = value;}
		}

		public int CktOrdinal
		{
			get{return m_CktOrdinal;}
			set{m_CktOrdinal = value;}
		}

		public bool IsUltimateDest
		{
			get{return m_IsUltimateDest;}
			set{m_IsUltimateDest = value;}
		}

		public override string ToString()
		{
			// A null cable gives a fixed placeholder text instead of a connection name.
			if(this.Cable == null) return "<missing>";
			else
				return this.Cable.GetConnName();
		}
		#endregion Properties
	}
}
