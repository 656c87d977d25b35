/*
 * Starts the executable kept in a subfolder beside this launcher, showing an error dialog if it is
 * missing or startup throws.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

internal class Launcher
{
    [STAThread]
    private static void Main()
    {
        try
        {
            // Uses the launcher's own folder, not the current directory, so launching from
            // elsewhere still finds the subfolder.
            string root = AppDomain.CurrentDomain.BaseDirectory;
            string appDir = Path.Combine(root, "アプリ本体");
            string target = Path.Combine(appDir, "PDF統合・分割.exe");
            if (!File.Exists(target))
            {
                MessageBox.Show("アプリ本体が見つかりません。アプリ本体フォルダを移動・削除せず、ルートのPDF統合・分割.exeから起動してください。", "PDF統合・分割", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ProcessStartInfo psi = new ProcessStartInfo(target);
            // Relative paths in the started program resolve against its own folder.
            psi.WorkingDirectory = appDir;
            psi.UseShellExecute = true;
            Process.Start(psi);
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "PDF統合・分割", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
