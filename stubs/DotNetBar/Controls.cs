// Stand-in for the DevComponents DotNetBar controls (ButtonX, LabelX, PanelEx, ExpandableSplitter, ComboBoxEx, TextBoxX, DataGridViewX, CheckBoxX) on the Windows Forms ones.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public ePopupSide PopupSide { get; set; }
        public eRenderMode RenderMode { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public eButtonTextAlignment TextAlignment { get; set; }
    }

    public class LabelX : Label
    {
        private StringAlignment textAlignment, textLineAlignment;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eBorderSide BorderSide { get; set; }
        public eBorderType BorderType { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public eRenderMode RenderMode { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public eOrientation TextOrientation { get; set; }

        public StringAlignment TextAlignment
        {
            get { return textAlignment; }
            set { textAlignment = value; Align(); }
        }

        public StringAlignment TextLineAlignment
        {
            get { return textLineAlignment; }
            set { textLineAlignment = value; Align(); }
        }

        private void Align()
        {
            TextAlign = (ContentAlignment)((1 << (int)textAlignment) << (4 * (int)textLineAlignment));
        }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public DialogResult DialogResult { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
        public ItemStyle StyleMouseDown { get; } = new ItemStyle();
        public ItemStyle StyleMouseOver { get; } = new ItemStyle();
    }

    public class ExpandableSplitter : Splitter
    {
        public Control ExpandableControl { get; set; }
        public eSplitterStyle Style { get; set; }
        public eShortcut Shortcut { get; set; }
        public Color BackColor2 { get; set; }
        public Color ExpandFillColor { get; set; }
        public Color ExpandLineColor { get; set; }
        public Color GripDarkColor { get; set; }
        public Color GripLightColor { get; set; }
        public Color HotBackColor { get; set; }
        public Color HotBackColor2 { get; set; }
        public Color HotExpandFillColor { get; set; }
        public Color HotExpandLineColor { get; set; }
        public Color HotGripDarkColor { get; set; }
        public Color HotGripLightColor { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
        public eColorSchemePart HotGripLightColorSchemePart { get; set; }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        public eWatermarkBehavior WatermarkBehavior { get; set; }

        // Windows binds the DataSource of a combo in a form's control tree at once, Mono only when
        // the form is shown: a text set before then binds it first, so it selects its item.
        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (DataSource != null && BindingContext != null && DataManager == null) OnBindingContextChanged(System.EventArgs.Empty);
                base.Text = value;
            }
        }

        // The control draws its own items, as its designers set owner drawing.
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0) TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left);
            base.OnDrawItem(e);
        }
    }

    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public InputButtonSettings ButtonCustom { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonCustom2 { get; } = new InputButtonSettings();
        public eRenderMode RenderMode { get; set; }
        public eWatermarkBehavior WatermarkBehavior { get; set; }
    }

    public class DataGridViewX : DataGridView
    {
        public bool HighlightSelectedColumnHeaders { get; set; }

        // Mono's grid sizes its columns to their cells before it gives the new-row line the added
        // column's cell; each column is therefore added with the column sizing off.
        protected override DataGridViewColumnCollection CreateColumnsInstance()
        {
            return new ColumnList(this);
        }

        // Mono's grid clears its rows and selection when it is disposed, raising SelectionChanged
        // into screens already being closed; that event is not raised then.
        private bool closing;

        protected override void Dispose(bool disposing)
        {
            closing = true;
            base.Dispose(disposing);
        }

        protected override void OnSelectionChanged(System.EventArgs e)
        {
            if (!closing) base.OnSelectionChanged(e);
        }

        // Mono shows a combo column's cell value itself; the grid shows the name of the column's
        // item of that value, as the column's DisplayMember and ValueMember say.
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewComboBoxColumn combo = e.ColumnIndex < 0 ? null : Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
            if (combo != null && combo.DataSource is System.Collections.IList && e.Value != null)
                foreach (object item in (System.Collections.IList)combo.DataSource)
                    if (Equals(System.Convert.ToString(Member(item, combo.ValueMember)), System.Convert.ToString(e.Value)))
                        e.Value = Member(item, combo.DisplayMember);
            base.OnCellFormatting(e);
        }

        // Mono's grid keeps the shown text of an edited combo cell as its value; the value is that
        // of the column's item of that name, as Windows gives it.
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            DataGridViewComboBoxColumn combo = e.ColumnIndex < 0 ? null : Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
            if (combo != null && combo.DataSource is System.Collections.IList && IsCurrentCellInEditMode && CurrentCell.RowIndex == e.RowIndex)
            {
                DataGridViewCell cell = Rows[e.RowIndex].Cells[e.ColumnIndex];
                foreach (object item in (System.Collections.IList)combo.DataSource)
                    if (Equals(System.Convert.ToString(Member(item, combo.DisplayMember)), System.Convert.ToString(cell.Value)) && !Equals(Member(item, combo.ValueMember), cell.Value))
                    {
                        cell.Value = Member(item, combo.ValueMember);
                        return;
                    }
            }
            base.OnCellValueChanged(e);
            if (!fitting && IsHandleCreated)
            {
                fitting = true;
                BeginInvoke((MethodInvoker)FitColumns);
            }
        }

        // Mono's grid sizes its columns to their cells only as it is first shown; the columns that
        // size to their cells follow their changed cells, as Windows' do, once, when the code that
        // changes them has run (a refill changes every cell).
        private bool fitting;

        private void FitColumns()
        {
            fitting = false;
            if (closing) return;
            foreach (DataGridViewColumn column in Columns)
            {
                DataGridViewAutoSizeColumnMode mode = column.InheritedAutoSizeMode;
                if (mode == DataGridViewAutoSizeColumnMode.AllCells || mode == DataGridViewAutoSizeColumnMode.AllCellsExceptHeader || mode == DataGridViewAutoSizeColumnMode.DisplayedCells || mode == DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader)
                    AutoResizeColumn(column.Index, mode);
            }
        }

        private static object Member(object item, string name)
        {
            return string.IsNullOrEmpty(name) ? item : item.GetType().GetProperty(name).GetValue(item, null);
        }

        private class ColumnList : DataGridViewColumnCollection
        {
            private readonly DataGridView grid;

            public ColumnList(DataGridView grid) : base(grid)
            {
                this.grid = grid;
            }

            public override int Add(DataGridViewColumn column)
            {
                DataGridViewAutoSizeColumnsMode mode = grid.AutoSizeColumnsMode;
                grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                try
                {
                    return base.Add(column);
                }
                finally
                {
                    grid.AutoSizeColumnsMode = mode;
                }
            }
        }
    }

    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eCheckBoxPosition CheckBoxPosition { get; set; }
        public eCheckBoxStyle CheckBoxStyle { get; set; }
        public object CheckValue { get; set; }
        public eRenderMode RenderMode { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }
}
