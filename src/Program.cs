using System;
using System.Windows.Forms;

namespace TabControl
{
    /// <summary>
    /// Class with program entry point.
    /// </summary>
    internal sealed class Program
    {
        /// <summary>
        /// Program entry point.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.Run(new N588HJ());
        }
    }
}
