/*
 * Turns a list of strings into one checkbox per string inside a panel and reports which strings
 * are checked. Setting DataSource rebuilds all the boxes, so earlier checked states are lost.
 */
using Welrilio.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
namespace WelriLio.WindowsTools.UI.UITools;
public class CheckBoxListManager
{
    private Panel _panel;
    private List<string> _dataSource;
    public CheckBoxListManager(Panel panel)
    {
        this._panel = panel;
        _dataSource = new List<string>();
        _panel.AutoScroll = true;
    }
    public List<string> DataSource
    {
        get => this._dataSource;
        set
        {
            try
            {
                this._dataSource = value;
                GenerateCheckBoxes();
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex);
            }
        }
    }
    private void GenerateCheckBoxes()
    {
        try
        {
            // Clear only removes the old checkboxes, so dispose them to free their window handles.
            foreach (var checkBox in _panel.Controls.OfType<CheckBox>().ToList())
            {
                checkBox.Dispose();
            }
            // Removes every control in the panel, not only the checkboxes.
            _panel.Controls.Clear();
            // A null list throws here after the panel has been cleared; the error is logged and
            // the panel stays empty.
            foreach (var data in _dataSource)
            {
                CheckBox checkBox = new()
                {
                    Text = data,
                    AutoSize = true,
                    Dock = DockStyle.Top
                };
                _panel.Controls.Add(checkBox);
            }
        }
        catch (Exception ex)
        {
            Logger.Instance.Error(ex);
        }
    }
    /// <summary>
    /// Keeps DataSource order. An item that appears twice is listed twice when its first box is
    /// checked.
    /// </summary>
    public List<string> SelectedElements => this._dataSource.Where(s => this.IsSelected(s)).ToList();
    public bool IsSelected(string item)
    {
        try
        {
            foreach (var control in _panel.Controls)
            {
                // Matches by text, so with duplicate strings the first box decides. An item with
                // no box gives false.
                if (control is CheckBox cb && cb.Text == item)
                    return cb.Checked;
            }
        }
        catch (Exception ex)
        {
            Logger.Instance.Error(ex);
        }
        return false;
    }

}
