/*
 * Checks the help menu: that the version dialog shows the program's name and assembly version and
 * closes with OK, and that the manual menu hands the PDF beside the program to xdg-open, replaced
 * here by a logging script placed first on PATH.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace _3DPartsDraw.Tests
{
    public class HelpTests
    {
        [Fact]
        public void VersionMenuShowsNameAndVersionAndClosesWithOk()
        {
            using (var d = new FormDriver())
            {
                string texts = null;
                DialogResult result = DialogResult.None;
                // Armed before the menu click, since that click blocks until the dialog closes.
                FormDriver.OnNextDialog(f =>
                {
                    // Text is gathered from the dialog's grandchildren, the controls inside its
                    // top-level containers.
                    texts = string.Join("\n", f.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).Select(c => c.Text));
                    ((Button)f.AcceptButton).PerformClick();
                    result = f.DialogResult;
                    f.Close();
                });
                d.Menu("バージョン情報ToolStripMenuItem");
                Assert.Contains("標準機械部品テクニカルイラストレーション作図補助", texts);
                Assert.Contains("バージョン " + typeof(Form1).Assembly.GetName().Version, texts);
                Assert.Equal(DialogResult.OK, result);
            }
        }

        [Fact]
        public void ManualMenuHandsTheManualBesideTheProgramToXdgOpen()
        {
            // 偽の xdg-open が、渡されたファイルがあればその名前を書き残す
            string dir = Path.GetDirectoryName(new Uri(typeof(Form1).Assembly.CodeBase).LocalPath);  // 影コピーでなく元の出力先
            string bin = Path.Combine(Path.GetTempPath(), "help-tests-bin");
            string log = Path.Combine(bin, "opened");
            Directory.CreateDirectory(bin);
            // A log left from an earlier run would otherwise satisfy the wait at once.
            File.Delete(log);
            // The script logs its argument only when that path names an existing file, so the bare
            // name expected below is found through the working directory set in the try block.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\n[ -f \"$1\" ] && echo \"$1\" > " + log + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH"), cwd = Environment.CurrentDirectory;
            try
            {
                Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
                Environment.CurrentDirectory = dir;
                using (var d = new FormDriver())
                    d.Menu("取扱説明書ToolStripMenuItem");
                // xdg-open runs as another process, so the log appears some time after the menu
                // click.
                FormDriver.WaitFor(() => File.Exists(log));
                Assert.Equal("テクニカルイラストレーション説明書.pdf", File.ReadAllText(log).Trim());
            }
            finally
            {
                // PATH and the working directory are process-wide, so they are restored even when
                // an assertion fails.
                Environment.SetEnvironmentVariable("PATH", path);
                Environment.CurrentDirectory = cwd;
            }
        }
    }
}
