using System.Runtime.CompilerServices;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;

namespace AldaVio
{
  public abstract class Pathing
  {
        internal static Pathing s_instance;

        /// <summary>
        /// WNetGetConnection maps a redirected local drive name such as "Z:" to its remote UNC
        /// name. length is counted in characters, and the call can overwrite it with the size it
        /// needs. SetLastError lets Marshal.GetLastWin32Error read the failure code right after the
        /// call, before another interop call overwrites it.
        /// </summary>
        [DllImport("mpr.dll", SetLastError = true, CharSet = CharSet.Unicode)]
    public static extern int WNetGetConnection([MarshalAs(UnmanagedType.LPTStr)] string localName, [MarshalAs(UnmanagedType.LPTStr)] StringBuilder remoteName, ref int length);

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetUNCPath(string originalPath)
    {
            return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool IsNetworkPathPath(string originalPath)
    {
            return true;
    }

    /// <summary>
    /// Src and Dst are plain path strings. CopyAllDirectories takes DirectoryInfo objects instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void copyDirectory(
      string Src,
      string Dst)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CopyAllDirectories(
      DirectoryInfo source,
      DirectoryInfo target)
    {
    }
        /// <summary>
        /// Runs once, before any static member of Pathing is first used, such as GetUNCPath or
        /// copyDirectory. The two calls keep this order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Pathing()
        { 
            fKegSimsodQBqSjZoe0.WAJtNumwcvP9oqrQS6d.c7UeZYklsSL();
            fKegSimsodQBqSjZoe0.WAJtNumwcvP9oqrQS6d.RubeZbv5qxr();

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPathRoot(object a) {
            return default; 
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFullPath(object a)
        {
            return default;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Combine(object a, object b)
        { 
            return default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsInitialized()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Pathing GetInstance()
        {
            return default;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Reset()
        { 
        
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static char GetChar(object a, int b)
        { 
            return default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat(object a, object b)
        {
            return default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DirectoryExists(object a)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateDirectory(object a)
        { 
            return default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFiles(object a)
        {
            return default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CopyFile(object a, object b)
        { 
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDirectories(object a)
        {
            return default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetName(object a) {
            return default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateSubdirectory(object a, object b)
        { 
            return default;
        }
    }
}
