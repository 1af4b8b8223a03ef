// Form persistence: keeps one form's size, position, window state and the values of its named controls,
// restoring them from the settings file when the form loads and saving them when it closes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AldaVio.FormPersistence.Configuration;
using AldaVio.FormPersistence.Configuration.Designer;

namespace AldaVio.FormPersistence
{
    /// <summary>
    /// The kept state of one form
    /// </summary>
    public class FormPersistence
    {
        /// <summary>
        /// The persistences of the open forms
        /// </summary>
        internal static readonly List<FormPersistence> Attached = new List<FormPersistence>();

        private readonly TrackingOptions _options = new TrackingOptions();
        private Form _form;
        private Control _values;
        private FormPersistenceManager _manager;

        public FormPersistence()
        {
            Persistor = new SettingsProvider();
        }

        /// <summary>
        /// The owner whose name heads the key the form's state is filed under
        /// </summary>
        public object Catalog { get; set; }

        /// <summary>
        /// What of the form's state is kept, and whether it still is
        /// </summary>
        internal TrackingOptions Options
        {
            get { return _options; }
        }

        /// <summary>
        /// The settings file of the form's state
        /// </summary>
        public SettingsProvider Persistor { get; set; }

        private string Key
        {
            get
            {
                string name = string.IsNullOrEmpty(_form.Name) ? _form.GetType().Name : _form.Name;
                return Catalog == null ? name : Catalog + "." + name;
            }
        }

        /// <summary>
        /// Keeps the form, with the values of the named controls inside the given control; the manager (if any)
        /// raises the TrackingOperation events
        /// </summary>
        internal void Attach(Form form, Control values, FormPersistenceManager manager)
        {
            _form = form;
            _values = values;
            _manager = manager;
            Attached.Add(this);

            if (form.IsHandleCreated)
            {
                Restore();
            }
            else
            {
                form.Load += delegate { Restore(); };
            }
            form.FormClosed += delegate
            {
                Save();
                Attached.Remove(this);
            };
            form.Disposed += delegate { Attached.Remove(this); };
        }

        /// <summary>
        /// Puts back the form's saved state, between the PreRestore and PostRestore events
        /// </summary>
        private void Restore()
        {
            if (_options.Stopped || Raise(TrackingOperationEventArgs.OperationTypes.Tracking, Operation.Loading, enFormPersistenceEvents.PreRestore, null))
            {
                return;
            }
            Dictionary<string, string> saved = Persistor.Read(Key);
            if (saved != null)
            {
                Apply(saved);
            }
            Raise(TrackingOperationEventArgs.OperationTypes.Tracking, Operation.Loading, enFormPersistenceEvents.PostRestore, null);
        }

        /// <summary>
        /// Saves the form's state after the PreSave event, then reports each setting whose saved value changed
        /// </summary>
        internal void Save()
        {
            if (_options.Stopped || Raise(TrackingOperationEventArgs.OperationTypes.Tracking, Operation.Saving, enFormPersistenceEvents.PreSave, null))
            {
                return;
            }
            Dictionary<string, string> saved = Persistor.Read(Key) ?? new Dictionary<string, string>();
            Dictionary<string, string> state = Capture();
            Persistor.Write(Key, state);

            string old;
            foreach (KeyValuePair<string, string> setting in state)
            {
                if (!saved.TryGetValue(setting.Key, out old) || old != setting.Value)
                {
                    Raise(TrackingOperationEventArgs.OperationTypes.PropertyChanged, Operation.Saving, enFormPersistenceEvents.PostSave, setting.Key);
                }
            }
        }

        /// <summary>
        /// Raises TrackingOperation; true when a handler has handled or cancelled the operation or stopped the tracking
        /// </summary>
        private bool Raise(TrackingOperationEventArgs.OperationTypes type, Operation operation, enFormPersistenceEvents step, object data)
        {
            TrackingOperationEventArgs e = new TrackingOperationEventArgs(type, operation, step, _options, data);
            if (_manager != null)
            {
                _manager.OnTrackingOperation(e);
            }
            return e.Handled || e.Operation.Cancel || _options.Stopped;
        }

        /// <summary>
        /// The form's present state: its normal bounds, its window state and (unless left out) its controls' values
        /// </summary>
        private Dictionary<string, string> Capture()
        {
            Rectangle bounds = _form.WindowState == FormWindowState.Normal ? _form.Bounds : _form.RestoreBounds;
            Dictionary<string, string> state = new Dictionary<string, string>();
            state["Location"] = ToText(bounds.Location);
            state["Size"] = ToText(bounds.Size);
            state["WindowState"] = ToText(_form.WindowState);
            if ((_options.Flags & ReflectionOptions.ControlCollections) != 0)
            {
                foreach (Control control in KeptControls(_values))
                {
                    state[control.Name] = ToText(ValueProperty(control).GetValue(control));
                }
            }
            return state;
        }

        /// <summary>
        /// Gives the form a saved state; bounds off every screen and values a control no longer takes are passed over
        /// </summary>
        private void Apply(Dictionary<string, string> state)
        {
            string text;
            object location = state.TryGetValue("Location", out text) ? FromText(typeof(Point), text) : null;
            object size = state.TryGetValue("Size", out text) ? FromText(typeof(Size), text) : null;
            if (location != null && size != null)
            {
                Rectangle bounds = new Rectangle((Point)location, (Size)size);
                if (Screen.AllScreens.Any(s => s.WorkingArea.IntersectsWith(bounds)))
                {
                    _form.StartPosition = FormStartPosition.Manual;
                    _form.Bounds = bounds;
                }
            }
            if (state.TryGetValue("WindowState", out text) && text == FormWindowState.Maximized.ToString())
            {
                _form.WindowState = FormWindowState.Maximized;
            }
            if ((_options.Flags & ReflectionOptions.ControlCollections) == 0)
            {
                return;
            }
            foreach (Control control in KeptControls(_values))
            {
                PropertyDescriptor property = ValueProperty(control);
                object value = state.TryGetValue(control.Name, out text) ? FromText(property.PropertyType, text) : null;
                if (value != null)
                {
                    try
                    {
                        property.SetValue(control, value);
                    }
                    catch (Exception)
                    {
                        // a value the control no longer takes (out of its range) is left as it was
                    }
                }
            }
        }

        /// <summary>
        /// The named controls inside the parent whose value is kept
        /// </summary>
        private static IEnumerable<Control> KeptControls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (!string.IsNullOrEmpty(control.Name) && ValueProperty(control) != null)
                {
                    yield return control;
                }
                foreach (Control inner in KeptControls(control))
                {
                    yield return inner;
                }
            }
        }

        /// <summary>
        /// The property that holds a control's value: Checked of check boxes, Value of spin editors, Text of text and combo boxes
        /// </summary>
        private static PropertyDescriptor ValueProperty(Control control)
        {
            string name = control is CheckBox ? "Checked"
                : control is NumericUpDown ? "Value"
                : control is TextBoxBase || control is ComboBox ? "Text"
                : null;
            return name == null ? null : TypeDescriptor.GetProperties(control)[name];
        }

        private static string ToText(object value)
        {
            return TypeDescriptor.GetConverter(value).ConvertToInvariantString(value);
        }

        /// <summary>
        /// The value that the text stands for, or null when the text is damaged
        /// </summary>
        private static object FromText(Type type, string text)
        {
            try
            {
                return TypeDescriptor.GetConverter(type).ConvertFromInvariantString(text);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Joins a form persistence to its form
    /// </summary>
    public static class DelegateAddSaveRestore
    {
        /// <summary>
        /// Has the form's state restored by the persistence when the form loads and saved when it closes
        /// </summary>
        public static void AddPersistance(Form form, FormPersistence persistence)
        {
            persistence.Attach(form, form, null);
        }
    }
}
