/*
 * Shows a borderless wait screen with an animated picture, an optional progress bar with a percent
 * label, and a scrolling message list. Callers go through the nested Single class, which keeps one
 * shared form. It creates the form on first use and forgets it when EndWait closes it, so the next
 * DisplayWait builds a fresh one. Each Single method can run its work on a given control's UI
 * thread through Invoke; without a control it runs on the calling thread. Every method catches and
 * logs its exceptions instead of passing them on.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Welrilio.Helpers;
namespace SeldeTix.WindowsTools.UI;
public partial class PleaseWaitFrm : Form
{
    /// <summary>
    /// Private, so instances come only from Single. If loading pw.gif from the startup folder
    /// fails, the error is logged and the progress-bar flag is not applied, which leaves the panel
    /// at its designer visibility until DisplayWait sets it.
    /// </summary>
    private PleaseWaitFrm(bool ShowProgresBar = false)
    {
        try
        {
            InitializeComponent();
            pictureBox1.Image = Image.FromFile(Path.Combine(Application.StartupPath, "pw.gif"));
            this.ShowProgresBar = ShowProgresBar;
        }
        catch (Exception ex)
        {
            Logger.Instance.Error(ex);
        }
    }
    public bool ShowProgresBar
    {
        get { return ProgressPanel.Visible; }
        set { ProgressPanel.Visible = value; }
    }
    public void SetProgress(double percent)
    {
        try
        {
            // Runs on the form's UI thread. The bar keeps its default 0 to 100 range and the cast
            // truncates, so 42.678 gives bar value 42 and label 42.68/100. A value outside the
            // range throws inside the call and is logged.
            this.Invoke(new MethodInvoker(() =>
            {
                progressBar1.Value = (int)percent;
                Precentlabel.Text = percent.ToString("F2") + "/100";
            }));
        }
        catch (Exception ex)
        {
            Logger.Instance.Error(ex);
        }
    }
    public void Log(string msg)
    {
        try
        {
            this.Invoke(new MethodInvoker(() =>
            {
                // Keeps the list short: when a message arrives while 201 entries are present, the
                // list is emptied first and restarts at one entry. Selection and scroll position
                // are reset before clearing.
                if (listBox1.Items.Count > 200)
                {
                    listBox1.SelectedIndex = -1;
                    listBox1.TopIndex = -1;
                    listBox1.Items.Clear();
                }
                listBox1.Items.Add(msg);
                // Scrolls so the newest message is visible.
                listBox1.TopIndex = listBox1.Items.Count - 1;
            }));
        }
        catch (Exception ex)
        {
            Logger.Instance.Error(ex);
        }
    }
    public class Single
    {
        private static PleaseWaitFrm WaitForm;
        /// <summary>
        /// Creates the shared form on first read; after EndWait clears WaitForm, the next read
        /// creates a new one.
        /// </summary>
        private static PleaseWaitFrm Instance
        {
            get
            {
                if (WaitForm == null)
                {
                    WaitForm = new PleaseWaitFrm();
                }
                return WaitForm;
            }
        }
        public static void DisplayWait(bool ShowProgressBar, Control control = null)
        {
            try
            {
                var wait = new MethodInvoker(() =>
                {
                    Instance.ShowProgresBar = ShowProgressBar;
                    Instance.Show();
                });
                if (control == null)
                {
                    wait();
                }
                else
                {
                    control.Invoke(wait);
                }
            }
            catch (Exception ex) { Logger.Instance.Error(ex); }
        }
        public static void EndWait(Control control = null)
        {
            try
            {
                var wait = new MethodInvoker(() =>
                {
                    Instance.Close();
                    // Close disposes a form shown with Show, so the field is cleared to make the
                    // next Instance read build a new form.
                    WaitForm = null;
                });
                if (control == null)
                {
                    wait();
                }
                else
                {
                    control.Invoke(wait);
                }
            }
            catch (Exception ex) { Logger.Instance.Error(ex); }
        }
        public static void SetProgress(double percent, Control control = null)
        {
            try
            {
                var wait = new MethodInvoker(() =>
                {
                    Instance.SetProgress(percent);
                });
                if (control == null)
                {
                    wait();
                }
                else
                {
                    control.Invoke(wait);
                }
            }
            catch (Exception ex) { Logger.Instance.Error(ex); }
        }
        public static void Log(string log, Control control = null)
        {
            try
            {
                var wait = new MethodInvoker(() =>
                {
                    // Also echoes the text to the console.
                    Console.WriteLine(log);
                    Instance.Log(log);
                });
                if (control == null)
                {
                    wait();
                }
                else
                {
                    control.Invoke(wait);
                }
            }
            catch (Exception ex) { Logger.Instance.Error(ex); }
        }
        public static void Log(string message, string part, Control control = null)
        {
            try
            {
                // Prefixes the message with the part name and a timestamp to the minute with a
                // two-digit year. For example, part Sync and message done give Sync[yy-MM-dd
                // HH:mm]:done with the current time filled in.
                Log($"{part}[{DateTime.Now:yy-MM-dd HH:mm}]:{message}", control);
            }
            catch (Exception ex) { Logger.Instance.Error(ex); }
        }
    }
}
