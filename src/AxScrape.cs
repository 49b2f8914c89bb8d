using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MiniExcelLibs;
using Newtonsoft.Json;

namespace Obsalin.SpiderExtension
{
    /// <summary>
    /// The result panel: the scraped rows, one column for each field that any row has.
    /// </summary>
    public class AxScrape : UserControl
    {
        public List<Dictionary<string, object>> Datas = new List<Dictionary<string, object>>();
        public readonly DataGridView Grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public AxScrape()
        {
            Controls.Add(Grid);
        }

        /// <summary>
        /// Adds the row that a detail pass returns as a JSON object. A pass that returns nothing adds none.
        /// </summary>
        public void AddData(string json)
        {
            var row = JsonConvert.DeserializeObject<Dictionary<string, object>>(json);
            if (row == null) return;
            Datas.Add(row);
            foreach (var key in row.Keys) if (!Grid.Columns.Contains(key)) Grid.Columns.Add(key, key);
            var cells = Grid.Rows[Grid.Rows.Add()].Cells;
            foreach (var field in row) cells[field.Key].Value = field.Value;
        }

        public void Translate()
        {
            Grid.TopLeftHeaderCell.Value = CT.Current.Data;
        }

        public void ExportToExcel(string path)
        {
            var keys = Grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name).ToList();
            MiniExcel.SaveAs(path, Datas.Select(d => keys.ToDictionary(k => k, k => d.TryGetValue(k, out var v) ? v : null)), overwriteFile: true);
        }
    }
}
