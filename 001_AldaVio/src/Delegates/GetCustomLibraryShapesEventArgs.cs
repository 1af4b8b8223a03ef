using System;
using AldaVio.Markers;
using AldaVio.BodyProviders;
using AldaVio.MechanicalProviders;
using AldaVio.PortProviders;
using AldaVio.GroupMarkers;

namespace AldaVio.Delegates
{
    /// <summary>
    /// Represents a GetCustomLibraryShape Event Args, that will be fired by GetCustomLibraryShape
    /// delegate
    /// </summary>
    public class GetCustomLibraryShapesEventArgs : EventArgs
    {
        /// <summary>
        /// Every list in this class starts as null. A handler may fill only the lists it provides,
        /// so readers must check each one for null before use.
        /// </summary>
        private MarkerList _TheListOfMarkers = null;

        /// <summary>
        /// Get or Set The instance that holds the list of markers, when the default library providers are used
        /// </summary>
        public MarkerList TheListOfMarkers
        {
            get { return _TheListOfMarkers; }
            set { _TheListOfMarkers = value; }
        }
        /// <summary>
        /// Each list is a separate field with a plain setter. Assigning one never fills or clears
        /// another.
        /// </summary>
        private BodyList _TheListOfBodies = null;

        /// <summary>
        /// Get or Set The instance that holds the list of Equipment bodies, when the default library providers are used
        /// </summary>
        public BodyList TheListOfBodies
        {
            get { return _TheListOfBodies; }
            set { _TheListOfBodies = value; }
        }
        private InputPortsList _TheListOfInputPortTypes = null;

        /// <summary>
        /// Get or Set The instance that holds the list of Input Ports types, when the default library providers are used
        /// </summary>
        public InputPortsList TheListOfInputPortTypes
        {
            get { return _TheListOfInputPortTypes; }
            set { _TheListOfInputPortTypes = value; }
        }
        /// <summary>
        /// Null until set, like the input port types list. The property name is used exactly as
        /// spelled by callers, so renaming it breaks them.
        /// </summary>
        private OutputPortsList _TheListOfOuputPortTypes = null;

        /// <summary>
        /// Get or Set The instance that holds the list of output ports types, when the default library providers are used
        /// </summary>
        public OutputPortsList TheListOfOuputPortTypes
        {
            get { return _TheListOfOuputPortTypes; }
            set { _TheListOfOuputPortTypes = value; }
        }
        private InputGroupMarkerList _TheListOfInputGroupMarkers = null;

        /// <summary>
        /// Get or Set The instance that holds the list of input group markers, when the default library providers are used
        /// </summary>
        public InputGroupMarkerList TheListOfInputGroupMarkers
        {
            get { return _TheListOfInputGroupMarkers; }
            set { _TheListOfInputGroupMarkers = value; }
        }
        private OutputGroupMarkerList _TheListOfOutputGroupMarkers = null;

        /// <summary>
        /// Get or Set The instance that holds the list of output group markers, when the default library providers are used
        /// </summary>
        public OutputGroupMarkerList TheListOfOutputGroupMarkers
        {
            get { return _TheListOfOutputGroupMarkers; }
            set { _TheListOfOutputGroupMarkers = value; }
        }
        /// <summary>
        /// Null until a handler assigns it, the same as the lists above.
        /// </summary>
        private MechanicalStencilsList _TheMechanicalStencilList = null;

        /// <summary>
        /// Get or Set The instance that holds the list of mechanical stencils, when the default library providers are used
        /// </summary>
        public MechanicalStencilsList TheMechanicalStencilList
        {
            get { return _TheMechanicalStencilList; }
            set { _TheMechanicalStencilList = value; }
        }

        /// <summary>
        /// Construct a new GetCustomLibraryShapesEventArgs
        /// </summary>
        public GetCustomLibraryShapesEventArgs()
        {
        }
    }
}
