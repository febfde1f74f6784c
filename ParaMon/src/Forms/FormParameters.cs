using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ParaMon.Manager;

namespace ParaMon.Forms
{
    /// <summary>
    /// 저장된 파라미터 비교: 주소마다 선택한 파라미터들의 값을 나란히 보이고, 다른 값은 강조한다.
    /// </summary>
    public class FormParameters : XtraForm
    {
        public FormParameters(List<ParamManager.Item> items)
        {
            Text = "Compare parameters";
            Size = new Size(800, 600);

            Grid.Columns.Add("Address", "Address");
            Grid.Columns.Add("Name", "Name");
            // Each item gets one column, named P2, P3 and so on, because Address and Name are
            // already counted. The header is the item's time.
            foreach (var item in items) Grid.Columns.Add($"P{Grid.Columns.Count}", $"{item.Time:yyyy-MM-dd HH:mm:ss}");

            foreach (var addr in items.SelectMany(x => x.Items).Select(x => x.Address).Distinct().OrderBy(x => x))
            {
                // Values line up with the items in order. An item without this address gives null,
                // which is shown as "-".
                var values = items.Select(x => x.Items.Find(v => v.Address == addr)?.Value).ToList();
                // Names come from the first item's tool. An empty list never reaches this line
                // because there are no addresses to loop over.
                var row = new List<object> { $"A{addr:D4}", XmlManager.GetParameterName(items[0].Tool, addr) };
                row.AddRange(values.Select(v => v.HasValue ? (object)v.Value : "-"));
                var index = Grid.Rows.Add(row.ToArray());
                // A missing value counts as different, so [5, null] is highlighted just like [5,
                // 6].
                if (values.Distinct().Count() > 1) Grid.Rows[index].DefaultCellStyle.BackColor = Color.MistyRose;
            }

            Controls.Add(Grid);
        }

        /// <summary>
        /// 비교 표.
        /// </summary>
        public DataGridView Grid { get; } = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
    }
}
