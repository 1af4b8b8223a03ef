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
        /// <summary>
        /// Set by Dispose on the test's thread and read by the polling loop, so it is volatile.
        /// </summary>
        volatile bool _stop;
        readonly Thread _thread;

        // answer gets each new dialog on its own thread, once it is shown,
        // and returns the button to press (None: the answer closed it itself)
        public Dialogs(Func<Form, DialogResult> answer)
        {
            _answer = answer;
            // Forms already open when this is made are never answered; only dialogs opened later
            // are.
            var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var answered = new Dictionary<Form, DateTime>();
            _thread = new Thread(() =>
            {
                while (!_stop)
                {
                    Thread.Sleep(50);
                    // a dialog that its answer left open would hold the test for ever: it is closed, and the test sees why
                    foreach (var left in answered.Where(a => DateTime.Now - a.Value > TimeSpan.FromSeconds(20)).Select(a => a.Key).ToList())
                    {
                        answered.Remove(left);
                        try { if (left.Visible) left.BeginInvoke((Action)(() => { lock (_shown) _shown.Add("left open by its answer: " + left.Text); left.DialogResult = DialogResult.Cancel; Wake(left); })); }
                        catch (InvalidOperationException) { }
                    }
                    Form dialog;
                    // Another thread may open or close forms during the scan; the catch just tries
                    // again after the next sleep.
                    try { dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && f.IsHandleCreated && !known.Contains(f)); }
                    catch (InvalidOperationException) { continue; }
                    if (dialog == null) continue;
                    known.Add(dialog);
                    // Kept from the moment the dialog is taken up, for the 20-second check above.
                    answered[dialog] = DateTime.Now;
                    try
                    {
                        // BeginInvoke always goes to the dialog's thread; Mono's Invoke runs here while the dialog is still being made
                        var call = dialog.BeginInvoke((Action)(() =>
                        {
                            // Message boxes keep their text in a private field; other dialogs are
                            // recorded by the texts of their controls.
                            var text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(dialog) as string;
                            lock (_shown) _shown.Add(text ?? string.Join(" ", dialog.Controls.Cast<Control>().Select(c => c.Text)));
                            var result = _answer(dialog);
                            if (result != DialogResult.None)
                            {
                                dialog.DialogResult = result;
                                dialog.Close();
                            }
                            Wake(dialog);
                        }));
                        // an answer that waits for another dialog does not keep that one from being answered
                        if (call.AsyncWaitHandle.WaitOne(20000))
                            dialog.EndInvoke(call);
                    }
                    // a failed answer fails the test that reads Shown, not the whole test run
                    catch (Exception ex) { lock (_shown) _shown.Add("answer failed: " + (ex.InnerException ?? ex).Message); }
                }
            }) { IsBackground = true };
            _thread.Start();
        }

        // Mono's modal loop looks whether its dialog has closed only after a window message, and an invoked call
        // like an answer is none (a click on the dialog's button is one): post one to a window of the dialog's thread
        static void Wake(Form dialog)
        {
            // Another form on this same thread is preferred; the dialog itself is used only while
            // it still has a live handle.
            var window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != dialog && f.IsHandleCreated && !f.InvokeRequired)
                ?? (dialog.IsHandleCreated && !dialog.IsDisposed ? dialog : null);
            var message = typeof(Form).Assembly.GetType("System.Windows.Forms.Msg");
            var post = message == null ? null : typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage", BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(IntPtr), message, typeof(IntPtr), typeof(IntPtr) }, null);
            // Where the runtime has no such message type or method, nothing is posted.
            if (window != null && post != null)
                post.Invoke(null, new object[] { window.Handle, Enum.ToObject(message, 0), IntPtr.Zero, IntPtr.Zero });
        }

        public string[] Shown { get { lock (_shown) return _shown.ToArray(); } }

        /// <summary>
        /// The thread is a background one, so a loop still busy after the 10-second wait does not
        /// keep the process alive.
        /// </summary>
        public void Dispose() { _stop = true; _thread.Join(10000); }
    }
}
