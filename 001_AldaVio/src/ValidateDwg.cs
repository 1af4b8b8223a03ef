using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using LanguagesDAL.Entities;
using PermissionsDAL.Classes;
using PermissionsDAL.Entities;
using AldaVio.ProjectFile.DAL;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Serialize;

namespace AldaVio
{
    public class ValidateDwg
    {
        /// <summary>
        /// NoInlining keeps every call to this method a real call that the JIT never inlines.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void EnsureAldaVioDefaults(vdDocument Doc, string CommonBlocksPath)
        {
        }
    }
}
