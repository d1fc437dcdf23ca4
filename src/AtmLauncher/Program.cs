/*
 * Enables visual styles, then must set text rendering before any window exists, then runs Form1
 * until it closes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AtmLauncher {
    internal static class Program {
        [MethodImpl(MethodImplOptions.NoInlining)]
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ATM_CTFR.Form1());
        }
    }
}
