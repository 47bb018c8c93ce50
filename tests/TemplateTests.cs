/*
 * UI tests that drive the template manager pages, the template input, quote and picker dialogs,
 * and the signs page, then check their grids, message boxes and database tables. Each test opens a
 * page through Main and arms a dialog handler with OnDialog before clicking the button that brings
 * the dialog up. Field reaches private controls by name. Boxes and Messages collect what the pages
 * showed. Server reads and seeds the tables behind them. The category written by SaveCategory is
 * the anchor that later template and quote steps select.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BackEnd;
using Com.Obvivio.NursingStation.Signs;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Xunit;

namespace Signs.Tests
{
    // Template upkeep, and the quoting of a template into a patient's records.
    public class TemplateTests : DialogTest
    {
        // The item columns of temperature, pulse and breath.
        private static readonly string Tw = "column" + (int)TzlbEnum.TW, Mb = "column" + (int)TzlbEnum.MB, Hx = "column" + (int)TzlbEnum.HX;

        private CtrlTemplatemgr OpenManager(string page)
        {
            // DoEvents lets the newly opened page finish its pending work before its controls are
            // searched.
            Control screen = Main.Open(page, null);
            Application.DoEvents();
            // Single throws unless the page holds exactly one manager, so a wrong page name fails
            // here.
            return screen.Controls.OfType<CtrlTemplatemgr>().Single();
        }

        // Types a category into the category grid and saves the categories.
        private static void SaveCategory(CtrlTemplatemgr manager, string name)
        {
            DataGridViewX sorts = Field<DataGridViewX>(manager, "dgvSort");
            int row = sorts.Rows.Add();
            sorts.Rows[row].Cells["Mbflmc"].Value = name;
            sorts.Rows[row].Cells["Yxbz00"].Value = "1";
            Field<ButtonItem>(manager, "btnSave").PerformClick();
        }

        private static string[] Rows(DataGridView grid, params string[] columns)
        {
            // The placeholder new row is skipped. An empty cell joins as an empty string, so a row
            // 14, 37.0, 90, null becomes "14 37.0 90 " with a trailing space.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => string.Join(" ", columns.Select(c => r.Cells[c].Value))).ToArray();
        }

        [Fact]
        public void TemplateSavedWithTwoItemsIsListedAndQuotedIntoAPatientsRecords()
        {
            CtrlTemplatemgr manager = OpenManager("FrmTemplateMgr_Dept");
            SaveCategory(manager, "晨间体征");
            DataGridViewX sorts = Field<DataGridViewX>(manager, "dgvSort");
            Assert.Equal(new[] { "晨间体征 1" }, Rows(sorts, "Mbflmc", "Yxbz00"));
            // Selecting the new category is what the add button later files the template under.
            sorts.CurrentCell = sorts.Rows[0].Cells["Mbflmc"];
            OnDialog<FrmTemplateInput>(input =>
            {
                Field<NumericUpDown>(input, "numSj").Value = 14;
                DataGridViewX items = Field<DataGridViewX>(input, "dgvTemplate");
                items.Rows[0].Cells[Tw].Value = "37.0";
                items.Rows[0].Cells[Mb].Value = "90";
                Field<ButtonItem>(input, "btnSave").PerformClick();
            });
            Field<ButtonItem>(manager, "btnAdd").PerformClick();
            // The breath column was left empty in the dialog, hence the trailing space.
            Assert.Equal(new[] { "14 37.0 90 " }, Rows(Field<DataGridViewX>(manager, "dgvTemplate"), "Bq_tzmb00_sj0000", Tw, Mb, Hx));

            CtrlSigns signs = (CtrlSigns)Main.Open("CtrlSigns", 3);
            OnDialog<FrmTemplateQuote>(quote =>
            {
                DataGridViewX quoteSorts = Field<DataGridViewX>(quote, "dgvSort");
                // The quote dialog lists more than one category, so the row is found by name
                // rather than by position.
                quoteSorts.CurrentCell = quoteSorts.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Mbflmc"].Value == "晨间体征").Cells["Mbflmc"];
                quote.dttTime.Value = new DateTime(2026, 12, 12);
                Field<ButtonItem>(quote, "buttonItem1").PerformClick();
            });
            Field<ButtonItem>(signs, "buttonItem1").PerformClick();
            Field<ButtonItem>(signs, "btnSave").PerformClick();
            // Three message boxes are expected over the whole test, in order.
            Assert.Equal(new[] { "保存成功！", "保存成功！", "保存成功" }, Boxes);
            // Contains is used because the patient's grid may hold other records, and the date
            // column is in yyyyMMdd form.
            Assert.Contains("20261212 14 37.0 90 ", Rows(Field<DataGridViewX>(signs, "dataGridViewX1"), "Bq_brtzxx_jlrq00", "Bq_brtzxx_jlsj00", Tw, Mb, Hx));
            Assert.Empty(Messages);
        }

        // Editing a template shows its status and values and saves them onto its own items.
        [Fact]
        public void EditedTemplateKeepsItsStatusAndItsItems()
        {
            CtrlTemplatemgr manager = OpenManager("FrmTemplateMgr_Hos");
            string status = null;
            OnDialog<FrmTemplateInput>(input =>
            {
                // The status is captured inside the handler, while the dialog is still open.
                status = (string)Field<ComboBoxEx>(input, "cmbZt").SelectedValue;
                Field<DataGridViewX>(input, "dgvTemplate").Rows[0].Cells[Tw].Value = "37.2";
                Field<ButtonItem>(input, "btnSave").PerformClick();
            });
            Field<ButtonItem>(manager, "btnEdit").PerformClick();
            Assert.Equal("1", status);
            // The expected row keeps the other values and changes only temperature, since only
            // that cell was edited.
            Assert.Equal(new[] { "6 1 37.2 80 18" }, Rows(Field<DataGridViewX>(manager, "dgvTemplate"), "Bq_tzmb00_sj0000", "Bq_tzmb00_yxbz00", Tw, Mb, Hx));
            // Three detail rows are expected, so the edit is checked to have written onto existing
            // items rather than adding new ones.
            Assert.Equal(3L, Server.Scalar("select count(*) from BQ_TZMBMX", null));
        }

        // The template picker lists the valid categories the nurse may use (the hospital's, the
        // ward's and her own) and hands back the chosen template's rows.
        [Fact]
        public void TemplatePickerListsTheUsersCategoriesAndReturnsTheChosenTemplate()
        {
            // The seeded rows cover each exclusion. One belongs to another nurse in user scope,
            // one to another ward, one is flagged invalid and one is of class 1. Only the ward's
            // and the nurse's own class-0 rows should pass.
            Server.Execute("insert into BQ_TZMBFL (MBFLMC, MBLB00, MBGS00, SYMBKS, SYMBYS, YXBZ00) values ('本人', '0', '0', 101, 1001, '1'),"
                + " ('他人', '0', '0', 101, 1002, '1'), ('本病区', '0', '1', 101, 1002, '1'), ('他病区', '0', '1', 102, 1001, '1'),"
                + " ('停用', '0', '2', 101, 1001, '0'), ('护理记录', '1', '2', 101, 1001, '1')", null);
            string[] listed = null;
            OnDialog<Com.Obvivio.NursingStation.NsOfficeEditor.FrmAnimalHeatTemplate_Show>(show =>
            {
                listed = Rows(Field<DataGridViewX>(show, "dgvTemplate"), "clmMBFLMC", "cmbState");
                Field<DataGridViewX>(show, "dgvMember").Rows[0].Selected = true;
                Field<ButtonItem>(show, "btnRefer").PerformClick();
            });
            // Opening the picker triggers the handler armed above. The picker's fields are read
            // after it returns.
            var picker = (Com.Obvivio.NursingStation.NsOfficeEditor.FrmAnimalHeatTemplate_Show)Main.Open("FrmAnimalHeatTemplate_Show", null);
            // The order follows scope, highest first: hospital (2), ward (1), then user (0).
            Assert.Equal(new[] { "常规体征 2", "本病区 1", "本人 0" }, listed);
            // These are the values of the first member row selected in the handler.
            Assert.Equal("6 36.5 80 18", string.Join(" ", new[] { "Bq_tzmb00_sj0000", Tw, Mb, Hx }.Select(c => picker.listRow.Single().Cells[c].Value)));
            Assert.Equal(DateTime.Today.ToString("yyyyMMdd"), picker.currentTimeStr);
        }

        // Each page keeps its categories in its own class (MBLB00) and scope (MBGS00), lists only
        // those (a user's and a ward's: the nurse's own and her ward's), leaves another nurse's and
        // another ward's as they were, and closes with its own exit.
        [Theory]
        [InlineData("FrmTemplateMgr_User", "0", "0")]
        [InlineData("FrmTemplateMgr_Dept", "0", "1")]
        [InlineData("FrmTemplateMgr_Hos", "0", "2")]
        [InlineData("FrmTemplateMgr_General_User", "1", "0")]
        [InlineData("FrmTemplateMgr_General_Dept", "1", "1")]
        public void EachPageKeepsItsOwnTemplateScope(string page, string mblb00, string mbgs00)
        {
            CtrlTemplatemgr manager = OpenManager(page);
            SaveCategory(manager, "分类" + page);
            DataRow saved = Server.Query("select MBLB00, MBGS00, SYMBKS, SYMBYS from BQ_TZMBFL where MBFLMC = @name", new { name = "分类" + page }).Rows[0];
            // Ward 101 and user 1001 are the current nurse's, matching the ward and user filter
            // used in the picker test.
            Assert.Equal(new object[] { mblb00, mbgs00, 101L, 1001L }, saved.ItemArray);
            // Only the hospital-scope page also shows the existing hospital category.
            string[] listed = page == "FrmTemplateMgr_Hos" ? new[] { "常规体征", "分类" + page } : new[] { "分类" + page };
            Assert.Equal(listed, Rows(Field<DataGridViewX>(manager, "dgvSort"), "Mbflmc"));
            // The other nurse's two categories in ward 102 still count two after the save.
            Assert.Equal(2L, Server.Scalar("select count(*) from BQ_TZMBFL where SYMBKS = 102 and SYMBYS = 1002 and CJR000 = 1002", null));
            Field<ButtonItem>(manager, "btnExit").PerformClick();
            Assert.Empty(Main.Tabs.TabPages);
        }

        // A category without a name, or no category at all, is refused and nothing is saved.
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void CategoriesWithoutANameAreRefused(bool blankRow)
        {
            CtrlTemplatemgr manager = OpenManager("FrmTemplateMgr_User");
            // A null name exercises a blank row, while the other case saves with no row added.
            if (blankRow)
                SaveCategory(manager, null);
            else
                Field<ButtonItem>(manager, "btnSave").PerformClick();
            Assert.Equal(new[] { "名称和类别不能为空！" }, Boxes);
            // Three categories in total are expected, so neither refused case inserted a row.
            Assert.Equal(3L, Server.Scalar("select count(*) from BQ_TZMBFL", null));
        }
    }
}
