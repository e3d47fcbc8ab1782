// Stand-in for the Crystal Reports engine and viewer, which no registry serves: a report keeps the
// tables handed to it, and the viewer shows the report's tables as plain grids, each under its name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Shared
{
    internal static class Namespace { }
}

namespace CrystalDecisions.ReportSource
{
    internal static class Namespace { }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
        public ReportDocument(params string[] tableNames)
        {
            Database = new Database(tableNames);
        }

        public Database Database { get; }
    }

    public class ReportClass : ReportDocument
    {
        public ReportClass(params string[] tableNames)
            : base(tableNames)
        {
        }
    }

    public class Database
    {
        internal Database(string[] tableNames)
        {
            Tables = new Tables(tableNames);
        }

        public Tables Tables { get; }
    }

    public class Tables : IEnumerable<Table>
    {
        private readonly List<Table> _tables;

        internal Tables(string[] names)
        {
            _tables = names.Select(name => new Table(name)).ToList();
        }

        // A name the report doesn't declare throws, as in the engine.
        public Table this[string name]
        {
            get { return _tables.First(table => table.Name == name); }
        }

        public IEnumerator<Table> GetEnumerator()
        {
            return _tables.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class Table
    {
        internal Table(string name)
        {
            Name = name;
        }

        public string Name { get; }

        // The table last given by SetDataSource, or null.
        public DataTable DataSource { get; private set; }

        public void SetDataSource(DataTable dataTable)
        {
            DataSource = dataTable;
        }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private object _reportSource;

        /// <summary>
        /// ActiveViewIndex, DisplayGroupTree and ShowGroupTreeButton are only stored here and
        /// change nothing on screen, whereas the Crystal viewer uses them to pick the view and to
        /// show or hide the group tree.
        /// </summary>
        public int ActiveViewIndex { get; set; }

        public bool DisplayGroupTree { get; set; }

        public bool ShowGroupTreeButton { get; set; }

        public object ReportSource
        {
            get { return _reportSource; }
            set
            {
                _reportSource = value;
                // Setting ReportSource here lays out each table that has a data source as a plain
                // grid under its name, while the Crystal viewer renders the report's designed
                // layout.
                ShowReport(value as ReportDocument);
            }
        }

        private void ShowReport(ReportDocument report)
        {
            Controls.Clear();
            if (report == null)
            {
                return;
            }
            Panel page = new Panel();
            page.Dock = DockStyle.Fill;
            page.AutoScroll = true;
            // Top-docked controls stack from the last one added, so the tables go in backwards.
            foreach (Table table in report.Database.Tables.Where(t => t.DataSource != null).Reverse())
            {
                DataGridView grid = new DataGridView();
                grid.Dock = DockStyle.Top;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.RowHeadersVisible = false;
                grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                foreach (DataColumn column in table.DataSource.Columns)
                {
                    DataGridViewColumn gridColumn = column.DataType == typeof(byte[]) ? (DataGridViewColumn)new DataGridViewImageColumn() : new DataGridViewTextBoxColumn();
                    gridColumn.HeaderText = column.ColumnName;
                    grid.Columns.Add(gridColumn);
                }
                foreach (DataRow row in table.DataSource.Rows)
                {
                    grid.Rows.Add(row.ItemArray.Select(ToCellValue).ToArray());
                }
                grid.AutoResizeRows(DataGridViewAutoSizeRowsMode.AllCells);
                grid.Height = grid.ColumnHeadersHeight + grid.Rows.GetRowsHeight(DataGridViewElementStates.Visible) + SystemInformation.HorizontalScrollBarHeight + 3;
                page.Controls.Add(grid);

                Label title = new Label();
                title.Dock = DockStyle.Top;
                title.AutoSize = true;
                title.Padding = new Padding(0, 12, 0, 4);
                title.Font = new Font(Font, FontStyle.Bold);
                title.Text = table.Name;
                page.Controls.Add(title);
            }
            Controls.Add(page);
        }

        private static object ToCellValue(object value)
        {
            byte[] bytes = value as byte[];
            if (bytes != null)
            {
                return Image.FromStream(new MemoryStream(bytes));
            }
            // An empty image cell takes null, not DBNull.
            return value == DBNull.Value ? null : value;
        }
    }
}
