using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;

namespace AldaVio.Interfaces
{
    /// <summary>
    /// Makes the block of an equipment in a drawing
    /// </summary>
    public interface ICreateBlock
    {
        /// <summary>The drawing the block is made in</summary>
        vdDocument VD { get; set; }

        /// <summary>Makes the block of the equipment with its inputs, outputs and manufacturer and inserts it at the point</summary>
        vdInsert CreateBlockInDrawing(bool UseDefaultBlockNames, gPoint AtPt, string sBlockName, bool Silent, DisplayPropertyInfo pi, Systems SysInfo, Equipment equip, List<Inputs> InputsCol, List<Outputs> OutputsCol, Manufacturers man);
    }
}
