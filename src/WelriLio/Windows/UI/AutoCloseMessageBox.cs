/*
 * Shows a modal message with an OK button that closes itself after a timeout, counting down on the
 * lower label once per timer tick.
 */
using System;
using System.Windows.Forms;
namespace WelriLio.Windows.UI;
public partial class AutoCloseMessageBox : Form
{
    private int MaxTime;
    private int CurrentTime;
    public AutoCloseMessageBox()
    {
        InitializeComponent();
    }
    public void SetMaxTime(int MaxTime)
    {
        this.MaxTime = MaxTime;
    }
    /// <summary>
    /// The timeout is in milliseconds, since each tick adds the timer's 1000 ms interval. The form
    /// is disposed when the dialog returns.
    /// </summary>
    public static void Show(string text, string caption, int timeout)
    {
        using var form = new AutoCloseMessageBox();
        form.PrepareMessage(text, caption, timeout);
        form.ShowDialog();
    }

    public void PrepareMessage(string text, string caption, int timeout)
    {
        SetMaxTime(timeout);
        Waittimer.Enabled = true;
        this.Text = caption;
        Msglabel.Text = text;
        OKbutton.Focus();
    }
    private void OKbutton_Click(object sender, EventArgs e)
    {
        CloseMesagebox();
    }
    private void CloseMesagebox()
    {
        Waittimer.Stop();
        Waittimer.Enabled = false;
        this.DialogResult = DialogResult.OK;
        this.Close();
    }

    private void Waittimer_Tick(object sender, EventArgs e)
    {
        CurrentTime += Waittimer.Interval;
        // With timeout 5000, ticks one to four show 4 down to 1 sec and tick five closes the box.
        // Any timeout up to 1000 closes on the first tick, and the label stays blank before that
        // tick.
        if (CurrentTime >= MaxTime)
        {
            CurrentTime = 0;
            CloseMesagebox();
        }
        else
        {
            Waitlabel.Text = string.Format("Auto close in {0} sec", (MaxTime - CurrentTime) / Waittimer.Interval);
        }
    }
}
