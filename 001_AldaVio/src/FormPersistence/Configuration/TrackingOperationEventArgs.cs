// Form persistence: the TrackingOperation event that a form's state keeper raises while it restores
// and saves the form, with the operation that handlers may cancel or take over.
using System;
using AldaVio.FormPersistence.Configuration.Designer;

namespace AldaVio.FormPersistence.Configuration
{
    /// <summary>
    /// Handles the TrackingOperation event of a form persistence manager
    /// </summary>
    public delegate void TrackingOperationEventHandler(object sender, TrackingOperationEventArgs e);

    /// <summary>
    /// The step of form persistence that an event comes at
    /// </summary>
    public enum enFormPersistenceEvents
    {
        PreRestore,
        PostRestore,
        PreSave,
        PostSave
    }

    /// <summary>
    /// A restoring (Loading) or saving (Saving) of a form's state; a handler may cancel it
    /// </summary>
    public sealed class Operation
    {
        /// <summary>
        /// The restoring of a form's saved state when the form loads
        /// </summary>
        public static readonly Operation Loading = new Operation("Loading");

        /// <summary>
        /// The saving of a form's state when the form closes
        /// </summary>
        public static readonly Operation Saving = new Operation("Saving");

        private readonly string _name;

        /// <summary>
        /// The constructor is private, so Loading, Saving and the copies Start makes are the only
        /// operations. Equals compares only their names.
        /// </summary>
        private Operation(string name)
        {
            _name = name;
        }

        /// <summary>
        /// A new operation of the same kind, with a cancel flag of its own
        /// </summary>
        internal Operation Start()
        {
            // Each event gets a fresh copy. A handler setting Cancel then marks only that event's
            // operation, not the shared static Loading or Saving, which would cancel every later
            // operation.
            return new Operation(_name);
        }

        /// <summary>
        /// Set by a handler to have the operation left undone
        /// </summary>
        public bool Cancel { get; set; }

        /// <summary>
        /// Equality goes by name, not reference. A copy from Start equals the static Loading or
        /// Saving it came from, so handlers can compare e.Operation with ==.
        /// </summary>
        public override bool Equals(object obj)
        {
            Operation other = obj as Operation;
            return other != null && other._name == _name;
        }

        public override int GetHashCode()
        {
            return _name.GetHashCode();
        }

        public override string ToString()
        {
            return _name;
        }

        /// <summary>
        /// The static object.Equals checks nulls first. null == null is true, and null on one side
        /// gives false without calling the override.
        /// </summary>
        public static bool operator ==(Operation a, Operation b)
        {
            return Equals(a, b);
        }

        public static bool operator !=(Operation a, Operation b)
        {
            return !Equals(a, b);
        }
    }

    /// <summary>
    /// What a TrackingOperation event reports: the operation on the form's state and the step it is at,
    /// or (OperationType PropertyChanged) a kept setting whose saved value changed, named by Data
    /// </summary>
    public class TrackingOperationEventArgs : EventArgs
    {
        /// <summary>
        /// The kinds of TrackingOperation event
        /// </summary>
        public enum OperationTypes
        {
            Tracking,
            PropertyChanged
        }

        internal TrackingOperationEventArgs(OperationTypes operationType, Operation operation, enFormPersistenceEvents formPersistenceEvents, TrackingOptions options, object data)
        {
            OperationType = operationType;
            // The copy (see Start) makes Cancel belong to this event alone. The operation passed
            // in must not be null.
            Operation = operation.Start();
            FormPersistenceEvents = formPersistenceEvents;
            Options = options;
            Data = data;
        }

        /// <summary>
        /// A step of an operation (Tracking) or a changed setting (PropertyChanged)
        /// </summary>
        public OperationTypes OperationType { get; private set; }

        /// <summary>
        /// Loading or Saving
        /// </summary>
        public Operation Operation { get; private set; }

        /// <summary>
        /// The step of the operation
        /// </summary>
        public enFormPersistenceEvents FormPersistenceEvents { get; private set; }

        /// <summary>
        /// The tracking options of the form
        /// </summary>
        public TrackingOptions Options { get; private set; }

        /// <summary>
        /// The name of the changed setting of a PropertyChanged event
        /// </summary>
        public object Data { get; private set; }

        /// <summary>
        /// Set by a handler that has done the operation itself, so that the form's own is left out
        /// </summary>
        public bool Handled { get; set; }
    }
}
