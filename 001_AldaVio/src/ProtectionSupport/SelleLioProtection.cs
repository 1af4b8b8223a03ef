using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ProtectionSupport
{
    class ProtectionHelper
    {
        private static ProtectionHelper s_instance;
        /// <summary>
        /// This attribute still applies to CheckValue. The blank line does not detach it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
 
        public static bool CheckValue(string a)
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double ConvertValue(double a)
        {
            return default(double);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double ParseValue(string a)
        {
            return default(double);
        }

        /// <summary>
        /// Private, so only members of ProtectionHelper can call it, unlike the public ConvertValue
        /// and ParseValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static decimal ConvertDecimal(decimal a)
        {
            return default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProtectionHelper()
        {

        }
        /// <summary>
        /// Runs once per application domain, before the first static member or constructor of
        /// ProtectionHelper is used. Initialize must follow the first call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static ProtectionHelper()
        {
            fKegSimsodQBqSjZoe0.WAJtNumwcvP9oqrQS6d.c7UeZYklsSL();
            Initialize();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsInitialized()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ProtectionHelper GetInstance()
        {
            return default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double TransformValue(double a)
        {
            return default(double);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object BoxDecimal(decimal a)
        {
            return default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {  
        }
    }
}
