// Test helper: answers the modal dialogs (message boxes, prompts) that the code under test shows, and records their texts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace AldaVio.Tests
{
    sealed class Dialogs : IDisposable
    {
        readonly List<string> _shown = new List<string>();
        readonly Func<Form, DialogResult> _answer;
        volatile bool _stop;
        readonly Thread _thread;

        // answer gets each new dialog on its own thread, once it is shown,
        // and returns the button to press (None: the answer closed it itself)
        public Dialogs(Func<Form, DialogResult> answer)
        {
            _answer = answer;
            var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            _thread = new Thread(() =>
            {
                while (!_stop)
                {
                    Thread.Sleep(50);
                    Form dialog;
                    try { dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && f.IsHandleCreated && !known.Contains(f)); }
                    catch (InvalidOperationException) { continue; }
                    if (dialog == null) continue;
                    known.Add(dialog);
                    try
                    {
                        // BeginInvoke always goes to the dialog's thread; Mono's Invoke runs here while the dialog is still being made
                        dialog.EndInvoke(dialog.BeginInvoke((Action)(() =>
                        {
                            var text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(dialog) as string;
                            lock (_shown) _shown.Add(text ?? string.Join(" ", dialog.Controls.Cast<Control>().Select(c => c.Text)));
                            var result = _answer(dialog);
                            if (result != DialogResult.None)
                            {
                                dialog.DialogResult = result;
                                dialog.Close();
                                // Mono's modal loop looks whether its dialog has closed only after a window message, and an invoked
                                // call like this one is none (a click on the dialog's button is one): post one to a window of this thread
                                var window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != dialog && f.IsHandleCreated && !f.InvokeRequired);
                                var message = typeof(Form).Assembly.GetType("System.Windows.Forms.Msg");
                                var post = message == null ? null : typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage", BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(IntPtr), message, typeof(IntPtr), typeof(IntPtr) }, null);
                                if (window != null && post != null)
                                    post.Invoke(null, new object[] { window.Handle, Enum.ToObject(message, 0), IntPtr.Zero, IntPtr.Zero });
                            }
                        })));
                    }
                    // a failed answer fails the test that reads Shown, not the whole test run
                    catch (Exception ex) { lock (_shown) _shown.Add("answer failed: " + (ex.InnerException ?? ex).Message); }
                }
            }) { IsBackground = true };
            _thread.Start();
        }

        public string[] Shown { get { lock (_shown) return _shown.ToArray(); } }

        public void Dispose() { _stop = true; _thread.Join(10000); }
    }
}
