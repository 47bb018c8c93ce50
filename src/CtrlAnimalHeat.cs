/*
 * Shows one inpatient's vital signs for a seven-day window as a grid with a ZedGraph chart over
 * one of its rows, and lets the user move between weeks, record values by clicking the chart, and
 * print the sheet. The constructor fills the header labels, builds the grid for the week
 * containing today, sets up the three chart axes and then plots the records; CreateDgv must run
 * before FillGraphData because the plot matches records against the dates in grid row 0. Every
 * navigation handler rebuilds or shifts those dates and then calls FillGraphData again. The fields
 * type and pcEntity carry state between the context menu, the chart mouse events and the delete
 * and modify items.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.ResidentControl;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using com.obvivio.his.model.dto;
using ZedGraph;
using com.obvivio.his.model.extdto;
using System.Drawing.Printing;
using System.Collections;
using System.Linq;

namespace Com.Obvivio.NursingStation.Signs
{
    /// <summary>
    /// 体温单
    /// </summary>
    public partial class CtrlAnimalHeat : ResidentControl
    {
        /// <summary>
        /// Patient passed to the constructor; supplies the admission date, the surgery-day count,
        /// the record id used in queries and the header and print text.
        /// </summary>
        Vw_bq_zybrlb_ydhlDTO currInpatient;//当前病人
        /// <summary>
        /// Service wrapper used to save, look up and delete single vital-sign records from chart
        /// clicks and the context menu.
        /// </summary>
        SignsHander signsHander = new SignsHander();
        /// <summary>
        /// 初始类
        /// </summary>
        /// <param name="currInpatient"></param>
        public CtrlAnimalHeat(Vw_bq_zybrlb_ydhlDTO currInpatient)
        {
            // The designer controls must exist before the labels, grid and chart below are filled.
            InitializeComponent();
            this.currInpatient = currInpatient;
            // ssrq00 is only set when a surgery-day count is present; later code checks the same
            // condition before filling the surgery-days row, so the default DateTime is never used
            // there. The count must parse as an integer here.
            if (currInpatient.Ssts00 != null && currInpatient.Ssts00 != "")
            {
                // Back-dates from now: with a count of 3, the reference date is three days before
                // today.
                ssrq00 = DateTime.Now.AddDays(-Int32.Parse(currInpatient.Ssts00));

            }
            SetLableValue();
            // Builds the week containing today; FillGraphData reads these dates, so this call
            // comes first.
            CreateDgv(DateTime.Now);
            // The axes must be configured before FillGraphData adds curves that point at Y axis
            // indexes 1 and 2.
            CreateGraph();
            FillGraphData();
           
        }

        /// <summary>
        /// 赋值病人属性
        /// </summary>
        private void SetLableValue()
        {
            this.lblName.Text = currInpatient.Xm0000;
            this.lblDept.Text = currInpatient.Ssksmc;
            this.lblBedNumber.Text = currInpatient.Rycwh0;
            this.lblInHospitalId.Text = currInpatient.Zyh000.ToString();
            this.lblInDate.Text = currInpatient.Ryrq00;

        }

        /// <summary>
        /// Selected vital-sign kind, set by the context menu: 0, 1 or 2. It is used both as the Y
        /// axis index in ReverseTransform and as Tzlbid on new records, so the axis order in
        /// CreateGraph must match those category ids.
        /// </summary>
        int type = 0;
        /// <summary>
        /// Record built or looked up by the last chart mouse-down; MouseUp, delete and modify all
        /// act on it.
        /// </summary>
        Bq_brtzxxDTO pcEntity = null;
        /// <summary>
        /// zedGraphControl图表
        /// </summary>
        private void CreateGraph()
        {
            // Lets ZedGraph show each point's tag, which FillGraphData sets to a text tooltip.
            zedGraphControl1.IsShowPointValues = true; //默认打开x,y坐标显示
            zedGraphControl1.IsEnableHZoom = false; //不可水平坐标轴放大功能
            zedGraphControl1.IsEnableVZoom = false;//不可垂直坐标轴放大功能
            // The chart's right-click menu chooses the kind for the next click and offers delete
            // and modify for an existing record.
            zedGraphControl1.ContextMenuStrip = this.contextMenuStrip1;//绑定菜单
            GraphPane myPane = zedGraphControl1.GraphPane;  //创建画图范围
            myPane.Title.IsVisible = false; //设置无标题
            myPane.Legend.IsVisible = true; //设置显示标示                
            myPane.Legend.Position = LegendPos.BottomCenter;  //设置标示的显示位置靠下居中
            #region x轴
            XAxis xAxis = myPane.XAxis;
            MajorGrid xMajorGrid = xAxis.MajorGrid;
            xMajorGrid.DashOff = 0;//x轴刻度
            xMajorGrid.IsVisible = true;//x轴刻度显示
            MinorGrid x1MinorGrid = xAxis.MinorGrid;
            x1MinorGrid.DashOn = 0;
            x1MinorGrid.IsVisible = true;//x轴线显示
            // 168 = 7 days × 24 hours, so X is hours since the first grid column's date; major
            // grid every 24 hours marks day boundaries, minor every 4 hours matches the six
            // sub-cells drawn in grid row 3.
            xAxis.Scale.Max = 168;
            xAxis.Scale.MajorStep = 24;
            xAxis.Scale.MinorStep = 4;
            xAxis.MajorTic.Size = 0;//刻度线大小
            xAxis.MinorTic.Size = 0;//刻度线大小
            xAxis.MajorGrid.Color = Color.Red;//x轴线颜色
            xAxis.Title.IsVisible = false;//坐标轴标题是否可见
            xAxis.Scale.IsVisible = false;//x轴坐标刻度显示
            #endregion
            #region y轴
            YAxis yAxis = new YAxis(" ");
            yAxis.Title.FontSpec.Angle = 90;
            yAxis.MajorGrid.DashOff = 0;
            yAxis.MajorGrid.Color = Color.Blue;
            yAxis.MajorGrid.IsVisible = true;//y轴刻度显示
            yAxis.MinorGrid.DashOff = 0;
            yAxis.MinorGrid.IsVisible = true;//y轴线显示

            // Temperature scale 34 to 43 in steps of 1, with minor lines every 0.2.
            yAxis.Scale.Min = 34;
            yAxis.Scale.Max = 43;
            yAxis.Scale.MajorStep = 1;
            yAxis.Scale.MinorStep = 0.2;
            yAxis.MajorTic.Size = 0;//刻度线大小
            yAxis.MinorTic.Size = 0;//刻度线大小
            // Clearing the default Y axis makes the temperature axis index 0, pulse index 1 and
            // respiration index 2, in the order they are added.
            myPane.YAxisList.Clear();
            myPane.YAxisList.Add(yAxis);//添加y1轴

            YAxis y1Axis = new YAxis(" ");
            y1Axis.Title.FontSpec.Angle = 90;
            // Pulse scale 20 to 200; curves put on this axis with YAxisIndex = 1.
            y1Axis.Scale.Min = 20;
            y1Axis.Scale.Max = 200;
            y1Axis.Scale.MajorStep = 20;
            y1Axis.Scale.MinorStep = 4;
            y1Axis.MajorTic.Size = 0;//刻度线大小
            y1Axis.MinorTic.Size = 0;//刻度线大小
            myPane.YAxisList.Add(y1Axis);//添加y2轴

            YAxis y2Axis = new YAxis(" ");
            y2Axis.Title.FontSpec.Angle = 90;
            // Respiration scale 0 to 90; curves put on this axis with YAxisIndex = 2.
            y2Axis.Scale.Min = 0;
            y2Axis.Scale.Max = 90;
            y2Axis.Scale.MajorStep = 10;
            y2Axis.Scale.MinorStep = 2;
            y2Axis.MajorTic.Size = 0;//刻度线大小
            y2Axis.MinorTic.Size = 0;//刻度线大小
            y2Axis.IsVisible = true;//是否可见
            myPane.YAxisList.Add(y2Axis);
            #endregion 
        }

        /// <summary>
        /// 添加数据
        /// </summary>
        private void FillGraphData()
        {
            // Any service or other error is shown in a message box instead of propagating, so
            // navigation handlers still finish their redraw.
            try
            {
                //清空上次绘图
                 zedGraphControl1.GraphPane.CurveList.Clear();
                //创建数据
                PointPairList myList = new PointPairList();
                // myList, myList1 and myList2 collect temperature, pulse and respiration points;
                // myList3 and myList4 are never filled.
                PointPairList myList1 = new PointPairList();
                PointPairList myList2 = new PointPairList();
                PointPairList myList3 = new PointPairList();
                PointPairList myList4 = new PointPairList();
                View_bq_brtzxx_tzlbExtDTO searchDTO = new View_bq_brtzxx_tzlbExtDTO();
                searchDTO.Bq_brtzxx_zyid00 = currInpatient.Zyid00;
                // Fetches all vital-sign records for the patient's record id; the week filter is
                // applied below by date matching, not in the query.
                Object ob = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", searchDTO);
                if (ob != null)
                {
                    ArrayList list = (ArrayList)ob;
                    foreach (View_bq_brtzxx_tzlbExtDTO item in list)
                    {
                        // Columns 1 to 7 hold the week's days; a record is placed only when its
                        // date equals one of them.
                        for (int j = 1; j <= 7; j++)
                        {
                            // Row 0 holds dates as text with dashes; removing them compares
                            // against the record date as yyyyMMdd, for example "2020-03-05"
                            // becomes "20200305".
                            if (item.Bq_brtzxx_jlrq00 == dataGridView1[j, 0].Value.ToString().Replace("-", ""))
                            {
                                // The three charted kinds become points; every other kind falls
                                // through to the grid rows below.
                                if (item.Bq_tzlb00_tzlbmc == "体温" || item.Bq_tzlb00_tzlbmc == "脉搏" || item.Bq_tzlb00_tzlbmc == "呼吸")
                                {
                                    string _tooltip = "[" + item.Bq_tzlb00_tzlbmc + "]" + item.Bq_brtzxx_jlsj00.Trim() + "点：" + item.Bq_brtzxx_tznr00 + item.Bq_tzlb00_dw0000;
                                    // X is the recorded hour plus 24 per earlier day: an entry at
                                    // hour 14 in column 3 lands at 14 + 2×24 = 62. The record's
                                    // hour and value must both convert to double.
                                    PointPair pp = new PointPair((Convert.ToDouble(item.Bq_brtzxx_jlsj00)+((j-1)*24)), Convert.ToDouble(item.Bq_brtzxx_tznr00), _tooltip);
                                    switch (item.Bq_tzlb00_tzlbmc)
                                    {
                                        case "体温":
                                            myList.Add(pp);
                                            break;
                                        case "脉搏":
                                            myList1.Add(pp);
                                            break;
                                        case "呼吸":
                                            myList2.Add(pp);
                                            break;
                                    }
                                    // Skips the grid-row search, since charted kinds have no row
                                    // from 5 onward.
                                    continue;
                                }
                                // Rows 0 to 4 are the date, day-count, hour-label and chart rows;
                                // category rows start at 5, and a record fills the row whose label
                                // contains its category name.
                                for (int i = 5; i < dataGridView1.Rows.Count; i++)
                                {
                                    if (dataGridView1.Rows[i].Cells[0].Value.ToString().Contains(item.Bq_tzlb00_tzlbmc))
                                    {
                                        dataGridView1.Rows[i].Cells[j].Value = item.Bq_brtzxx_tznr00;
                                    }
                                }
                            }
                        }
                    }
                }
                // Curves are rebuilt every time because CurveList was cleared above; empty lists
                // still add legend entries.
                LineItem myCurve = zedGraphControl1.GraphPane.AddCurve("体温", myList, Color.Blue, SymbolType.Circle);//创建数据点
                myCurve.Symbol.Fill = new Fill(Color.Blue);//设置点为实心
                LineItem myCurve1 = zedGraphControl1.GraphPane.AddCurve("脉搏", myList1, Color.Red, SymbolType.Circle);//创建数据点
                myCurve1.Symbol.Fill = new Fill(Color.Red);//设置点为实心

                LineItem myCurve2 = zedGraphControl1.GraphPane.AddCurve("呼吸", myList2, Color.Green, SymbolType.Circle);//创建数据点
                myCurve2.Symbol.Fill = new Fill(Color.Green);//设置点为实心

                // Pulse and respiration are drawn against their own scales; temperature stays on
                // axis 0.
                myCurve1.YAxisIndex = 1;
                myCurve2.YAxisIndex = 2;                                                                                          
                // Hiding and showing the control forces the chart to repaint with the new curves.
                this.zedGraphControl1.Visible = false;
                this.zedGraphControl1.Visible = true;
            }
            catch (ServiceException ex)
            { MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "病人体征", MessageBoxIconX.ERROR); }
            catch (Exception ex)
            { MessageBoxX.Show(ex.Message, ex.ToString(), "病人体征", MessageBoxIconX.ERROR); }
        }

        /// <summary>
        /// 生成界面数据列
        /// </summary>
        /// <param name="dt"></param>
        private void CreateDgv(DateTime dt)
        {
            // Errors from the category query are shown in a message box; rows built before the
            // failure stay in the grid.
            try
            {
                // Clearing removes any category rows from an earlier call, so they are re-added
                // below without duplicates.
                dataGridView1.Rows.Clear();
                dataGridView1.RowTemplate.Height = 20;
                dataGridView1.Rows.Add(5);//添加5行
                // Row 4 is sized to the chart so the chart, placed over the grid in the designer,
                // covers exactly that row.
                dataGridView1.Rows[4].Height = zedGraphControl1.Height;
                //行标签
                dataGridView1.Rows[0].Cells[0].Value = "日    期";
                dataGridView1.Rows[1].Cells[0].Value = "住院日数";
                dataGridView1.Rows[2].Cells[0].Value = "手术日数";
                dataGridView1.Rows[3].Cells[0].Value = "时间间隔";
                // Hospital day of dt, counting admission day as 1.
                int zydays = dt.Subtract(CommonHandler.GetDateTime(currInpatient.Ryrq00, "")).Days + 1;
                // Position of dt within its seven-day block counted from admission, 1 to 7.
                // Example: ten days after admission gives 10 % 7 + 1 = 4, so column 1 is dt minus
                // 3 days (day 8) and column 4 is dt (day 11); weeks always start on an admission
                // weekday.
                int week = dt.Subtract(CommonHandler.GetDateTime(currInpatient.Ryrq00, "")).Days % 7 + 1;
                for (int i = 1; i <= 7; i++)
                {
                    dataGridView1.Rows[0].Cells[i].Value = dt.AddDays(i - week).ToString("yyy-MM-dd");
                    dataGridView1.Rows[1].Cells[i].Value = zydays + i - week;
                    if (currInpatient.Ssts00 != null && currInpatient.Ssts00 != "")
                    {
                        // Surgery days for each column, offset the same way as the hospital-day
                        // row.
                        dataGridView1.Rows[2].Cells[i].Value = Convert.ToInt32(dt.Date.Subtract(ssrq00.Date).Days) + i - week;
                    }
                }
                //获取体征类别
                Bq_tzlb00DTO bq_tzlb00DTO = new Bq_tzlb00DTO();
                // Category query filter for the category list used to build the extra rows.
                bq_tzlb00DTO.Hldlb0 = "0";
                Object oj2 = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0004", bq_tzlb00DTO);
                if (oj2 != null)
                {
                    ArrayList list2 = (ArrayList)oj2;
                    //逐行增加
                    int rownum = 0;
                    foreach (Bq_tzlb00DTO item in list2)
                    {
                        // The three charted kinds get no row; each other category gets one row,
                        // labelled with its unit in parentheses when one is set.
                        if (item.Tzlbmc != "体温" && item.Tzlbmc != "脉搏" && item.Tzlbmc != "呼吸")
                        {
                            dataGridView1.Rows.Add(1);
                            dataGridView1.Rows[rownum + 5].Cells[0].Value = item.Tzlbmc;
                            if (item.Dw0000 != null && item.Dw0000 != "")
                            {
                                dataGridView1.Rows[rownum + 5].Cells[0].Value = item.Tzlbmc + "(" + item.Dw0000 + ")";
                            }
                            rownum += 1;
                        }
                    }
                }
            }
            catch (ServiceException ex)
            { MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "病人体征", MessageBoxIconX.ERROR); }
            catch (Exception ex)
            { MessageBoxX.Show(ex.Message, ex.ToString(), "病人体征", MessageBoxIconX.ERROR); }
        }

        /// <summary>
        /// 自定义时间刻度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only row 3, columns 1 to 7, is custom-drawn; all other cells paint normally.
            if (e.RowIndex == 3 && e.ColumnIndex > 0 && e.ColumnIndex < 8)
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);//设置单元格背景色                        
                Rectangle cellRect = e.CellBounds;
                int cellWidth = cellRect.Width;
                int cellHeight = cellRect.Height;
                // Each day cell is split into six 4-hour slots, matching the chart's minor X step;
                // a 72-pixel column gives 12-pixel slots.
                int smallCellWidth = cellWidth / 6;
                Graphics g = e.Graphics;
                Brush gridBrush = new SolidBrush(dataGridView1.GridColor);
                Pen gridLinePen = new Pen(gridBrush);
                for (int i = 0; i < 6; i++)
                {
                    // Slot labels repeat 2, 6, 10 across the six slots.
                    int m = i % 3;
                    string txt = "";
                    if (m == 0)
                    {
                        txt = "2";
                    }
                    else if (m == 1)
                    {
                        txt = "6";
                    }
                    else
                    {
                        txt = "10";
                    }
                    Point p1 = new Point(cellRect.X + i * smallCellWidth, cellRect.Y);
                    Point p2 = new Point(cellRect.X + i * smallCellWidth, cellRect.Y + cellHeight);
                    SizeF size = g.MeasureString(txt, e.CellStyle.Font);//计算绘制文本的尺寸
                    // Centres the label inside its slot both horizontally and vertically.
                    float cellTextX = ((smallCellWidth - size.Width) / 2);
                    float cellTextY = ((cellHeight - size.Height) / 2);
                    g.DrawString(txt, e.CellStyle.Font, new SolidBrush(e.CellStyle.ForeColor), p1.X + cellTextX, p1.Y + cellTextY, StringFormat.GenericDefault);
                    // The first slot starts on the cell's own border, so only the five inner
                    // dividers are drawn.
                    if (i > 0)
                    {
                        g.DrawLine(gridLinePen, p1, p2);//绘线
                    }
                }
                // Stops the grid from painting the cell content over the custom drawing.
                e.Handled = true;//标识图形绘制完成
            }
        }

        /// <summary>
        /// 上一周
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            try
            {
                // Column 7 is the last day shown; the move is refused when a week earlier would
                // fall before the admission date.
                DateTime dt1 = Convert.ToDateTime(dataGridView1.Rows[0].Cells[7].Value);
                if (dt1.AddDays(-7) < CommonHandler.GetDateTime(currInpatient.Ryrq00, ""))
                {
                    MessageBox.Show("已是第一周！", "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Category rows are blanked so values from the old week do not remain where
                // FillGraphData finds no record.
                for (int i = 5; i < dataGridView1.Rows.Count; i++)
                {
                    for (int j = 1; j <= 7; j++)
                    {
                        dataGridView1.Rows[i].Cells[j].Value = "";
                    }
                }
                for (int i = 1; i <= 7; i++)
                {
                    dt1 = Convert.ToDateTime(dataGridView1.Rows[0].Cells[i].Value);
                    dt1 = dt1.AddDays(-7);
                    dataGridView1.Rows[0].Cells[i].Value = dt1.ToString("yyyy-MM-dd");
                    // Day counts are shifted by 7 rather than recomputed from the dates.
                    dataGridView1.Rows[1].Cells[i].Value = Convert.ToInt32(dataGridView1.Rows[1].Cells[i].Value) - 7;
                    if (currInpatient.Ssts00 != null && currInpatient.Ssts00 != "")
                    {
                        dataGridView1.Rows[2].Cells[i].Value = Convert.ToInt32(dataGridView1.Rows[2].Cells[i].Value) - 7;

                    }
                }
                // Re-plots against the shifted dates in row 0.
                FillGraphData();
                this.zedGraphControl1.Visible = false;
                this.zedGraphControl1.Visible = true;

            }
            catch (ServiceException ex)
            { MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "病人体征", MessageBoxIconX.ERROR); }
            catch (Exception ex)
            { MessageBoxX.Show(ex.Message, ex.ToString(), "病人体征", MessageBoxIconX.ERROR); }
        }

        /// <summary>
        /// 下一周
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNextWeek_Click(object sender, EventArgs e)
        {
            try
            {
                // Column 1 is the first day shown; the move is refused once the next week would
                // start after now.
                DateTime dt1 = Convert.ToDateTime(dataGridView1.Rows[0].Cells[1].Value);
                if (dt1.AddDays(7) > DateTime.Now)
                {
                    MessageBox.Show("已是最后一周！", "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                for (int i = 5; i < dataGridView1.Rows.Count; i++)
                {
                    for (int j = 1; j <= 7; j++)
                    {
                        dataGridView1.Rows[i].Cells[j].Value = "";
                    }
                }
                for (int i = 1; i <= 7; i++)
                {
                    dt1 = Convert.ToDateTime(dataGridView1.Rows[0].Cells[i].Value);
                    dt1 = dt1.AddDays(7);
                    dataGridView1.Rows[0].Cells[i].Value = dt1.ToString("yyyy-MM-dd");
                    dataGridView1.Rows[1].Cells[i].Value = Convert.ToInt32(dataGridView1.Rows[1].Cells[i].Value) + 7;
                    if (currInpatient.Ssts00 != null && currInpatient.Ssts00 != "")
                    {
                        dataGridView1.Rows[2].Cells[i].Value = Convert.ToInt32(dataGridView1.Rows[2].Cells[i].Value) + 7;

                    }
                }
                FillGraphData();
                this.zedGraphControl1.Visible = false;
                this.zedGraphControl1.Visible = true;

            }
            catch (ServiceException ex)
            { MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "病人体征", MessageBoxIconX.ERROR); }
            catch (Exception ex)
            { MessageBoxX.Show(ex.Message, ex.ToString(), "病人体征", MessageBoxIconX.ERROR); }
        }

        /// <summary>
        /// 显示入院周体征
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFirstWeek_Click(object sender, EventArgs e)
        {
            // Building from the admission date gives week position 1, so column 1 is the admission
            // day.
            CreateDgv(CommonHandler.GetDateTime(currInpatient.Ryrq00, ""));
            FillGraphData();
            this.zedGraphControl1.Visible = false;
            this.zedGraphControl1.Visible = true;

        }

        /// <summary>
        /// 显示最近周体征
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFinallyWeek_Click(object sender, EventArgs e)
        {
            // Rebuilds the grid around today, like the constructor, then re-plots.
            CreateDgv(DateTime.Now);
            FillGraphData();
            this.zedGraphControl1.Visible = false;
            this.zedGraphControl1.Visible = true;
        }


        /// <summary>
        /// 日期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDate_Click(object sender, EventArgs e)
        {
            // The picker starts hidden; this toggles it, and choosing a date hides it again.
            dttDate.Visible = !dttDate.Visible;
        }

        /// <summary>
        /// 选择日期收起 后进行数据定位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dttDate_CloseUp(object sender, EventArgs e)
        {
            // Dates after now or before admission are rejected and leave the picker open.
            if (dttDate.Value > DateTime.Now)
            {
                MessageBox.Show("不能大于最近周！", "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (dttDate.Value < CommonHandler.GetDateTime(currInpatient.Ryrq00, ""))
            {
                MessageBox.Show("不能小于入院周！", "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // CreateDgv aligns the chosen date to its admission-based week, so the shown week
            // contains it.
            CreateDgv(dttDate.Value);
            dttDate.Visible = false;
            FillGraphData();
            this.zedGraphControl1.Visible = false;
            this.zedGraphControl1.Visible = true;
        }

        /// <summary>
        /// 录入体征
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butxAdd_Click(object sender, EventArgs e)
        {
            // The entry form is modal, so the chart is refreshed only after it closes.
            FrmAdd frmAdd = new FrmAdd(currInpatient);
            frmAdd.ShowDialog();
            FillGraphData();
            this.zedGraphControl1.Visible = false;
            this.zedGraphControl1.Visible = true;
        }

        /// <summary>
        /// 体温单打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintPreviewDialog printPreview = new PrintPreviewDialog();
            printPreview.PrintPreviewControl.Zoom = 1.0;
            PrintDocument printDoc = new PrintDocument(); //创建打印对象          
            // PaperSize values are hundredths of an inch: 826 by 1169 for A4.
            printDoc.DefaultPageSettings.PaperSize = new PaperSize("A4",826,1169);
            // Margins left, right, top, bottom in hundredths of an inch; the title is drawn in the
            // top margin.
            printDoc.DefaultPageSettings.Margins = new Margins(90, 90, 100, 60);
            printPreview.Document = printDoc;
            printPreview.WindowState = FormWindowState.Maximized;
            // printDoc_PrintPage draws one page; no HasMorePages is set, so the preview has a
            // single page.
            printDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);
            printPreview.ShowDialog();
        }

        /// <summary>
        /// 体温单打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            //标题
            String Ts = "体温单";
            Font TsFont = new Font("宋体", 16, FontStyle.Bold);
            SizeF TsSize = e.Graphics.MeasureString(Ts, TsFont, e.MarginBounds.Width);
            int a1 = e.MarginBounds.Left;
            // Places the title directly above the top margin by subtracting its measured height.
            int a2 = Convert.ToInt32(e.MarginBounds.Top - TsSize.Height);
            int b1 = e.MarginBounds.Width;
            e.Graphics.DrawString(Ts, TsFont, Brushes.Black, a1 + (float)(b1 - TsSize.Width) / 2, a2);

            //及其他信息
            a2 += (int)TsSize.Height + 20;
            // Bed number and admission number are trimmed here; the other fields are printed as
            // stored.
            String Qt = "姓名：" + currInpatient.Xm0000 + "    性别：" + currInpatient.Xb0000 + "    科别：" + currInpatient.Ssksmc + "    病床：" + currInpatient.Rycwh0.Trim() + "    住院号：" + currInpatient.Zyh000.Trim() + "    入院日期：" + currInpatient.Ryrq00;
            Font QtFont = new Font("宋体", 9);
            SizeF QtSize = e.Graphics.MeasureString(Qt, QtFont, b1);
            e.Graphics.DrawString(Qt, QtFont, Brushes.Black, a1, a2);
            a2 += (int)QtSize.Height;
            //图
            Bitmap bmp = new Bitmap(dataGridView1.Width, dataGridView1.Height);
            dataGridView1.DrawToBitmap(bmp, new Rectangle(0, 0, dataGridView1.Width, dataGridView1.Height));
            // The offset 81 is the chart's distance below the grid's top in the designer (111 −
            // 30), so the chart lands on grid row 4 as on screen.
            zedGraphControl1.DrawToBitmap(bmp, new Rectangle(0, 0+81, zedGraphControl1.Width, zedGraphControl1.Height));
                        
            e.Graphics.DrawImage(bmp,a1,a2);
        }


        /// <summary>
        /// Screen offset for the modify form, taken from the last mouse-down that found an existing
        /// record.
        /// </summary>
        Int32 frmUpdX;
        Int32 frmUpdY;
        /// <summary>
        /// 改变数值事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private bool zedGraphControl1_MouseDownEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            try
            {
                PointF pt1 = new PointF(e.X, e.Y);
                //获取绘图区实例
                GraphPane pane = sender.MasterPane.FindChartRect(pt1);
                if (pane != null)
                {
                    double x, y;
                    pane.ReverseTransform(pt1, false, false, type, out x, out y);
                    // X is rounded to a whole hour and Y to one decimal before being stored.
                    x = Double.Parse(x.ToString("f0"));
                    y = Double.Parse(y.ToString("f1"));
                    pcEntity = new Bq_brtzxxDTO();
                    pcEntity.Zyid00 = currInpatient.Zyid00;
                    pcEntity.Tzlbid = type;
                    // The integer part of x/24 is the day offset from column 1, and x % 24 the
                    // hour: x = 53 gives 2.208…, so day offset 2, and hour "05". Only the first
                    // character of the quotient is read, which covers offsets 0 to 7.
                    pcEntity.Jlrq00 = Convert.ToDateTime(dataGridView1.Rows[0].Cells[1].Value).AddDays(int.Parse((x / 24).ToString().Substring(0, 1))).ToString("yyyyMMdd");
                    pcEntity.Jlsj00 = (x % 24).ToString().PadLeft(2, '0');
                    // The current user's id is recorded as the entry user; it must parse as an
                    // integer.
                    pcEntity.Lrr000 = int.Parse(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());
                    pcEntity.Lrrq00 = DateTime.Now.ToString("yyyyMMdd");
                    pcEntity.Lrsj00 = DateTime.Now.ToString("HH:mm:ss");
                    pcEntity.Tznr00 = y.ToString();
                    // Only the left button saves; a right click still builds pcEntity so the
                    // finally block can look up the record under the pointer for the context menu.
                    if (e.Button == MouseButtons.Left)//鼠标左键保存
                    {
                        signsHander.SaveBRTZXX(pcEntity);
                    }
                }
                // Returning false lets ZedGraph continue its own mouse handling.
                return false;
            }
            catch (ServiceException)
            { return false; }
            catch (Exception)
            { return false; }
            finally
            {
                // Replaces the built entity with the stored record matching it, which supplies
                // Id0000 for delete and modify.
                if (pcEntity != null)
                {
                    pcEntity = signsHander.GetBRTZXX(pcEntity);
                }
                // Delete and modify are shown only when a stored record was found at the clicked
                // slot.
                if (pcEntity == null || pcEntity.Id0000 == null)
                {
                    this.删除ToolStripMenuItem.Visible = false;
                    this.修改ToolStripMenuItem.Visible = false;
                }
                else
                {
                    this.删除ToolStripMenuItem.Visible = true;
                    this.修改ToolStripMenuItem.Visible = true;
                    frmUpdX = e.X + 100;
                    frmUpdY = e.Y + 250;
                }
            }
        }

        /// <summary>
        /// Reference date for the surgery-days row, set in the constructor from the stored count.
        /// </summary>
        DateTime ssrq00 = new DateTime();
        /// <summary>
        /// 体温
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 体温ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Also selects Y axis 0 for the next click's conversion.
            type = 0;
        }

        /// <summary>
        /// 脉搏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 脉搏ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Also selects Y axis 1, the pulse scale.
            type = 1;
        }

        /// <summary>
        /// 呼吸
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 呼吸ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Also selects Y axis 2, the respiration scale.
            type = 2;
        }

        /// <summary>
        /// 删除体征
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (pcEntity != null)
            {
                // Deletes the record found by the last mouse-down, then clears it so a second
                // click does nothing.
                signsHander.DeleteBRTZXXbyID(pcEntity.Id0000);
                pcEntity = null;
                FillGraphData();
            }
        }

        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (pcEntity != null)
            {
                // The form is opened with the current value and placed at the offset saved in the
                // mouse-down handler.
                FrmUpd updForm = new FrmUpd(pcEntity.Tznr00);
                updForm.Location = new Point(frmUpdX, frmUpdY);
                if (updForm.ShowDialog() == DialogResult.OK)
                {
                    // Only the value changes; date, hour and category stay as looked up, so the
                    // save targets the same slot.
                    pcEntity.Tznr00 = updForm.txtTznr.Text;
                    signsHander.SaveBRTZXX(pcEntity);
                    FillGraphData();
                }
            }
        }

        /// <summary>
        /// 改变数值事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private bool zedGraphControl1_MouseUpEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            try
            {
                PointF pt1 = new PointF(e.X, e.Y);
                //获取绘图区实例
                GraphPane pane = sender.MasterPane.FindChartRect(pt1);
                if (pane != null)
                {
                    double x, y;
                    pane.ReverseTransform(pt1, false, false, type, out x, out y);
                    x = Double.Parse(x.ToString("f0"));
                    y = Double.Parse(y.ToString("f1"));
                    pcEntity.Jlrq00 = Convert.ToDateTime(dataGridView1.Rows[0].Cells[1].Value).AddDays(int.Parse((x / 24).ToString().Substring(0, 1))).ToString("yyyyMMdd");
                    pcEntity.Jlsj00 = (x % 24).ToString().PadLeft(2, '0');
                    pcEntity.Tznr00 = y.ToString();
                    if (e.Button == MouseButtons.Left)//鼠标左键保存
                    {
                        // Saving on release stores the point where the button was let go; the
                        // chart is then redrawn with it.
                        signsHander.SaveBRTZXX(pcEntity);
                        FillGraphData();
                    }
                }
                return false;
            }
            catch (ServiceException)
            { return false; }
            catch (Exception)
            { return false; }
        }



    }
}
