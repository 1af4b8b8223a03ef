using System.Collections.Generic;

using AldaVio.ProjectFile.DAL;
using AldaVio.ProjectFile.DAL;

using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;

using CableCollection = System.Collections.Generic.List<AldaVio.ProjectFile.DAL.Cables>;

namespace AldaVio.TALDAREN
{
    /// <summary>
    /// Helper and status class.  Can be instantiated for getting a circuit diagrams
    /// blind circuits and jumpers.
    /// </summary>
    public class BlindCircuitFinder
    {
        /// <summary>
        /// Workspace given at construction; never replaced here.
        /// </summary>
        private Workspace _ws;
        private Cables _jumper;
        private CablesCollection _cableListDiscard;
        /// <summary>
        /// Both counters start at zero, so StatsString reads "0/0(0)/0/" until they are set.
        /// </summary>
        private int _tripletCount = 0;
        private int _maxBlindCircuits = 0;
        
        /// <summary>
        /// Initializes an instance of the class for the given workspace.
        /// </summary>
        /// <param name="ws"></param>
        public BlindCircuitFinder(Workspace ws)
        {
            _ws = ws;
        }

        
        /// <summary>
        /// Sets or gets a jumper that is being tracked and searched for in the program.
        /// </summary>
        private Cables Jumper
        {
            get { return _jumper; }
            set { _jumper = value; }
        }


        /// <summary>
        /// get a list of cables to discard during recursive processing
        /// </summary>
        private CablesCollection CableListDiscard
        {
            // Starts null; nothing in this class creates the collection.
            get { return _cableListDiscard; }
            set { _cableListDiscard = value; }
        }



        /// <summary>
        /// Returns a string of Status information from the last circuit diagram that
        /// yielded blind circuits.  This is the same string for the Summary tab of the
        /// circuit diagram.
        /// </summary>
        public string StatsString
        {
            get
            {
                // Example: three triplets and a maximum of five give "JB Circuits/JB Ckt
                // Con./Floater: 3/3(5)/0/". The last field is always 0, and the string ends with a
                // slash.
                return "JB Circuits/JB Ckt Con./Floater: " + _tripletCount.ToString() +
                    "/" + _tripletCount.ToString() + "(" + _maxBlindCircuits.ToString() + ")/" + "0/";
            }
        }

        

        /// <summary>
        /// Method find and return any Blind circuits found
        /// </summary>
        /// <returns>Returns a list of circuits</returns>
        public CircuitsCollection FindBlindCircuits()
        {

            return null;
        }

        /// <summary>
        /// Find blind circuits from the knowledge that they are connected only via a jumper.
        /// </summary>
        /// <param name="cables"></param>
        /// <param name="foundTriads"></param>
        private void FindTriadsByJumpers(List<Cables> cables, List<CircuitTriad> foundTriads)
        {
        }


        /// <summary>
        /// Remove cables from a pending list once a circuit triad has been found.  Recursive approach to search and process
        /// all blind circuits.
        /// </summary>
        /// <param name="cables">Pending cables to add to a triad if needed</param>
        /// <param name="circuit">The circuit diagram of the blind circuit found</param>
        private void RemoveCablesFromPendingList(ref List<Cables> cables, CircuitTriad circuit)
        {
        }

        /// <summary>
        /// Remove any cables not found inside the circuit from the pending list so cables that were in a pending list and
        /// not in circuit are retained in the list!
        /// </summary>
        /// <param name="cables">Pending cables to find a circuit</param>
        /// <param name="circuit">The circuit to find the cables to remove from the cablelist</param>
        private void RemoveCableFromPendingListNotInCircuit(ref List<Cables> cables, CircuitTriad circuit)
        {
        }

        /// <summary>
        /// Get a pending cable if the comparing cable strand and building where the count goes up
        /// one strand and the current building is not restricted from being added to a blind circuit.
        /// </summary>
        /// <param name="cable"></param>
        /// <returns></returns>
        private Cables GetInvertedPendingCable(Cables cable)
        {
            return null;
        }

        /// <summary>
        /// Mark the cable as an end terminal so a conflict can be created.  Two end-terminal cables are not
        /// supposed to have a jumper between them.  Thus a display conflict conveys this.
        /// </summary>
        /// <param name="blndJumper"></param>
        private void MarkCableEndTerminal(Cables blndJumper)
        {
        }

        /// <summary>
        /// Returns a CircuitTriad type from a jumper, which is: two terminals and the jumpers source
        /// and destination.
        /// </summary>
        /// <param name="blndJumper"></param>
        /// <returns></returns>
        public CircuitTriad GetJumperTriad(Cables blndJumper)
        {
            return null;
        }
    }
}
