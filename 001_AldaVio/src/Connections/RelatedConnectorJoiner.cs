namespace AldaVio.Connections
{
    /// <summary>
    /// This class allows to connect two Related IWireConnectors
    /// that both points are different element, one to another 
    /// And when I said differene element I mean from different type
    /// like one is a component and one is a lwire i.e. 
    /// 
    /// </summary>
    internal class RelatedConnectorJoiner
    {
        public RelatedConnectorJoiner(Workspace ws)
        {
            // The workspace is kept as passed. Null is not rejected here, so whatever later uses
            // it depends on the caller.
            mWorkspace = ws;
        }
        private Workspace mWorkspace;
        /// <summary>
        /// Pointer info starts null, and the three flags start false, until they are set through
        /// the private properties below.
        /// </summary>
        private DisplayPropertyInfo mPointerPropertyInfo;
        private bool mIsComponentChain;

        private bool mIsSecondComponent;

        private bool mIsPin;

        /// <summary>
        /// These properties only wrap their fields with no checks, so setting one never changes
        /// another.
        /// </summary>
        private DisplayPropertyInfo PointerPropertyInfo
        {
            get { return mPointerPropertyInfo; }
            set { mPointerPropertyInfo = value; }
        }

        private bool IsComponentChain
        {
            get { return mIsComponentChain; }
            set { mIsComponentChain = value; }
        }

        private bool IsSecondComponent
        {
            get { return mIsSecondComponent; }
            set { mIsSecondComponent = value; }
        }

        private bool IsPin
        {
            get { return mIsPin; }
            set { mIsPin = value; }
        }
    }
}
