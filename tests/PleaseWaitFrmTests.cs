/*
 * Drives the wait-screen singleton against a shown form, finding it through Application.OpenForms
 * by name. The tests share that singleton and redirect the console, so parallel runs are turned
 * off. The private Main is the entry point the first test runs in a separate process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SeldeTix.WindowsTools.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PleaseWaitFrmTests
{
    /// <summary>
    /// Run as a program of its own by DisplayWaitShowsThePictureBesideTheProgram, it shows the wait
    /// screen and prints whether its picture loaded.
    /// </summary>
    private static void Main()
    {
        PleaseWaitFrm.Single.DisplayWait(true);
        // Prints True or False with no newline, which the parent process compares to "True".
        Console.Write(WaitForm().Controls.OfType<PictureBox>().Single().Image != null);
        PleaseWaitFrm.Single.EndWait();
    }

    /// <summary>
    /// The OpenForms indexer gives null when no form has that name, which the close test relies on.
    /// </summary>
    private static Form WaitForm() => Application.OpenForms["PleaseWaitFrm"];

    /// <summary>
    /// Find searches nested controls too; Single throws unless exactly one control has that name.
    /// </summary>
    private static string Text(string name) => WaitForm().Controls.Find(name, true).Single().Text;

    /// <summary>
    /// The calls a program makes, with its main window as the control.
    /// </summary>
    private static void WithWaitScreen(bool showProgressBar, Action<Form> calls)
    {
        using var window = new Form();
        // Showing the window gives it a handle and puts it on screen, as a program's main window
        // would be.
        window.Show();
        PleaseWaitFrm.Single.DisplayWait(showProgressBar, window);
        try
        {
            calls(window);
        }
        finally
        {
            // In finally, so a failed assertion still closes the wait screen and the next test
            // finds none open.
            PleaseWaitFrm.Single.EndWait(window);
        }
    }

    [Fact]
    public void DisplayWaitShowsThePictureBesideTheProgram()
    {
        // Runs this test assembly itself under mono, so its private Main shows the wait screen in
        // a fresh process.
        var program = Process.Start(new ProcessStartInfo("mono", new Uri(typeof(PleaseWaitFrmTests).Assembly.CodeBase).LocalPath)
        {
            UseShellExecute = false,
            RedirectStandardOutput = true
        });
        // Output is read to the end before WaitForExit, so a full pipe cannot stall the child.
        Assert.Equal("True", program.StandardOutput.ReadToEnd());
        program.WaitForExit();
    }

    [Fact]
    public void DisplayWaitShowsTheBorderlessFormAndEndWaitClosesIt()
    {
        Form first = null;
        WithWaitScreen(false, window =>
        {
            first = WaitForm();
            Assert.True(first.Visible);
            Assert.Equal(FormBorderStyle.None, first.FormBorderStyle);
            Assert.Equal(FormStartPosition.CenterScreen, first.StartPosition);
            Assert.False(first.Controls["ProgressPanel"].Visible);
        });
        // EndWait disposes the form; the next DisplayWait must build a new one, checked with
        // NotSame below.
        Assert.True(first.IsDisposed);
        Assert.Null(WaitForm());
        WithWaitScreen(true, window =>
        {
            Assert.NotSame(first, WaitForm());
            Assert.True(WaitForm().Controls["ProgressPanel"].Visible);
        });
    }

    [Fact]
    public void SetProgressShowsTwoDecimalsAndLogsAValueOutOfRange()
    {
        var errors = new StringWriter();
        Console.SetError(errors);
        WithWaitScreen(true, window =>
        {
            PleaseWaitFrm.Single.SetProgress(42.5, window);
            // 42.5 truncates to 42 on the bar, while the label keeps two decimals.
            Assert.Equal(42, ((ProgressBar)WaitForm().Controls.Find("progressBar1", true).Single()).Value);
            Assert.Equal("42.50/100", Text("Precentlabel"));
            var logged = errors.ToString().Length;
            // 101 is rejected: the label stays at 42.50 and an [Error] line appears in the error
            // text after the earlier offset.
            PleaseWaitFrm.Single.SetProgress(101, window);
            Assert.Equal("42.50/100", Text("Precentlabel"));
            Assert.Contains("[Error]", errors.ToString().Substring(logged));
        });
    }

    [Fact]
    public void LogAddsStampedLinesNewestInViewAndEmptiesTheListPast200()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        WithWaitScreen(false, window =>
        {
            var list = (ListBox)WaitForm().Controls["listBox1"];
            PleaseWaitFrm.Single.Log("started", window);
            PleaseWaitFrm.Single.Log("copied", "Backup", window);
            // The two-argument Log stamps as part, [yy-MM-dd HH:mm], a colon and the message; the
            // one-argument form adds the message as it is.
            var stamped = $"Backup[{DateTime.Now:yy-MM-dd HH:mm}]:copied";
            Assert.Equal(new[] { "started", stamped }, list.Items.Cast<string>());
            Assert.Contains(stamped, output.ToString());
            for (var i = 2; i < 201; i++)
            {
                PleaseWaitFrm.Single.Log("line " + i, window);
            }
            Assert.Equal(201, list.Items.Count);
            // Index 200, the newest, must lie between TopIndex and the last row that fits.
            Assert.InRange(200, list.TopIndex, list.TopIndex + list.ClientSize.Height / list.ItemHeight - 1);
            PleaseWaitFrm.Single.Log("line 201", window);
            // The 202nd entry empties the list first, leaving only itself.
            Assert.Equal(new[] { "line 201" }, list.Items.Cast<string>());
        });
    }
}
