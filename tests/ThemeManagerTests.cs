/*
 * Checks which controls ThemeManager repaints in the chosen mode. The form and panels at any depth
 * take the background, and buttons take their own back colour, the text colour and flat style.
 * Labels and check boxes take the text colour. A LinkLabel keeps its colour, so only exact types
 * match, and a red word-count label is left as it is.
 */
using System.Drawing;
using System.Windows.Forms;
using WelriLio.WindowsTools.UI.Themes;
using Xunit;

public class ThemeManagerTests
{
    /// <summary>
    /// Masking off alpha compares only red, green and blue, since a colour built from a hex string
    /// does not equal a named colour in Equals.
    /// </summary>
    private static int Rgb(Color colour) => colour.ToArgb() & 0xFFFFFF;

    [Fact]
    public void TheChosenModesColoursReachTheFormAndItsExactlyTypedControlsAllLevelsDeep()
    {
        var button = new Button();
        var label = new Label();
        var checkBox = new CheckBox();
        var inner = new Panel();
        var linkLabel = new LinkLabel { ForeColor = Color.Blue };
        inner.Controls.AddRange(new Control[] { label, checkBox, linkLabel });
        var outer = new Panel();
        outer.Controls.Add(inner);
        using var form = new Form();
        form.Controls.AddRange(new Control[] { button, outer });
        var theme = new ThemeManager();
        // The three values land as background, button back colour and text colour, as the
        // assertions below show.
        theme.LoadDarkModeColor("#1E1E1E", "#696969", "#FFFFFF");
        theme.LoadLightModeColor("#FFFFFF", "#D3D3D3", "#000000");

        theme.ActivateSelectedTheme(true, form);
        Assert.Equal(0x1E1E1E, Rgb(form.BackColor));
        Assert.Equal(0x1E1E1E, Rgb(inner.BackColor));
        Assert.Equal(0x696969, Rgb(button.BackColor));
        Assert.Equal(0xFFFFFF, Rgb(button.ForeColor));
        Assert.Equal(FlatStyle.Flat, button.FlatStyle);
        Assert.Equal(0xFFFFFF, Rgb(label.ForeColor));
        Assert.Equal(0xFFFFFF, Rgb(checkBox.ForeColor));
        Assert.Equal(0x1E1E1E, Rgb(checkBox.BackColor));
        // LinkLabel derives from Label yet keeps its blue.
        Assert.Equal(Color.Blue, linkLabel.ForeColor);

        theme.ToogleTheme();
        // Toggling flips the mode; applying it again repaints everything with the light colours.
        theme.ActivateSelectedTheme(theme.IsDarkMode, form);
        Assert.Equal(0xFFFFFF, Rgb(form.BackColor));
        Assert.Equal(0xD3D3D3, Rgb(button.BackColor));
        Assert.Equal(0x000000, Rgb(label.ForeColor));
    }

    [Fact]
    public void ARedOrGreenWordCountKeepsItsColour()
    {
        var count = new Label { Name = "numOfWordsLbl", ForeColor = Color.Red };
        // Same name as the count label, but gray is repainted, so the exception rests on the
        // colour as well as the name.
        var other = new Label { Name = "numOfWordsLbl", ForeColor = Color.Gray };
        using var form = new Form();
        form.Controls.AddRange(new Control[] { count, other });
        var theme = new ThemeManager();
        // Only dark colours are loaded, which is enough for applying dark mode.
        theme.LoadDarkModeColor("#000000", "#000000", "#FFFFFF");
        theme.ActivateSelectedTheme(true, form);
        Assert.Equal(Color.Red, count.ForeColor);
        Assert.Equal(0xFFFFFF, Rgb(other.ForeColor));
    }
}
