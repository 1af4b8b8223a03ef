// Stand-in for VectorDraw: message boxes, error dialogs, exceptions, number parsing, object serialization and the frames of an action.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace VectorDraw.Professional.Dialogs
{
    public enum MessageBoxButtons { OK = 0, OKCancel = 1, YesNo = 4, YesNoCancel = 3 }

    public class vdMessageBox
    {
        public DialogResult Result { get; private set; } = DialogResult.None;
        // shows the message at once when 'show' is set
        public vdMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, int defaultButton, bool show)
        {
            Text = text; Caption = caption;
            if (show) Result = System.Windows.Forms.MessageBox.Show(text, caption, (System.Windows.Forms.MessageBoxButtons)(int)buttons, icon);
        }
        public string Text { get; }
        public string Caption { get; }
    }
}

namespace VectorDraw.Professional.ExceptionCollection
{
    public class vdException : Exception
    {
        public vdException(string message) : base(message) { }
        public vdException(string message, Exception inner) : base(message, inner) { }
    }
}

namespace VectorDraw.Errors
{
    public class WarningException : Exception
    {
        public WarningException(string message, Exception inner) : base(message, inner) { }
    }

    // a dialog that shows an exception and its inner exceptions
    public class ErrorPannel : Form
    {
        public ErrorPannel(Exception ex)
        {
            Exception = ex; Text = "Error";
            var box = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Both, Text = ex?.ToString() ?? "" };
            Controls.Add(box); Width = 600; Height = 400;
        }
        public Exception Exception { get; }
    }
}

namespace VectorDraw.Serialize
{
    public static class FormatValConvertor
    {
        // parses a number written with either of the two decimal separators
        public static double ConvertStringToDoubleSeparator(string s, char sep1, char sep2)
        {
            if (string.IsNullOrWhiteSpace(s)) return 0;
            s = s.Trim().Replace(sep1, '.').Replace(sep2, '.');
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double v) ? v : 0;
        }
    }

    // turns [Serializable] objects into text (base64 of the binary form) and back
    public static class VdSysWin
    {
        public static string Serialize(object o)
        {
            if (o == null) return "";
            using (var ms = new System.IO.MemoryStream()) { new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(ms, o); return Convert.ToBase64String(ms.ToArray()); }
        }
        public static object Deserialize(string s, Type type)
        {
            if (string.IsNullOrEmpty(s)) return null;
            try
            {
                using (var ms = new System.IO.MemoryStream(Convert.FromBase64String(s)))
                {
                    var o = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(ms);
                    return type.IsInstanceOfType(o) ? o : null;
                }
            }
            catch (FormatException) { return null; }
            catch (System.Runtime.Serialization.SerializationException) { return null; }
        }
    }

    // an open drawing database (a document and the file it came from)
    public class vdDatabase
    {
        public vdDatabase(VectorDraw.Professional.vdObjects.vdDocument doc) { Document = doc; }
        public VectorDraw.Professional.vdObjects.vdDocument Document { get; }
        public string FileName => Document?.FileName;
    }
}

namespace VectorDraw.Actions
{
    public class vdFrames { }

    // an interactive command of the drawing control (no command runs in this stand-in)
    public abstract class BaseAction { }
}

namespace VectorDraw.Professional.Actions
{
    public static class vdFileBaseControl
    {
        // asks for a drawing file; success tells whether one was chosen
        public static string ShowOpenDialog(string title, ref bool success)
        {
            using (var d = new OpenFileDialog { Title = title, Filter = "Drawings (*.vdml;*.vdcl;*.dwg;*.dxf)|*.vdml;*.vdcl;*.dwg;*.dxf|All files (*.*)|*.*" })
            {
                success = d.ShowDialog() == DialogResult.OK;
                return success ? d.FileName : null;
            }
        }
    }
}
