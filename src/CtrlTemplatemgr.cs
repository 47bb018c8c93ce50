/*
 * Maintains template categories and their vital-sign templates for one category type and group,
 * mblb00 and mbgs00. On load, GetField adds one dgvTemplate column per vital-sign item returned by
 * HS_BACK_VITAL_0004, and BindDgvSort then fills the category grid from HS_BACK_MAINTENANCE_0002.
 * Each selection change in dgvSort rebuilds dgvTemplate through BindDgvTemplate, which writes into
 * the columns GetField created. Saving sends the category rows to HS_BACK_MAINTENANCE_0004 and
 * reloads them. Adding or editing opens FrmTemplateInput and reloads the templates when the dialog
 * returns OK.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.ResidentControl;
using Com.Obvivio.PubSystem.Common.Util;
using DevComponents.DotNetBar;
using com.obvivio.his.model.extdto;
using DevComponents.DotNetBar.Controls;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.NursingStation.Entity.Common;
using com.obvivio.his.model;
using Com.Obvivio.PubSystem.Common.Exceptions;
using com.obvivio.his.model.dto;

namespace Com.Obvivio.NursingStation.Signs
{
	public partial class CtrlTemplatemgr : ResidentControl
	{
		/// <summary>
		/// mblb00 and mbgs00 are kept for every service query and every saved category.
		/// AutoGenerateColumns is off so the grids show only the designer columns and those
		/// GetField adds.
		/// </summary>
		public CtrlTemplatemgr(string mblb00,string mbgs00)
		{
			InitializeComponent();
			this.mblb00 = mblb00;
			this.mbgs00 = mbgs00;
			user = CommonUIUtil.GetCurUserContext();
			NameValueEntity[] nve = new NameValueEntity[]{
				new NameValueEntity("有效","1"),
				new NameValueEntity("无效","0")
			};
			
			// The status combo displays "有效"/"无效" but stores "1"/"0", so Yxbz00 cells hold the
			// codes that btnSave_Click sends.
			Yxbz00.DataSource = nve;
			Yxbz00.DisplayMember = "Name";
			Yxbz00.ValueMember = "Value";
			dgvSort.AutoGenerateColumns = false;
			dgvTemplate.AutoGenerateColumns = false;

		}
		#region 页面事件
		/// <summary>
		/// Order matters: BindDgvSort can call BindDgvTemplate, which writes to cells named
		/// "column"+id that only exist after GetField.
		/// </summary>
		private void CtrlTemplatemgr_Load(object sender, EventArgs e)
		{
			//生成列
			GetField();
			//绑定分类列表
			BindDgvSort();
		}
		
		private void btnAdd_Click(object sender, EventArgs e)
		{
			try
			{
				if(dgvSort.CurrentRow==null)
				{
					MessageBox.Show("请选择分类！", "体征信息", MessageBoxButtons.OK,MessageBoxIcon.Information);
					return;
				}
				// dgvSort still allows adding rows, so its last row is the empty new-row
				// placeholder and is not a category.
				if(dgvSort.CurrentRow.Index==dgvSort.Rows.Count-1)
				{
					MessageBox.Show("请选择分类！", "体征信息", MessageBoxButtons.OK,MessageBoxIcon.Information);
					return;
				}
				FrmTemplateInput ft = new FrmTemplateInput(mblb00,Convert.ToInt32(dgvSort.CurrentRow.Cells["Mbflid"].Value));
				if(ft.ShowDialog() == DialogResult.OK)
				{
					BindDgvTemplate();
				}
			}
			catch(ServiceException se)
			{
				MessageBoxX.Show(se.ErrMsg, se.ErrInfo, "体征信息", MessageBoxIconX.Error);
			}
			catch(Exception ex)
			{
				MessageBoxX.Show(ex.Message.ToString(), ex.ToString(), "体征信息", MessageBoxIconX.Error);
			}
		}
		private void btnEdit_Click(object sender, EventArgs e)
		{
			try
			{
				if(dgvSort.CurrentRow==null)
				{
					MessageBox.Show("请选择分类！", "体征信息", MessageBoxButtons.OK,MessageBoxIcon.Information);
					return;
				}
				if(dgvSort.CurrentRow.Index==dgvSort.Rows.Count-1)
				{
					MessageBox.Show("请选择分类！", "体征信息", MessageBoxButtons.OK,MessageBoxIcon.Information);
					return;
				}
				// Same checks as adding, but the selected template row of dgvTemplate is passed as
				// well.
				FrmTemplateInput ft = new FrmTemplateInput(mblb00,Convert.ToInt32(dgvSort.CurrentRow.Cells["Mbflid"].Value),dgvTemplate.CurrentRow);
				if(ft.ShowDialog() == DialogResult.OK)
				{
					BindDgvTemplate();
				}
			}
			catch(ServiceException se)
			{
				MessageBoxX.Show(se.ErrMsg, se.ErrInfo, "体征信息", MessageBoxIconX.Error);
			}
			catch(Exception ex)
			{
				MessageBoxX.Show(ex.Message.ToString(), ex.ToString(), "体征信息", MessageBoxIconX.Error);
			}
		}
		
		/// <summary>
		/// 保存分类
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				// Commits a cell still being edited so the loop reads the typed value.
				dgvSort.EndEdit();
				ArrayList al = new ArrayList();
				bool isEffective= true;
				foreach(DataGridViewRow dgvr in dgvSort.Rows)
				{
					// Stops at the new-row placeholder, which is always last.
					if(dgvr.Index==dgvSort.Rows.Count-1)
					{
						break;
					}
					Bq_tzmbflExtDTO dto = new Bq_tzmbflExtDTO();
					// A row with no id is a new category, so Mbflid keeps its default.
					if(dgvr.Cells["Mbflid"].Value!=null&&dgvr.Cells["Mbflid"].Value.ToString()!="")
					{
						dto.Mbflid = Convert.ToInt32(dgvr.Cells["Mbflid"].Value);
					}
					// One row with a blank name sets isEffective false and ends the loop, so
					// nothing at all is sent.
					if(dgvr.Cells["Mbflmc"].Value!=null&&dgvr.Cells["Mbflmc"].Value.ToString()!="")
					{
						dto.Mbflmc = dgvr.Cells["Mbflmc"].Value.ToString();
					}
					else
					{
						 isEffective= false;
						break;
					}
					// A blank status is saved as "0", the code shown as "无效".
					if(dgvr.Cells["Yxbz00"].Value!=null&&dgvr.Cells["Yxbz00"].Value.ToString()!="")
					{
						dto.Yxbz00 = dgvr.Cells["Yxbz00"].Value.ToString();
					}
					else
					{
						dto.Yxbz00 = "0";
					}
					if(dgvr.Cells["Bz0000"].Value!=null&&dgvr.Cells["Bz0000"].Value.ToString()!="")
					{
						dto.Bz0000 = dgvr.Cells["Bz0000"].Value.ToString();
					}

					// The user number and login department are parsed with int.Parse; a
					// non-numeric value throws and reaches the general catch below.
					dto.Cjr000 = int.Parse(user.getBm_ygbm00_ygbh00().ToString());
					dto.Mbgs00 = mbgs00;
					dto.Mblb00 = mblb00;
					dto.Symbks = int.Parse(user.getLoginBmbh00());
					dto.Symbys = int.Parse(user.getBm_ygbm00_ygbh00().ToString());
					
					al.Add(dto);
				}
				// A count of one means only the placeholder row exists, so there is nothing to
				// save.
				if(dgvSort.Rows.Count==1)
				{
					isEffective = false ;
				}
				if(!isEffective)
				{
					MessageBox.Show("名称和类别不能为空！","体征信息",MessageBoxButtons.OK,MessageBoxIcon.Error);
					
					return;
				}
				
				
				Hashtable table = new Hashtable();
				table.Add("Bq_tzmbflExtDTO", al);
				
				// All rows go in one call under the key "Bq_tzmbflExtDTO".
				GetOutPutDataFromService.GetOutPutData("HS_BACK_MAINTENANCE_0004", table);
				MessageBox.Show("保存成功！","体征信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				// Reloading makes new categories show the ids the service assigned.
				BindDgvSort();
			}
			
			catch(ServiceException se)
			{
				MessageBoxX.Show(se.ErrMsg, se.ErrInfo, "体征信息", MessageBoxIconX.Error);
			}
			
			catch(Exception ex)
			{
				MessageBoxX.Show(ex.Message.ToString(), ex.ToString(), "体征信息", MessageBoxIconX.Error);
			}
		}
		/// <summary>
		/// 关闭
		/// </summary>
		private void btnExit_Click(object sender, EventArgs e)
		{
			
			CloseForm();			
		}
		
		
		private void dgvSort_SelectionChanged(object sender, EventArgs e)
		{
			BindDgvTemplate();
		}
		#endregion
		#region 事件
		/// <summary>
		/// Backing delegate for the Close event; the accessors below only add and remove handlers
		/// on it.
		/// </summary>
		private event HandledEventHandler h;
		/// <summary>
		/// 关闭界面事件
		/// </summary>
		public event HandledEventHandler Close
		{
			add
			{
				this.h += value;
			}
			remove
			{
				this.h -= value;
			}
		}
		#endregion
		#region 全局变量
		private UserContext user;
		private string mblb00 = "";
		private string mbgs00 = "";
		#endregion
		#region 方法
		
		private void BindDgvSort()
		{
			try
			{
				// The current row index is kept so the same position can be selected again after
				// the grid is refilled; with no current row it stays 0.
				int index = 0;
				if(dgvSort.CurrentRow!=null)
				{
					index = dgvSort.CurrentRow.Index;
				}
				// The placeholder row stays after Clear, so the refilled rows start at index 0.
				dgvSort.Rows.Clear();
				Bq_tzmbflExtDTO dto = new Bq_tzmbflExtDTO();
				dto.Mblb00 = mblb00;
				dto.Mbgs00 = mbgs00;
				
				object obj = GetOutPutDataFromService.GetSelectObject("HS_BACK_MAINTENANCE_0002", dto);
				if(obj!=null)
				{
					
					ArrayList al = (ArrayList)obj;
					int num = 0 ;
					foreach(Bq_tzmbflExtDTO o in al)
					{
						// Each Add(1) inserts before the placeholder, so row num is always the row
						// just added.
						this.dgvSort.Rows.Add(1);
						this.dgvSort.Rows[num].Cells["Mbflmc"].Value = o.Mbflmc;
						this.dgvSort.Rows[num].Cells["Yxbz00"].Value = o.Yxbz00;
						this.dgvSort.Rows[num].Cells["Bz0000"].Value = o.Bz0000;
						this.dgvSort.Rows[num].Cells["Mbflid"].Value = o.Mbflid;
						num++;
					}
					
				}
				if(dgvSort.CurrentRow!=null)
				{
					// Moving CurrentCell selects the row again, and BindDgvTemplate is then called
					// directly to show its templates.
					dgvSort.CurrentCell = dgvSort.Rows[index].Cells[0];
					BindDgvTemplate();
				}
			}
			catch(ServiceException se)
			{
				MessageBoxX.Show(se.ErrMsg, se.ErrInfo, "体征信息", MessageBoxIconX.Error);
			}
			catch(Exception ex)
			{
				MessageBoxX.Show(ex.Message.ToString(), ex.ToString(), "体征信息", MessageBoxIconX.Error);
			}
		}
		/// <summary>
		/// 生成列
		/// </summary>
		private void GetField()
		{
			try
			{	
				Bq_tzlb00DTO bzd0dto = new Bq_tzlb00DTO();
				bzd0dto.Hldlb0 = mblb00;
				object fieldObj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0004", bzd0dto);
				if(fieldObj!=null)
				{
					ArrayList al = (ArrayList)fieldObj;
					foreach(Bq_tzlb00DTO dto in al)
					{
						DataGridViewTextBoxColumn text = new DataGridViewTextBoxColumn();
						text.HeaderText = dto.Tzlbmc;
						// The "column"+Tzlbid name is how BindDgvTemplate finds the cell for a
						// detail's Bq_tzmbmx_tzlbid.
						text.Name = "column"+dto.Tzlbid;
						dgvTemplate.Columns.Add(text);
					}
				
					
				}
			}
			catch(ServiceException se)
			{
				MessageBoxX.Show(se.ErrMsg, se.ErrInfo, "体征信息", MessageBoxIconX.Error);
			}
			catch(Exception ex)
			{
				MessageBoxX.Show(ex.Message.ToString(), ex.ToString(), "体征信息", MessageBoxIconX.Error);
			}
		}
		
		/// <summary>
		/// Rebuilds the template grid for the selected category; no selected row, or a category
		/// without an id, shows an empty grid.
		/// </summary>
		private void BindDgvTemplate()
		{
			try
			{
				dgvTemplate.Rows.Clear();
				if(dgvSort.CurrentRow != null && dgvSort.CurrentRow.Cells["Mbflid"].Value != null&&
			    dgvSort.CurrentRow.Cells["Mbflid"].Value.ToString() != "" )
				{
					View_tzmb_with_tzmbmxExtDTO dto = new View_tzmb_with_tzmbmxExtDTO();
					dto.Bq_tzmb00_mbflid = Convert.ToInt32((dgvSort.CurrentRow.Cells["Mbflid"].Value));
		
					object templateObj = GetOutPutDataFromService.GetSelectObject("HS_BACK_MAINTENANCE_0001", dto);
					if(templateObj!=null)
					{
						ArrayList al = (ArrayList)templateObj;
						// The service returns one entry per template detail. Only consecutive
						// entries with the same Bq_tzmbmx_mbid00 share a grid row. For example,
						// ids 5, 5, 7 give two rows, and the first row holds two vital-sign cells.
						// An id that comes back after a different one starts a new row.
						int index = -1;
						foreach(View_tzmb_with_tzmbmxExtDTO o in al)
						{
							if(index == -1||o.Bq_tzmbmx_mbid00!=Convert.ToInt32(dgvTemplate.Rows[index].Cells["Bq_tzmbmx_mbid00"].Value))
							{
								this.dgvTemplate.Rows.Add(1);
								index++;
								dgvTemplate.Rows[index].Cells["Bq_tzmbmx_mbid00"].Value = o.Bq_tzmbmx_mbid00;
								dgvTemplate.Rows[index].Cells["Bq_tzmb00_sj0000"].Value = o.Bq_tzmb00_sj0000;
								dgvTemplate.Rows[index].Cells["Bq_tzmb00_yxbz00"].Value = o.Bq_tzmb00_yxbz00;
								dgvTemplate.Rows[index].Cells["Bq_tzmb00_plxh00"].Value = o.Bq_tzmb00_plxh00;
								
							}
							// The value goes into the column for that vital-sign item, on the row
							// of the current template.
							dgvTemplate.Rows[index].Cells["column"+o.Bq_tzmbmx_tzlbid].Value =o.Bq_tzmbmx_tznr00;
							// The cell Tag keeps the detail id, Bq_tzmbmx_mbmxid, next to the
							// displayed value.
							dgvTemplate.Rows[index].Cells["column"+o.Bq_tzmbmx_tzlbid].Tag =o.Bq_tzmbmx_mbmxid;
							
						}
						
					}
				}
			}
			catch(ServiceException se)
			{
				MessageBoxX.Show(se.ErrMsg, se.ErrInfo, "体征信息", MessageBoxIconX.Error);
			}
			catch(Exception ex)
			{
				MessageBoxX.Show(ex.Message.ToString(), ex.ToString(), "体征信息", MessageBoxIconX.Error);
			}
		}
		#endregion
	}
}
