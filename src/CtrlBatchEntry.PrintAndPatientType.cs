// Members of CtrlBatchEntry that its designer and its other parts use and that none of its files
// held, written from those callers.
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Fr3printf;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.ResidentControl;

namespace Com.Obvivio.NursingStation.Signs
{
    public partial class CtrlBatchEntry : ResidentControl
    {
        // 血压异常: the same as the other patient filters.
        private void rbXy_CheckedChanged(object sender, EventArgs e)
        {
            rb_CheckedChanged(sender, e);
        }

        // A click on the header of the tick column ticks or unticks every patient in turn.
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 || e.ColumnIndex != Check.Index) return;
            selectAll = !selectAll;
            foreach (DataGridViewRow row in dgvList.Rows)
                row.Cells[Check.Index].Value = selectAll ? "1" : "0";
        }

        // 打印: the ticked patients with the values entered.
        private void btnPrintf_Click(object sender, EventArgs e)
        {
            PrintList("体征批量录入打印.frx", true);
        }

        // 测量单打印: the ticked patients with empty sign columns, to write the readings in.
        private void btnPrintf2_Click(object sender, EventArgs e)
        {
            PrintList("体征测量单打印.frx", false);
        }

        private void PrintList(string template, bool withValues)
        {
            try
            {
                dgvList.EndEdit();
                DataTable para = new DataTable();
                para.Columns.Add("BQMC00");
                para.Columns.Add("SJ0000");
                para.Rows.Add(CommonUIUtil.GetCurUserContext().getLoginBmmc00(), dttJlrq.Value.ToString("yyyy-MM-dd") + " " + cmbJlsj.Text);
                DataTable dt = new DataTable();
                foreach (DataGridViewColumn col in dgvList.Columns)
                    if (col.Index != Check.Index && col.Visible) dt.Columns.Add(col.HeaderText);
                foreach (DataGridViewRow row in dgvList.Rows)
                {
                    if (Convert.ToString(row.Cells[Check.Index].Value) != "1") continue;
                    DataRow dr = dt.NewRow();
                    foreach (DataGridViewColumn col in dgvList.Columns)
                        if (col.Index != Check.Index && col.Visible && (withValues || !Convert.ToString(col.Tag).Contains("|")))
                            dr[col.HeaderText] = row.Cells[col.Index].Value ?? DBNull.Value;
                    dt.Rows.Add(dr);
                }
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("请勾选要打印的病人！");
                    return;
                }
                new fr3printf(template, para, dt).Show();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "打印", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        // Days in hospital when the day of admission does not count (batchtimetype "2"): the whole
        // days since the admission date, one more for an admission before 06:00, such as "3天".
        private string DateTimeToDays(string ryrq00, string rysj00)
        {
            DateTime ryrq;
            if (!DateTime.TryParseExact(ryrq00, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out ryrq)) return "";
            int days = (DateTime.Now.Date - ryrq).Days;
            if (rysj00 != null && rysj00.CompareTo("06:00:00") < 0) days++;
            return days + "天";
        }

        // Fills the id lists of every patient group for the list, whatever the filter ticked, so
        // that GetPatientType can name each patient's groups.
        private void SetPatientType(ArrayList list)
        {
            foreach (string type in new[] { "0", "1", "2", "3", "4", "5", "7" })
                SelectPatient(type, list);
            foreach (string type in new[] { "1", "2", "3", "4", "5", "6", "7", "8" })
                SelectPatient2(type, list);
        }

        // The patient's groups, by the text of their filter boxes, such as "一级护理 发烧38.5".
        private string GetPatientType(string zyid00)
        {
            string[] ids = { tjhlZyid00s, yjhlZyid00s, ejhlZyid00s, sjhlZyid00s, bwbrZyid00s, bzbrZyid00s, dbbrZyid00s, rybrZyid00s,
                zkbrZyid00s, sqytZyid00s, ssbrZyid00s, fsbr1Zyid00s, fsbr2Zyid00s, fsbr3Zyid00s, fsbr4Zyid00s };
            CheckBox[] boxes = { rbSpecial, rbLevel1, rbLevel2, rbLevel3, rbBw, rbBz, rbDb, rbRy, rbZk, rbOperOneDay, rbOperation, rbHot3, rbHot1, rbHot2, rbHot4 };
            string type = "";
            for (int i = 0; i < ids.Length; i++)
                if (ids[i].Contains("," + zyid00 + ",")) type = type == "" ? boxes[i].Text : type + " " + boxes[i].Text;
            return type;
        }
    }
}
