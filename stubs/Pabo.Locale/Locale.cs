// Stand-in for Pabo.Locale, the form localisation library: a form handed to LoadLocaleForm is announced to the
// NotifyFormLoad handlers, and each of its controls to the NotifyComponent handlers.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Pabo.Locale
{
    public enum ConnectFormControlType { FromList }

    public class NotifyFormLoadEventArgs : EventArgs
    {
        public NotifyFormLoadEventArgs(Form form) { Form = form; }
        public Form Form { get; }
    }

    public class NotifyComponentEventArgs : EventArgs
    {
        public NotifyComponentEventArgs(Component component) { Component = component; }
        public Component Component { get; }
    }

    public delegate void NotifyFormLoadEventHandler(object sender, NotifyFormLoadEventArgs e);
    public delegate void NotifyComponentEventHandler(object sender, NotifyComponentEventArgs e);

    public class LocaleManager
    {
        public event NotifyFormLoadEventHandler NotifyFormLoad;
        public event NotifyComponentEventHandler NotifyComponent;
        public ConnectFormControlType ConnectFormControlHandling { get; set; }

        public void LoadLocaleForm(Form form)
        {
            NotifyFormLoad?.Invoke(this, new NotifyFormLoadEventArgs(form));
            Notify(form);
        }

        void Notify(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                NotifyComponent?.Invoke(this, new NotifyComponentEventArgs(c));
                Notify(c);
            }
        }
    }
}
