using Gibraltar.Agent.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AldaVio
{
    public class MessageWrapper
    {
        private ILogMessage m_Message = null;

        public MessageWrapper(ILogMessage m) { m_Message = m; }

        public ILogMessage Message
        {
            get { return m_Message; }
            set { m_Message = value; }
        }

        /// <summary>
        /// The list box shows this text. Each occurrence of the phrase is cut together with what
        /// follows, up to 50 characters in all; at index 10 of a 40-character text, 30 characters
        /// go.
        /// </summary>
        public override string ToString()
        {
            string srt = m_Message.Message;

            while (srt.Contains("The DataReader is closed"))
            {
                int index = srt.IndexOf("The DataReader is closed");
                srt = srt.Remove(index, Math.Min(50, srt.Length - index));
            }
            return srt;
        }
    }
}
