using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace AldaVio
{
  public abstract class ApplicationPaths
  {
        private static ApplicationPaths s_instance;

        /// <summary>
        /// Win32 SHGetFolderPath returns an HRESULT, 0 on success, and writes the folder into
        /// lpszPath, which needs room for MAX_PATH (260) characters. CharSet.Auto binds the Unicode
        /// entry point on current Windows.
        /// </summary>
        [DllImport("shfolder.dll", EntryPoint = "SHGetFolderPath", CharSet = CharSet.Auto)]
    internal static extern int SHGetFolderPath(IntPtr hwndOwner, int nFolder, IntPtr hToken, int dwFlags, StringBuilder lpszPath);

    /// <summary>
    /// NoInlining keeps each of these methods as its own call frame, so it shows by name in stack
    /// traces.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetCommonAldaVioFolderPath(
      AldaVioVersionNumber ver)
    {
            return null;

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetUserAppSettingsFolderPath(
      AldaVioVersionNumber ver)
    {
            return null;
        }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetAssemblyPath()
    {
            return null;
    }
        
        /// <summary>
        /// The type initializer runs once, before the first use of any static member here; the two
        /// calls must keep this order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static ApplicationPaths()
        {
            fKegSimsodQBqSjZoe0.WAJtNumwcvP9oqrQS6d.c7UeZYklsSL();
            fKegSimsodQBqSjZoe0.WAJtNumwcvP9oqrQS6d.RubeZbv5qxr();

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CombinePath(object a, object b)
        {
            return default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetString(int a)
        {
            return default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsInitialized()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ApplicationPaths GetInstance()
        {
            return default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFolderPath(Environment.SpecialFolder a) {
            return default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExecutingAssembly() { 
            return default;
        }
   
    }
}
