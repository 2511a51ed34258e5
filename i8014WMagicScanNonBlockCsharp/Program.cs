using System;
using System.Windows.Forms;

namespace i8014W_MagicScan_NonBlock_Csharp
{
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // Blocks here running the Windows Forms message loop until the Form1 window closes,
            // then Main returns.
            Application.Run(new Form1());
        }
    }
}
