/*
 * Holds a light and a dark colour set and applies one of them to a form by walking its control
 * tree. Callers first load both sets from HTML colour strings, then call ActivateSelectedTheme
 * with the mode and the form. Colours that were never loaded stay as the empty default Color.
 */
using Welrilio.Helpers;
using System;
using System.Drawing;
using System.Windows.Forms;
namespace WelriLio.WindowsTools.UI.Themes;
public class ThemeManager
{
    public bool IsDarkMode { get; set; }
    public Color LMBackGroundColor;
    public Color LMButtonsColor;
    public Color LMTextColor;
    public Color DMBackGroundColor;
    public Color DMButtonsColor;
    public Color DMTextColor;
    /// <summary>
    /// Accepts what ColorTranslator.FromHtml accepts, such as #RRGGBB or a named colour; other text
    /// throws, and the Load methods do not catch it.
    /// </summary>
    public static Color ParseHexColor(string hexColor)
    {
        return ColorTranslator.FromHtml(hexColor);
    }

    public void LoadDarkModeColor(string dMBackGroundColorHex, string dMButtonsColorHex, string dMTextColorHex)
    {
        DMBackGroundColor = ParseHexColor(dMBackGroundColorHex);
        DMButtonsColor = ParseHexColor(dMButtonsColorHex);
        DMTextColor = ParseHexColor(dMTextColorHex);
    }
    public void LoadLightModeColor(string lMBackGroundColorHex, string lMButtonsColorHex, string lMTextColorHex)
    {
        LMBackGroundColor = ParseHexColor(lMBackGroundColorHex);
        LMButtonsColor = ParseHexColor(lMButtonsColorHex);
        LMTextColor = ParseHexColor(lMTextColorHex);
    }
    /// <summary>
    /// Types are matched exactly, so subclasses such as LinkLabel or FlowLayoutPanel are left
    /// unchanged, though their children are still visited.
    /// </summary>
    private void ChangeControlTheme(Control control, Color backgroundColor, Color buttonsColor, Color textColor, Form callerForm)
    {
        try
        {
            // A label with this name keeps a red or green foreground, and the early return skips
            // its children too.
            if (control.Name == "numOfWordsLbl")
            {
                if (control.ForeColor == Color.Red || control.ForeColor == Color.Green)
                {
                    return;
                }
            }
            // Only the root form gets a background here, since a Form matches none of the type
            // checks below.
            if (control == callerForm)
            {
                control.BackColor = backgroundColor;
            }
            if (control.GetType() == typeof(Button))
            {
                control.ForeColor = textColor;
                control.BackColor = buttonsColor;
                var b = control as Button;
                b.FlatAppearance.BorderColor = textColor;
                b.FlatStyle = FlatStyle.Flat;
            }
            if (control.GetType() == typeof(Panel))
            {
                control.BackColor = backgroundColor;
            }
            if (control.GetType() == typeof(Label))
            {
                control.ForeColor = textColor;
            }
            if (control.GetType() == typeof(CheckBox))
            {
                control.ForeColor = textColor;
                control.BackColor = backgroundColor;
            }
            // Recurses into every child. An exception in one subtree is caught in that call, so
            // its siblings are still themed.
            foreach (Control item in control.Controls)
            {
                ChangeControlTheme(item, backgroundColor, buttonsColor, textColor, callerForm);
            }
        }
        catch (Exception ex)
        {
            Logger.Instance.Error(ex);
        }
    }
    public void ActivateSelectedTheme(bool DarkMode, Form form)
    {
        try
        {
            Logger.Instance.Verbose("Changing themes", "ThemeService");
            this.IsDarkMode = DarkMode;
            this.SwitchTheme(form);
        }
        catch (Exception ex)
        {
            Logger.Instance.Error(ex);
        }
    }
    /// <summary>
    /// Only flips the flag and repaints nothing; ActivateSelectedTheme then overwrites the flag
    /// with its own argument.
    /// </summary>
    public void ToogleTheme()
    {
        this.IsDarkMode = !this.IsDarkMode;
    }
    private void SwitchTheme(Form form)
    {
        if (IsDarkMode)
        {
            ChangeControlTheme(form, DMBackGroundColor, DMButtonsColor, DMTextColor, form);
        }
        else
        {
            ChangeControlTheme(form, LMBackGroundColor, LMButtonsColor, LMTextColor, form);
        }
    }
}
