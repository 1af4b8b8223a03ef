using UpdateModels;
using System;

namespace ModelEvents
{
    /// <summary>
    /// Event args class
    /// </summary>
    internal class ModelEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the model.
        /// </summary>
        /// <value>The model.</value>
        internal UpdateModel Model { get; set; }
    }
}
