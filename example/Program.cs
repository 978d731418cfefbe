/*
 * Builds one window with a panel of folder check boxes filling the top and three buttons docked at
 * the bottom. The backup button runs on a pool thread, driving the wait screen through four steps
 * with progress and log lines. It then shows an auto-closing box that names the checked folders.
 * The other buttons start processes from config or switch between dark and light colours. Both
 * colour sets are loaded before the first ActivateSelectedTheme, which starts in light mode.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using SeldeTix.WindowsTools.UI;
using WelriLio.Windows.UI;
using WelriLio.WindowsTools.UI.OS;
using WelriLio.WindowsTools.UI.Themes;
using WelriLio.WindowsTools.UI.UITools;
namespace Example;
/// <summary>
/// One window that puts each part of the library to work.
/// </summary>
public static class Program
{
    /// <summary>
    /// Windows Forms needs the main thread in a single-threaded apartment for its window and
    /// clipboard work.
    /// </summary>
    [STAThread]
    public static void Main()
    {
        var window = new Form { Text = "WindowsTools example", ClientSize = new Size(400, 260) };
        var folders = new Panel { Dock = DockStyle.Fill };
        window.Controls.Add(folders);
        // The manager puts one check box per string into the panel; the check boxes test shows
        // this.
        var checkBoxes = new CheckBoxListManager(folders) { DataSource = new List<string> { "Documents", "Pictures", "Music" } };
        var theme = new ThemeManager();
        theme.LoadDarkModeColor("#1E1E1E", "#3C3C3C", "#F0F0F0");
        theme.LoadLightModeColor("#FFFFFF", "#E1E1E1", "#000000");
        // Task.Run keeps the UI thread free to pump messages while BackUp sleeps; run inline, the
        // window and the wait screen would freeze.
        AddButton(window, "Back up the checked folders", () => Task.Run(() => BackUp(window, checkBoxes)));
        AddButton(window, "Start processes (cf-rm)", () => new RunMultiProcessFromConfig().Run());
        AddButton(window, "Dark / light", () =>
        {
            // Toggling alone does not repaint, so the new mode is applied straight after, as the
            // theme tests do.
            theme.ToogleTheme();
            theme.ActivateSelectedTheme(theme.IsDarkMode, window);
        });
        theme.ActivateSelectedTheme(false, window);
        Application.Run(window);
    }

    private static void AddButton(Form window, string text, Action click)
    {
        var button = new Button { Text = text, Dock = DockStyle.Bottom, Height = 36 };
        button.Click += (sender, e) => click();
        window.Controls.Add(button);
    }

    /// <summary>
    /// Runs off the UI thread, so each wait screen call names the window to run on.
    /// </summary>
    private static void BackUp(Form window, CheckBoxListManager checkBoxes)
    {
        PleaseWaitFrm.Single.DisplayWait(true, window);
        for (var step = 1; step <= 4; step++)
        {
            Thread.Sleep(700);
            // Steps 1 to 4 give 25, 50, 75 and 100.
            PleaseWaitFrm.Single.SetProgress(step * 25, window);
            PleaseWaitFrm.Single.Log($"step {step} of 4 done", "Backup", window);
        }
        PleaseWaitFrm.Single.EndWait(window);
        // BackUp runs off the UI thread, so the box is shown through Invoke on the window; it
        // stays until OK or 5000 ms.
        window.Invoke(new MethodInvoker(() =>
            AutoCloseMessageBox.Show("Backed up: " + string.Join(", ", checkBoxes.SelectedElements), "Backup", 5000)));
    }
}
