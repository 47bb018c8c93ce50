// The maker's dictionary selector: a box whose typed text lists the matching rows of its setting's
// table below it; the row chosen (Enter or a double click) is returned in ReturnObject, column name
// to value, its name field is shown, and OnValueChanged is raised.
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.sqlite;

namespace Medical.Control.DictionarySelector
{
    /// <summary>
    /// A TextBox fills the control, and a grid is shown in the parent just below it. Typing filters
    /// the grid, Up, Down, Enter and Esc steer it, and Choose publishes the chosen row.
    /// </summary>
    public class ComboxSelectBox : UserControl
    {
        private readonly TextBox box = new TextBox { Dock = DockStyle.Fill };
        /// <summary>
        /// The grid is not a child of this control; ShowList adds it to Parent so it can overlap
        /// the controls below.
        /// </summary>
        private readonly DataGridView list = new DataGridView
        {
            Visible = false,
            ReadOnly = true,
            AutoGenerateColumns = false,
            AllowUserToAddRows = false,
            RowHeadersVisible = false,
            MultiSelect = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            BackgroundColor = Color.White
        };
        /// <summary>
        /// True while Choose writes the name into the box, so that TextChanged does not reopen the
        /// list.
        /// </summary>
        private bool choosing;

        public ComboBoxSelectSettingEntity Setting { get; set; }
        public DataSet GlobalDataSet { get; set; }
        /// <summary>
        /// Filled by Choose with every column of the chosen row under its upper-cased name; it is
        /// cleared first, so no keys from an earlier row remain.
        /// </summary>
        public Hashtable ReturnObject { get; set; }
        public event EventHandler OnValueChanged;

        public ComboxSelectBox()
        {
            Controls.Add(box);
            // The list opens only for a visible control that has a Setting; setting Text from code
            // while the control is visible opens it too.
            box.TextChanged += (s, e) => { if (!choosing && Visible && Setting != null) ShowList(); };
            box.KeyDown += box_KeyDown;
            list.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(); };
        }

        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        /// <summary>
        /// Declared with new, so the caret goes into the box only when called through this type;
        /// through a Control reference, the base method runs.
        /// </summary>
        public new bool Focus()
        {
            return box.Focus();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Hiding the control also hides the grid, which lives on the parent.
            if (!Visible) list.Visible = false;
        }

        // The setting's table, read once into GlobalDataSet.
        private DataTable Table()
        {
            // The selector's own data set is used first, then Setting.GlobalDataSet, and a new one
            // only when both are null.
            if (GlobalDataSet == null) GlobalDataSet = Setting.GlobalDataSet ?? new DataSet();
            // A table already present under TableName is reused as it is, so the query runs once
            // per data set and table name.
            if (!GlobalDataSet.Tables.Contains(Setting.TableName))
            {
                string sql = "select * from " + Setting.TableName;
                if (!string.IsNullOrEmpty(Setting.WhereClause)) sql += " where " + Setting.WhereClause;
                if (!string.IsNullOrEmpty(Setting.OrderClause)) sql += " order by " + Setting.OrderClause;
                DataTable read = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
                read.TableName = Setting.TableName;
                GlobalDataSet.Tables.Add(read);
            }
            return GlobalDataSet.Tables[Setting.TableName];
        }

        // A row matches when one of the search fields holds the typed text (at its start with
        // SelectMatch.Start), in any case.
        private bool Matches(DataRow row, string text)
        {
            if (text == "") return true;
            foreach (SelectFieldEntity field in Setting.SelectFieldList)
            {
                // Both sides are upper-cased, so with Start typing "ab" matches "ABC" but not
                // "XAB". A DBNull value becomes "" and matches no non-empty text.
                string value = Convert.ToString(row[field.FieldName]).ToUpper();
                if (Setting.SelectMatch == SelectMatch.Start ? value.StartsWith(text) : value.Contains(text)) return true;
            }
            return false;
        }

        private void ShowList()
        {
            DataTable table = Table();
            // Clone copies only the schema; matching rows are imported into it, and the cached
            // table is not changed.
            DataTable rows = table.Clone();
            string text = box.Text.Trim().ToUpper();
            foreach (DataRow row in table.Rows)
                if (Matches(row, text)) rows.ImportRow(row);
            // Columns are built from FieldList once, on the first show; later changes to FieldList
            // are not applied.
            if (list.Columns.Count == 0)
                foreach (FieldEntity field in Setting.FieldList)
                {
                    DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn { DataPropertyName = field.FieldName, Name = field.FieldName, HeaderText = field.Caption };
                    if (field.Width > 0) column.Width = field.Width;
                    column.Visible = !string.Equals(field.FieldName, Setting.HideField, StringComparison.OrdinalIgnoreCase);
                    list.Columns.Add(column);
                }
            list.DataSource = rows;
            // The grid is added to the parent only once; without a parent it has nowhere to
            // appear.
            if (list.Parent == null && Parent != null) Parent.Controls.Add(list);
            // Uses the parent's coordinates, at this control's bottom-left, and is recomputed on
            // each show.
            list.Location = new Point(Left, Bottom);
            list.Size = Setting.SelectorSize.IsEmpty ? new Size(Width * 3, 200) : Setting.SelectorSize;
            list.Visible = true;
            list.BringToFront();
        }

        private void box_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys pass through to the box while no list is shown or the list is empty.
            if (!list.Visible || list.Rows.Count == 0) return;
            // With no current row, counting starts at 0. With 3 rows, Down from index 2 stays at
            // min(3, 2) = 2.
            int index = list.CurrentRow == null ? 0 : list.CurrentRow.Index;
            if (e.KeyCode == Keys.Down) index = Math.Min(index + 1, list.Rows.Count - 1);
            else if (e.KeyCode == Keys.Up) index = Math.Max(index - 1, 0);
            else if (e.KeyCode == Keys.Escape) list.Visible = false;
            else if (e.KeyCode == Keys.Enter) Choose();
            else return;
            // Skipped after Esc or Enter has hidden the list. CurrentCell must be in a visible
            // column, hence FirstVisible.
            if (list.Visible) list.CurrentCell = list.Rows[index].Cells[FirstVisible()];
            e.Handled = true;
        }

        private int FirstVisible()
        {
            foreach (DataGridViewColumn column in list.Columns)
                if (column.Visible) return column.Index;
            // Falls back to column 0 when every column is hidden.
            return 0;
        }

        // Returns the current row: every column of it in ReturnObject, its name field as the text.
        private void Choose()
        {
            if (list.CurrentRow == null) return;
            // The grid is bound to a DataTable in ShowList, so each bound item is a DataRowView.
            DataRow row = ((DataRowView)list.CurrentRow.DataBoundItem).Row;
            if (ReturnObject == null) ReturnObject = new Hashtable();
            ReturnObject.Clear();
            foreach (DataColumn column in row.Table.Columns) ReturnObject[column.ColumnName.ToUpper()] = row[column];
            choosing = true;
            box.Text = Convert.ToString(row[Setting.NameField]);
            choosing = false;
            list.Visible = false;
            // Raised last, after ReturnObject and the text are set and the grid is hidden.
            if (OnValueChanged != null) OnValueChanged(this, EventArgs.Empty);
        }
    }
}
