using System;
using System.Collections.Generic;
    using System.Linq;

using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;

using EntitySpaces.DynamicQuery;

using AldaVio.ProjectFile.DAL;
using AldaVio.CAD;
using AldaVio.HelperClasses;
using Gibraltar.Agent;
using AldaVio.ES.Common;

using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.ControlObjects;
using VectorDraw.Professional.Constants;
using VectorDraw.Render;
using VectorDraw.Serialize;
using AldaVio.FormPersistence;
using System.Windows.Forms;
using System.Data;


namespace AldaVio.TALDAREN
{
	/// <summary>
	/// Holds a cancel flag that StartOperation clears and CancelCurrentOperation sets.
	/// </summary>
	public class CircuitBuilder : ICancelable, IStartable
	{
		#region PrivateMemberVariables
		
		private Workspace mWS;
		private AldaVio.HelperClasses.Utilities mUtils;
		private bool mCancelPending;
		/// <summary>
		/// IO points keyed by a string; the dictionary starts empty for each builder.
		/// </summary>
		private Dictionary<string, IOPt> mPtsFinder;

        private vdDocument mDoc;
        private TALDARENSettings mSettings;
        private string[] _titleBlockVar;

		#endregion
		#region PublicPropertiesandEvents
        public event ProgressHandler Progress;

		public bool bCancelCurrentOperation
		{
			get
			{
				return this.mCancelPending;
			}
			set
			{
				this.mCancelPending = value;
			}
		}
        public string[] TitleBlockVar 
        { get { return _titleBlockVar; } set {_titleBlockVar = value; } }

		#endregion
		#region Constructors

		public CircuitBuilder(Workspace ws)
		{
			this.mWS=ws;
			this.mCancelPending=false;

			this.mUtils=new AldaVio.HelperClasses.Utilities();
			this.mPtsFinder=new Dictionary<string, IOPt>();
		}
		#endregion

        #region PublicMethods
        public void BuildIt(CablesCollection cablesCol, vdDocument doc, string cktNo, int strandCount)
        {
        }

        public void BuildIt(CablesCollection cablesCol, vdDocument doc, gPoint origin, int MaxCols, int Spacing, DisplayPropertyInfo piSrc, DisplayPropertyInfo piMid, DisplayPropertyInfo piDest, string cktNo, int strandCount)
		{
            int Cols = MaxCols;

            gPoint currentOrign = origin;

            // Cleared on each build, so the value from an earlier build does not carry over.
            _titleBlockVar = null;

            double dMaxCableWidth = cablesCol.GetMaxWidth();
            // Rows that fit in a column are the panel width, scaled by ten, over the widest cable.
            // Example: width 50 and widest cable 20 give 500 / 20 = 25 rows. The cast drops the
            // fraction, so 26.9 becomes 26.
            int intMaxRowsPerColumn = (int)(Properties.Settings.Default.PanelWidth * 10 / dMaxCableWidth);
            // Row height spreads the scaled panel height over those rows. Example: height 40 and
            // 25 rows give 400 / 25 = 16.
            double dRowHeight = (double)Properties.Settings.Default.PanelHeight * 10 / intMaxRowsPerColumn;

            //write row heading
            DrawRowHeadings(doc, cablesCol, currentOrign, VdConstHorJust.VdTextHorCenter);

            // X of the first column heading: one row height for the row headings, then half a
            // column pitch (widest cable plus 10). Example: origin 0, row height 16 and width 20
            // give 16 + 15 = 31.
            double dRefX = currentOrign.x + dRowHeight + (dMaxCableWidth + 10) / 2;

            //write column headings
            for (int j = 0; j < Cols; j++)
            {
                // Cables are dealt round-robin, so cable i goes to column i % Cols. Example: 7
                // cables in 3 columns give columns 0,3,6 / 1,4 / 2,5.
                var objCables = cablesCol.Where((c, ix) => ix % Cols == j);
                if (objCables.Count() == 0)
                {
                    // A column is empty only when there are fewer cables than columns. Every later
                    // column is then empty too, so stopping loses nothing.
                    break; //no point in creating empty columns
                }

                //write column heading
                gPoint orign1 = new gPoint(dRefX + (dMaxCableWidth + 10) * j, currentOrign.y + 4);
                // Headings sit one pitch apart and 4 units above the origin. Example: pitch 30
                // puts column 2 at 31 + 60 = 91.
                DrawColumnHeading(doc, orign1, VdConstHorJust.VdTextHorCenter);
            }
        }

        
        public void BuildTitleBlock()
		{
		}
		#endregion
        #region PrivateMethods

        private bool BuildLetterList(List<string>allLetter,vdDocument doc,int Cols,int Spacing,CablesCollection cablesCol,gPoint origin,DisplayPropertyInfo piSrc,DisplayPropertyInfo piMid,DisplayPropertyInfo piDest,string cktNo)
        {
            return true;
        }

        private void DrawRowHeadings(vdDocument VD, CablesCollection cablesCol, gPoint origin, VdConstHorJust alignment)
        {
            ViewsSizer vs = new ViewsSizer();
            foreach (CablesInfo cable in cablesCol)
            {
                vdCopyAbleEntities copihheaderentity = null;

                vdFigures figu = new vdFigures();
                // Every figure with group code 7 is copied once per cable, so n cables and m
                // figures make n times m copies.
                VD.ActiveLayOut.Entities.GetByGroupCode(7, ref figu);
                foreach (vdFigure e in figu)
                {
                    vdFigure headerentitycopy = (vdFigure)e.Clone(VD);
                    headerentitycopy.Alignment = VdConstTextAlignment.vdAlignMiddle;
                    headerentitycopy.TextHeight = 0;
                    headerentitycopy.Layer = VD.Layers.FindName("W0000");

                    copihheaderentity = new vdCopyAbleEntities();
                    copihheaderentity.Add(headerentitycopy);

                    copihheaderentity.BasePoint = new gPoint(0, 0);
                    gPoint pt = vs.GetViewLLTransformCoords(VD, VD.ActiveLayOut, 17, 16, ProjectedView.PtTypes.LL); 

                    // IndexOf finds the first equal cable, so a cable listed twice gets the offset
                    // of its first position.
                    if (cablesCol.IndexOf(cable) == 0)
                    {
                        copihheaderentity.Evaluate();
                        copihheaderentity.Move(new gPoint(pt.x, pt.y));
                    }
                    else
                    {
                        copihheaderentity.Evaluate();
                        // Each later cable shifts left by 4.7 per index plus 1.7. Example: index 2
                        // sits 11.1 left of the view point.
                        copihheaderentity.Move(new gPoint(pt.x - 4.7 * cablesCol.IndexOf(cable) - 1.7, pt.y));
                    }

                    copihheaderentity.Paint();
                    VD.ActiveLayOut.Update();
                }
            }
        }

        private void DrawColumnHeading(vdDocument VD, gPoint origin, VdConstHorJust alignment)
        {
            vdInsert insert = new vdInsert(VD.ActiveLayOut);
                insert.BlockName = "ldv";

                    insert.InsertionPoint = origin;
                    VD.ActiveLayOut.Entities.AddItem(insert);

                VD.ActiveLayOut.Update();
        }
        
        private void DrawCableRow(vdDocument VD, CablesCollection cablesCol, string ckt, int currentStrandCount)
        {
            ViewsSizer vs = new ViewsSizer();
            vdInsert insert = new vdInsert(VD.ActiveLayOut);
            insert.BlockName = "ldr";
            vdBlock newheaderblk = VD.Blocks.FindName(insert.BlockName);
            vdCopyAbleEntities copihheaderentity = newheaderblk.CopyEntities(VD);

            vdFigures figu = new vdFigures();
            VD.ActiveLayOut.Entities.GetByGroupCode(7, ref figu);
            foreach (vdFigure e in figu)
            {
                copihheaderentity.BasePoint = new gPoint(0, 0);

                gPoint pt1 = vs.GetViewLLTransformCoords(VD, VD.ActiveLayOut, 17,16, ProjectedView.PtTypes.LL);
                pt1 = VD.ActiveLayOut.Entities.GlobalModeTranform(pt1, true);

                copihheaderentity.Paint();

                insert.InsertionPoint = pt1;
                VD.ActiveLayOut.Entities.AddItem(insert);
                VD.ActiveLayOut.Update();
            }
        }

        public Dictionary<string, IOPt> FillPtsLookUp(vdDocument VD, bool IncludePointers)
		{
			return null;
		}

        public gPoint IOPtFromList(string SysName, string IOName, string conn, bool IsInput, string strand, string ordinal, string cktNo)
        {
            return null;
        }
		#endregion

        #region Thread Management
        public void CancelCurrentOperation()
        {
            mCancelPending = true;
        }

        public void StartOperation()
        {
            // Clears a cancel left over from an earlier run.
            mCancelPending = false;
        }
        #endregion
    }
}
