using System;

namespace GALVAVIK.Utils
{
    [Serializable]
    public class MRUItem
    {
        string _filePath;

        public MRUItem(string filePath)
            : this()
        {
            _filePath = filePath;
        }

        public MRUItem()
        {
            
        }

        public string FilePath
        {
            get
            {
                if (_filePath == null)
                    return string.Empty;

                // Resolves relative paths against the current directory at each read, and an empty
                // path makes GetFullPath throw ArgumentException.
                return System.IO.Path.GetFullPath(_filePath);
            }
            set
            {
                _filePath = value;
            }
        }

        public string FileName
        {
            get
            {
                if (_filePath == null)
                    return string.Empty;

                return System.IO.Path.GetFileName(_filePath);
            }
        }

        public bool Exists
        {
            get
            {
                if (_filePath == null || _filePath == string.Empty)
                    return false;
                return System.IO.File.Exists(_filePath);
            }
        }

        public override string ToString()
        {
            // Returns the raw stored path, which may be null, unlike FilePath and FileName.
            return _filePath;
        }
        


    }
}
