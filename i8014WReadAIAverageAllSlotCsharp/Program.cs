using System;
using System.Windows.Forms;

namespace i8014W_ReadAI_Average_All_Slot_Csharp
{
    /// <summary>
    /// Entry class; Main runs in the multithreaded apartment rather than the usual single-threaded
    /// one.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // Blocks until the main window closes, then the process exits.
            Application.Run(new Form1());
        }
    }
}
