/*
 * Entry point: sets the visual-style and text-rendering defaults before any window exists, then
 * runs the launcher as the main form.
 */
using System;
using System.Windows.Forms;

namespace DalsaBex {
    static class Program {
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Returns once the launcher's close button calls Application.Exit.
            Application.Run(new Launcher());
        }
    }
}
