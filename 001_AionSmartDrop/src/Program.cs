/*
 * Starts the Windows Forms message loop with visual styles on and runs it until the main window
 * closes.
 */
using System;
using System.Windows.Forms;

namespace AionSmartDrop {
  internal static class Program {
    /// <summary>
    /// Точка входа приложения
    /// </summary>
    [STAThread]
    private static void Main() {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new MainForm());
    }
  }
}
