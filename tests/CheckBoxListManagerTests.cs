/*
 * One test covers the panel's check boxes. It checks that there is one box per string and that
 * checked ones come back in DataSource order, not click order. It also checks that assigning a new
 * DataSource replaces the boxes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WelriLio.WindowsTools.UI.UITools;
using Xunit;

public class CheckBoxListManagerTests
{
    [Fact]
    public void OneCheckBoxPerStringAndTheCheckedOnesComeBackInDataSourceOrder()
    {
        var panel = new Panel();
        var list = new CheckBoxListManager(panel) { DataSource = new List<string> { "red", "green", "blue" } };
        var boxes = panel.Controls.Cast<CheckBox>().ToDictionary(c => c.Text);
        // The keys are sorted so the test does not depend on the order the boxes sit in the panel.
        Assert.Equal(new[] { "blue", "green", "red" }, boxes.Keys.OrderBy(k => k));
        boxes["blue"].Checked = true;
        boxes["red"].Checked = true;
        Assert.Equal(new[] { "red", "blue" }, list.SelectedElements);
        Assert.True(list.IsSelected("blue"));
        Assert.False(list.IsSelected("green"));
        Assert.False(list.IsSelected("black"));

        list.DataSource = new List<string> { "blue" };
        // "blue" was checked before, but the replacing box starts unchecked.
        Assert.False(list.IsSelected("blue"));
        Assert.Single(panel.Controls);
    }
}
