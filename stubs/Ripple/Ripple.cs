// Stand-in for the Ripple script engine of the ODA plug-in (ODA_API.dll), which the program drives to import drawings:
// a script workspace keeps the variables the program lets and gets; the engine itself is not here, so a script
// command runs nothing and gives back no result, and an import through it imports nothing.
using System.Collections.Generic;

namespace AldaVio.ODA
{
    /// <summary>A Ripple script workspace: its variables, and the commands it is given.</summary>
    public class WS
    {
        private readonly Dictionary<string, object> variables = new Dictionary<string, object>();

        /// <summary>A new script workspace of the program that owns it.</summary>
        public static WS New(object owner)
        {
            return new WS();
        }

        /// <summary>Runs a script command and gives back its result: with no engine, nothing runs and the result is empty.</summary>
        public string Ripple(string command)
        {
            return string.Empty;
        }

        /// <summary>Sets a variable of the workspace.</summary>
        public void Let(string name, object value)
        {
            variables[name] = value;
        }

        /// <summary>The value of a variable; an empty value for a variable never set.</summary>
        public RippleValue Get(string name)
        {
            object value;
            variables.TryGetValue(name, out value);
            return new RippleValue(value);
        }
    }

    /// <summary>The value of a script variable.</summary>
    public class RippleValue
    {
        private readonly object value;

        public RippleValue(object value)
        {
            this.value = value;
        }

        /// <summary>The value as the type asked for; the type's default when it holds no such value.</summary>
        public T ToObject<T>()
        {
            return value is T ? (T)value : default(T);
        }
    }

    /// <summary>The drawing frame that hosts the Ripple engine, with the script workspace of its drawing.</summary>
    public class RippleFrame
    {
        public WS WS { get; } = new WS();
    }
}
