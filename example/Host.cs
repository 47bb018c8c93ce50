// The host's start and its list of the module's screens.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BackEnd;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.Signs;
using Com.Obvivio.PubSystem.Common.Util;

namespace SignsHost
{
    public static class Host
    {
        // Each screen by name, made for the chosen patient (null where a screen needs none).
        public static readonly Dictionary<string, Func<Vw_bq_zybrlb_ydhlDTO, Control>> Screens = new Dictionary<string, Func<Vw_bq_zybrlb_ydhlDTO, Control>>
        {
            { "CtrlSignsMoniter", p => new CtrlSignsMoniter() },
            { "FrmTemplateMgr_Hos", p => new FrmTemplateMgr_Hos() },
            { "FrmTemplateMgr_Dept", p => new FrmTemplateMgr_Dept() },
            { "FrmTemplateMgr_User", p => new FrmTemplateMgr_User() },
            { "FrmTemplateMgr_General_Dept", p => new FrmTemplateMgr_General_Dept() },
            { "FrmTemplateMgr_General_User", p => new FrmTemplateMgr_General_User() },
            { "FrmAnimalHeatTemplate_Show", p => new Com.Obvivio.NursingStation.NsOfficeEditor.FrmAnimalHeatTemplate_Show("0") },
            { "CtrlSigns", p => new CtrlSigns(p) },
            { "CtrlAnimalHeat", p => new CtrlAnimalHeat(p) },
        };

        // Opens the back end (made from its schema and seed when missing) and logs the nurse in.
        public static void Start()
        {
            Server.Open();
            DataRow nurse = Server.Query("select y.YGBH00, y.ZWXM00, b.BMBH00, b.BMMC00 from BM_YGBM00 y join BM_BMBM00 b on b.BMBH00 = y.BMBH00 order by y.YGBH00 limit 1", null).Rows[0];
            CommonUIUtil.SetCurUserContext(new UserContext(Convert.ToInt64(nurse[0]), (string)nurse[1], Convert.ToString(nurse[2]), (string)nurse[3]));
        }
    }
}
