using AldaVio.Forms;

namespace AldaVio.Interfaces
{
    /// <summary>
    /// A Form subclass satisfies this through its inherited public Close(), with no extra code.
    /// </summary>
    interface ICanBeClosed
    {
        void Close();
    }
}
