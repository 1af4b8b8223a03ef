using System;
using System.Runtime.CompilerServices;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Serialize;

namespace VisioConverter
{
    /// <summary>
    /// Reads and writes the XData values of a drawing entity. Each value is an XProperty named
    /// "WC_" plus its key.
    /// </summary>
    public class XDataFunctions
    {

        // XData Buffer
        public static XDBuf m_XDBuf;

        /// <summary>
        /// A buffer for one entity's values. It has CloseSet and no Version, while SetWCXD writes
        /// Version and not CloseSet.
        /// </summary>
        public struct XDBuf
        {
            public string EquipType;
            public string DB_Ref_1;
            public string DB_Ref_2;
            public string DB_Ref_3;
            public string DB_Ref_4;
            public string Assoc;
            public string SRC;
            public string DST;
            public string CloseSet;
        }

        /// <summary>
        /// Writes all nine values in one call, creating any property that is missing. Nothing here
        /// writes WC_CloseSet.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetWCXD(vdFigure Ent, string Entity_Type, string DB_Ref_1, string DB_Ref_2, string DB_Ref_3, string DB_Ref_4, string Assoc, string SRC, string DST, string Version)
        {
            SetXD(Ent, "EquipType", Entity_Type);
            SetXD(Ent, "DB_Ref_1", DB_Ref_1);
            SetXD(Ent, "DB_Ref_2", DB_Ref_2);
            SetXD(Ent, "DB_Ref_3", DB_Ref_3);
            SetXD(Ent, "DB_Ref_4", DB_Ref_4);
            SetXD(Ent, "Assoc", Assoc);
            SetXD(Ent, "SRC", SRC);
            SetXD(Ent, "DST", DST);
            SetXD(Ent, "Version", Version);
        }

        /// <summary>Writes one value of the AldaVio XData of the entity.</summary>
        private static bool SetXD(vdFigure Ent, string name, string value)
        {
            // Keys are prefixed here and in GetXD, so callers pass bare names such as "SRC", which
            // becomes "WC_SRC".
            vdXProperty property = Ent.XProperties.FindName("WC_" + name);
            if (property == null)
            {
                // Adds the property on first write, so there is at most one property per key.
                // Later writes overwrite it.
                Ent.XProperties.Add(property = new vdXProperty { Name = "WC_" + name });
            }
            // Always returns true, so the SetWC... results carry no failure.
            property.PropValue = value;
            return true;
        }

        /// <summary>Reads one value of the AldaVio XData of the entity; null when the entity has none.</summary>
        private static string GetXD(vdFigure Ent, string name)
        {
            // Null means the entity never had the key, which is distinct from a stored empty
            // value.
            vdXProperty property = Ent.XProperties.FindName("WC_" + name);
            return property == null ? null : property.GetValueAsString();
        }

        /// <summary>
        /// NoInlining keeps each accessor its own method, so the JIT never folds it into the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetWCEntity_Type(vdFigure Ent)
        {
            return GetXD(Ent, "EquipType");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetWCDB_REF_1(vdFigure Ent)
        {
            return GetXD(Ent, "DB_Ref_1");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetWCDB_REF_2(vdFigure Ent)
        {
            return GetXD(Ent, "DB_Ref_2");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetWCDB_REF_3(vdFigure Ent)
        {
            return GetXD(Ent, "DB_Ref_3");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetWCDB_REF_4(vdFigure Ent)
        {
            return GetXD(Ent, "DB_Ref_4");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetWCASSOC(vdFigure Ent)
        {
            return GetXD(Ent, "Assoc");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetWCSRC(vdFigure Ent)
        {
            return GetXD(Ent, "SRC");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetWCDST(vdFigure Ent)
        {
            return GetXD(Ent, "DST");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetWCCloseSet(vdFigure Ent)
        {
            return GetXD(Ent, "CloseSet");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetWCDB_REF_1(vdFigure Ent, string Value)
        {
            return SetXD(Ent, "DB_Ref_1", Value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetWCDB_REF_2(vdFigure Ent, string Value)
        {
            return SetXD(Ent, "DB_Ref_2", Value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetWCDB_REF_3(vdFigure Ent, string Value)
        {
            return SetXD(Ent, "DB_Ref_3", Value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetWCDB_REF_4(vdFigure Ent, string Value)
        {
            return SetXD(Ent, "DB_Ref_4", Value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetWCASSOC(vdFigure Ent, string Value)
        {
            return SetXD(Ent, "Assoc", Value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetWCSRC(vdFigure Ent, string Value)
        {
            return SetXD(Ent, "SRC", Value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetWCDST(vdFigure Ent, string Value)
        {
            return SetXD(Ent, "DST", Value);
        }
        internal static XDataFunctions s_instance;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public XDataFunctions()
        {

        }
        /// <summary>
        /// Runs once, before the first use of any member of this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static XDataFunctions()
        {
            fKegSimsodQBqSjZoe0.WAJtNumwcvP9oqrQS6d.c7UeZYklsSL();
            Initialize();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetValue(object a)
        {
            return default;

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Combine(object a, object b)
        { 
            return default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetString(int a)
        {
            return default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetValue(object a, object b)
        {
           
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsInitialized()
        { 
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static XDataFunctions GetInstance()
        {
            return default; 
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetXData(object a)
        { 
            return default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCount(object a) {
            return default(int);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Update(object a)
        { 
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItem(object a, object b)
        { 
            return default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
           
        }
    }


}
