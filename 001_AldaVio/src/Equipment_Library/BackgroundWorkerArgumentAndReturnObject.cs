namespace AldaVio.Equipment_Library
{
    /// <summary>
    /// Operation stays null and ReturnValue stays 0 until they are assigned.
    /// </summary>
    public class BackgroundWorkerArgumentAndReturnObject
    {
        string _operation;
        public string Operation
        {
            get { return _operation; }
            set { _operation = value; }
        }

        int _returnValue;
        public int ReturnValue
        {
            get { return _returnValue; }
            set { _returnValue = value; }
        }

    }
}
