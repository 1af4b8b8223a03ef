using System;

namespace GALVAVIK.Utils
{
    /// <summary>
    /// Reads and writes a configuration class from and to its file
    /// </summary>
    public static class Settings
    {
        public static object Load(string fileName, Type type)
        {
            // The type must derive from GALVAVIKAppConfiguration and take one constructor argument
            // that may be null. Without the file, its defaults stay.
            GALVAVIKAppConfiguration settings = (GALVAVIKAppConfiguration)Activator.CreateInstance(type, new object[] { null });
            if (System.IO.File.Exists(fileName))
                settings.ReadKeysFromConfig(fileName);
            return settings;
        }

        public static void Save(string fileName, Type type, object settings)
        {
            // GetFullPath keeps a bare file name from giving an empty directory name, which
            // CreateDirectory rejects.
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(fileName)));
            ((GALVAVIKAppConfiguration)settings).WriteKeysToConfig(fileName);
        }
    }
}
