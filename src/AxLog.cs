using System;
using System.Windows.Forms;

namespace Obsalin.SpiderExtension
{
    /// <summary>
    /// The log panel: one row for each entry, as time, tool, category and message.
    /// </summary>
    public class AxLog : UserControl
    {
        public readonly DataGridView Grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, ColumnCount = 4 };

        public AxLog()
        {
            Controls.Add(Grid);
        }

        public void AddData(string tool, string message, string category, bool addToDebug)
        {
            Grid.Rows.Add(DateTime.Now.ToString("HH:mm:ss"), tool, category, message);
            if (addToDebug) App.Debug(tool + ": " + message, category);
        }

        public void Translate()
        {
            var x = CT.Current;
            Grid.Columns[0].HeaderText = x.Time;
            Grid.Columns[1].HeaderText = x.Tool;
            Grid.Columns[2].HeaderText = x.Category;
            Grid.Columns[3].HeaderText = x.Message;
        }
    }
}
