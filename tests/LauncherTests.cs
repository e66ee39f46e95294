/*
 * Exercises the LanneRelLauncher form under xUnit: one test checks its window, button text and
 * full progress bar, and two click its single button and compare the path it started against the
 * expected target. ClickAndRecord serves both click tests by placing a recording script at that
 * target.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class LauncherTests
{
    static Button StartButton(Form form)
    {
        // Single throws if the form holds no Button or more than one, so a second button would
        // fail every test.
        return form.Controls.OfType<Button>().Single();
    }

    // Under Mono the click runs an executable target itself, so each test stands in a script
    // that writes the path it was started as into a file, and reads that back.
    static string ClickAndRecord(string target, string record)
    {
        File.WriteAllText(target, "#!/bin/sh\necho \"$0\" > '" + record + "'\n");
        // The script must be executable before the click, so the test waits for chmod to exit.
        Process.Start(new ProcessStartInfo("chmod", "+x \"" + target + "\"") { UseShellExecute = false }).WaitForExit();
        using (var form = new LanneRelLauncher())
        {
            form.Show();
            StartButton(form).PerformClick();
        }
        // Polls up to 100 times at 100 ms, about ten seconds; the trailing newline shows that echo
        // finished writing, not just that the file appeared.
        for (int i = 0; i < 100 && !(File.Exists(record) && File.ReadAllText(record).EndsWith("\n")); i++)
            Thread.Sleep(100);
        return File.ReadAllText(record).TrimEnd('\n');
    }

    [Fact]
    public void WindowHasTitleAndStartButton()
    {
        using (var form = new LanneRelLauncher())
        {
            form.Show();
            Assert.Equal("LanneRel 4K Desktop Player", form.Text);
            Assert.Equal(FormBorderStyle.FixedDialog, form.FormBorderStyle);
            Assert.Equal("Sinema Merkezini Baslat", StartButton(form).Text);
            var bar = form.Controls.OfType<ProgressBar>().Single();
            Assert.Equal(bar.Maximum, bar.Value);
        }
    }

    [Fact]
    public void ButtonOpensLocalPageByFullPath()
    {
        string parent = Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
        string page = Path.Combine(parent, "index.html");
        string record = Path.GetTempFileName();
        // Deleting the fresh temp file means that its reappearance signals that the script ran.
        File.Delete(record);
        try
        {
            Assert.Equal(page, ClickAndRecord(page, record));
        }
        finally
        {
            File.Delete(page);
            File.Delete(record);
        }
    }

    [Fact]
    public void ButtonOpensAddressWithoutLocalPage()
    {
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(Path.Combine(dir, "https:"));
        string previous = Environment.CurrentDirectory;
        Environment.CurrentDirectory = dir;
        try
        {
            // Mono finds the address as a name under the current directory.
            string recorded = ClickAndRecord(Path.Combine(dir, "https:", "player.example"), Path.Combine(dir, "record"));
            Assert.Equal(Path.Combine(dir, "https://player.example"), recorded);
        }
        finally
        {
            // The working directory is restored before the delete so that dir is no longer
            // current.
            Environment.CurrentDirectory = previous;
            Directory.Delete(dir, true);
        }
    }
}
