// The nursing station's tree of the login ward's inpatients.
using System;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.NursingStation.Common.Controls
{
    public class CtrlPatientTree : TreeView
    {
        public Vw_bq_zybrlb_ydhlDTO SelectedPatient
        {
            get { return SelectedNode == null ? null : SelectedNode.Tag as Vw_bq_zybrlb_ydhlDTO; }
        }

        // Fills the tree: the ward, and under it each inpatient as "bed name".
        public void Init()
        {
            UserContext user = CommonUIUtil.GetCurUserContext();
            Vw_bq_zybrlb_ydhlDTO query = new Vw_bq_zybrlb_ydhlDTO();
            query.Dqbq00 = Convert.ToInt32(user.getLoginBmbh00());
            Nodes.Clear();
            TreeNode ward = Nodes.Add(user.getLoginBmmc00());
            foreach (Vw_bq_zybrlb_ydhlDTO patient in new NurseHandler().GetZybrlbList(query))
                ward.Nodes.Add(new TreeNode(patient.Rycwh0 + " " + patient.Xm0000) { Tag = patient });
            ward.Expand();
        }
    }
}
