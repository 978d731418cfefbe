using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using WelriLio.Windows.UI;
using Xunit;

public class AutoCloseMessageBoxTests
{
    /// <summary>
    /// Shows the box and, every 300 ms while it is open, notes its caption, text and countdown and
    /// hands it to act. Gives the distinct notes and how long the box stayed open.
    /// </summary>
    private static (string[] Seen, double Seconds) ShowAndWatch(int timeout, Action<Form> act)
    {
        var seen = new List<string>();
        using var watch = new Timer { Interval = 300, Enabled = true };
        watch.Tick += (s, e) =>
        {
            if (Application.OpenForms["AutoCloseMessageBox"] is Form box)
            {
                seen.Add($"{box.Text}|{box.Controls.Find("Msglabel", true)[0].Text}|{box.Controls.Find("Waitlabel", true)[0].Text}");
                act(box);
            }
        };
        var shown = Stopwatch.StartNew();
        AutoCloseMessageBox.Show("Saved", "Backup", timeout);
        return (seen.Distinct().ToArray(), shown.Elapsed.TotalSeconds);
    }

    [Fact]
    public void ShowCountsDownEachSecondAndClosesByItselfAtTheTimeout()
    {
        var (seen, seconds) = ShowAndWatch(3000, box => { });
        Assert.Equal(new[] { "Backup|Saved|", "Backup|Saved|Auto close in 2 sec", "Backup|Saved|Auto close in 1 sec" }, seen);
        Assert.InRange(seconds, 2.5, 4.5);
    }

    [Fact]
    public void OkClosesTheBoxAtOnce()
    {
        var (seen, seconds) = ShowAndWatch(60000, box => ((Button)box.Controls["panel2"].Controls["OKbutton"]).PerformClick());
        Assert.Single(seen);
        Assert.True(seconds < 1.5);
    }
}
