/*
 * Summarises the selected components of the loaded HtFile as one batch, edits and reorders the
 * component list, and drives reading entry in the area grid. The batch statistics pool every
 * area's 修正后强度 from all selected components into a one-column DataTable. Its Avg, Min and StDev
 * aggregates give the mean, the minimum, the deviation and the estimate mean − 1.645 × deviation.
 * ComputeBatch writes this summary through LogBatch, while btnBatch_Click shows it in dialogs and
 * then exports a report. Print and batch export first compare HtFile with HtFileTmp and offer to
 * save when they differ. CalcStdAreaDataCnt, set from the settings dialog, fixes how many areas a
 * new component gets and the area count below which no deviation is reported.
 */
using Common;
using Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace brivilor
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// 批量计算
        /// </summary>
        private void ComputeBatch()
        {
            // With no file loaded there is nothing to summarise. Selection here comes from each
            // component's Selected flag, not from the grid's check cells.
            if (HtFile == null)
            {
                return;
            }
            // comps is a deferred LINQ query, so every Count, Any and foreach below filters
            // HtFile.Components again.
            var comps = HtFile.Components.Where(comp => comp.Selected);
            if (comps.Count() < 1)
            {
                // An empty selection sends an empty string to LogBatch and stops before any
                // statistics are computed.
                LogBatch("");
                return;
            }
            // A single bad component blocks the whole batch. A component is bad when its 强度最小值 or
            // 强度平均值 does not parse as a float, when any area's 修正后强度 does not parse, or when fewer
            // than 3 areas have both CAverage and 修正后强度 parsable. tmp only receives the parsed
            // values and is never read.
            if (comps.Any(comp =>
            {
                float tmp;
                //有构件数据不规范
                return (!float.TryParse(comp.强度最小值, out tmp)
                     || !float.TryParse(comp.强度平均值, out tmp)
                     || comp.AreaDatas.Count(ad => !float.TryParse(ad.修正后强度, out tmp)) > 0
                     //有效测点数少于3
                     || comp.AreaDatas.Count(ad => float.TryParse(ad.CAverage, out tmp) && float.TryParse(ad.修正后强度, out tmp)) < 3);
            }))
            {
                LogBatch(Properties.Resources.有异常测区请核对数据);
                return;
            }
            // The DataTable serves only as an aggregate engine. Every area of every selected
            // component adds one row, so the statistics cover pooled areas, not per-component
            // values.
            DataTable dt = new DataTable();
            dt.Columns.Add("修正后强度", typeof(float));
            foreach (var shen in comps.SelectMany(comp => comp.AreaDatas.Select(ad => ad.修正后强度)))
            {
                dt.Rows.Add(Convert.ToSingle(shen));
            }
            // The mean and the minimum are rounded to one decimal and the deviation to two
            // decimals, each by a string round-trip, and the estimate is built from these rounded
            // values. Example: areas 20.0, 22.0 and 24.0 give a mean of 22.0 and a sample
            // deviation of 2.00, so the estimate is 22.0 − 1.645 × 2.00 = 18.71, shown as "18.7".
            float shengqiangdu = Convert.ToSingle(Convert.ToSingle(dt.Compute("Avg(修正后强度)", null)).ToString("F1"));
            float Minqiangdu = Convert.ToSingle(Convert.ToSingle(dt.Compute("Min(修正后强度)", null)).ToString("F1"));
            string btzcstr = Convert.ToSingle(dt.Compute("StDev(修正后强度)", null)).ToString("F2");
            float biaozhuncha = Convert.ToSingle(btzcstr);
            float tuiding = shengqiangdu - 1.645f * biaozhuncha;
            string tuidingstr = tuiding.ToString("F1");

            string tips = "";
            bool isYunNan = false;
            // The first selected component with fewer areas than CalcStdAreaDataCnt switches the
            // whole batch to minimum mode. If none is short, isYunNan ends up holding the flag of
            // the last selected component, and the 70/60 upper bound below uses that flag.
            foreach (构件 comp in comps)
            {
                isYunNan = comp.规程曲线类型 == "云南曲线2021";
                if (comp.AreaDatas.Count < CalcStdAreaDataCnt)
                {
                    btzcstr = "---";
                    // In minimum mode the estimate is a below-range marker when the pooled minimum
                    // is under 15 for "云南曲线2021", or under 10 for any other curve. Otherwise it is
                    // the minimum itself. Example: a minimum of 9.4 on another curve gives
                    // "<10.0", and 12.3 gives "12.3".
                    if (Minqiangdu < (isYunNan ? 15 : 10))
                    {
                        tuidingstr = (isYunNan ? "<15.0" : "<10.0");
                    }
                    else
                    {
                        tuidingstr = Math.Round(Minqiangdu, 1).ToString("F1");
                    }
                    tips = string.Format(Properties.Resources.有些构件的测区数量达不到计算标准差最少测区数, CalcStdAreaDataCnt, Environment.NewLine);
                    break;
                }
            }
            // The summary text is appended after any short-area notice. 芯样修正量 is taken from the
            // first selected component, which exists because the selection was checked to be
            // non-empty.
            tips += string.Format(Properties.Resources.批处理计算, Minqiangdu, shengqiangdu, btzcstr, comps.FirstOrDefault().芯样修正量, tuidingstr);
            // The range warnings are checked only when a deviation is reported, and each one is
            // prepended so it reads before the summary. Example: a mean of 30.0 with a deviation
            // of 5.80 falls in 25–60 with a deviation over 5.5, so the second warning is added.
            if (btzcstr != "---")
            {
                //强度平均值小于25时需加此判断
                if (shengqiangdu < 25.0
                    //平均值、标准差 不符合
                  && biaozhuncha > 4.5f)
                {
                    tips = Properties.Resources.该批构件强度平均值小于25MPa + Environment.NewLine + tips;
                }
                if (shengqiangdu >= 25f
                    && shengqiangdu <= (isYunNan ? 70 : 60)
                    && biaozhuncha > 5.5f)
                {
                    tips = string.Format(Properties.Resources.该批构件强度平均值不小于25MPa且不大于, isYunNan ? "70" : "60") + Environment.NewLine + tips;
                }
            }
            LogBatch(tips);
        }

        /// <summary>
        /// Previews one report for the whole file once any unsaved change has been settled and at
        /// least one row is checked.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The preview is left only when the file is not new and neither HtFile nor HtFileTmp
            // exists.
            if (!isNew && HtFileTmp == null && HtFile == null)
            {
                return;
            }
            // HtFile.Equals(HtFileTmp) decides whether there are unsaved edits. Yes saves and
            // continues, No continues without saving, and Cancel aborts the preview.
            if (HtFileTmp != null || HtFile != null)
            {
                if (!HtFile.Equals(HtFileTmp))
                {
                    //文件发生了变化
                    var ret = MessageBox.Show(brivilor.Properties.Resources.文件已更改, Title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (ret == DialogResult.Yes)
                    {
                        Save();
                    }
                    else if (ret == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }
            // Unlike ComputeBatch, this count reads the grid's check cells, and a null cell value
            // counts as unchecked.
            if (dgvComponentList.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[colSelected.Index].Value != null && Convert.ToBoolean(r.Cells[colSelected.Index].Value)).Select(r => (构件)r.DataBoundItem).ToList().Count < 1)
            {
                MessageBox.Show(Properties.Resources.请选择至少一个构件, Title);
                return;
            }
            // The selector dialog supplies the template. A Grid template is fed HtFile's XML
            // string, and any other type is fed HtFile's DataSet.
            using (FormReportSelector frm = new FormReportSelector())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        if (frm.ConfigType == ConfigType.Grid)
                        {
                            GridReportHelper.PrintPreview(frm.ConfigFileName, HtFile.ToXmlString());
                        }
                        else
                        {
                            XReportHelper.PrintPreview(frm.ConfigFileName, HtFile.ToDatSet());
                        }
                        // The log entry is written only after the preview call returns. Any
                        // exception from either helper is shown in a message box and goes no
                        // further.
                        Log(Properties.Resources.预览报告 + frm.TemplateFileName);
                    }
                    catch (Exception ex)
                    { MessageBox.Show(Properties.Resources.预览失败 + Environment.NewLine + ex.Message, Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
                }
            }
        }

        /// <summary>
        /// Runs the same validation and statistics as ComputeBatch, reports them in dialogs, and
        /// then exports the file through a chosen template to a chosen path.
        /// </summary>
        private void btnBatch_Click(object sender, EventArgs e)
        {
            if (HtFile == null)
            {
                return;
            }
            if (HtFileTmp != null || HtFile != null)
            {
                if (!HtFile.Equals(HtFileTmp))
                {
                    //文件发生了变化
                    var ret = MessageBox.Show(brivilor.Properties.Resources.文件已更改, Title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (ret == DialogResult.Yes)
                    {
                        Save();
                    }
                    else if (ret == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }
            IEnumerable<构件> bComponents = HtFile.Components.Where(comp => comp.Selected);
            if (bComponents.Count() < 1)
            {
                MessageBox.Show(Properties.Resources.请选择至少一个构件, Title);
                return;
            }
            // The validation is the same as in ComputeBatch, but a failure is reported in a
            // message box instead of the batch log.
            if (bComponents.Any(comp =>
            {
                float tmp;
                //有构件数据不规范
                return (!float.TryParse(comp.强度最小值, out tmp)
                     || !float.TryParse(comp.强度平均值, out tmp)
                     || comp.AreaDatas.Count(ad => !float.TryParse(ad.修正后强度, out tmp)) > 0
                     //有效测点数少于3
                     || comp.AreaDatas.Count(ad => float.TryParse(ad.CAverage, out tmp) && float.TryParse(ad.修正后强度, out tmp)) < 3);
            }))
            {
                MessageBox.Show(brivilor.Properties.Resources.批处理测区中有异常测区值, Title);
                return;
            }

            DataTable dt = new DataTable();
            dt.Columns.Add("修正后强度", typeof(float));
            foreach (var shen in bComponents.SelectMany(comp => comp.AreaDatas.Select(ad => ad.修正后强度)))
            {
                dt.Rows.Add(Convert.ToSingle(shen));
            }
            // The same rounding as in ComputeBatch applies: two decimals for the deviation and one
            // for the mean and the minimum. The estimate uses these rounded values.
            float biaozhuncha = Convert.ToSingle(Convert.ToSingle(dt.Compute("StDev(修正后强度)", null)).ToString("F2"));
            float shengqiangdu = Convert.ToSingle(Convert.ToSingle(dt.Compute("Avg(修正后强度)", null)).ToString("F1"));
            float Minqiangdu = Convert.ToSingle(Convert.ToSingle(dt.Compute("Min(修正后强度)", null)).ToString("F1"));
            float tuiding = shengqiangdu - 1.645f * biaozhuncha;

            // These warnings appear as separate message boxes before the summary dialog. Unlike in
            // ComputeBatch, they are shown even when a short component later replaces the
            // deviation with "---".
            if (shengqiangdu < 25.0
                //平均值、标准差 不符合
              && biaozhuncha > 4.5f)
            {
                MessageBox.Show(brivilor.Properties.Resources.该批构件强度平均值小于25MPa, Title);
            }
            // Here the 70 MPa upper bound applies when any selected component uses "云南曲线2021",
            // rather than only the last one.
            var yunnan = bComponents.Any(c => c.规程曲线类型 == "云南曲线2021");

            if (shengqiangdu >= 25f
                && shengqiangdu <= (yunnan ? 70 : 60)
                && biaozhuncha > 5.5f)
            {
                MessageBox.Show(string.Format(brivilor.Properties.Resources.该批构件强度平均值不小于25MPa且不大于, yunnan ? "70" : "60"), Title);
            }

            // As in ComputeBatch, a component with fewer areas than CalcStdAreaDataCnt drops the
            // deviation, and the minimum, or the below-range marker, becomes the estimate.
            string btzcstr = biaozhuncha.ToString("F2"), tuidingstr = tuiding.ToString("F1");
            var shortComp = bComponents.FirstOrDefault(comp => comp.AreaDatas.Count < CalcStdAreaDataCnt);
            if (shortComp != null)
            {
                var isYunNan = shortComp.规程曲线类型 == "云南曲线2021";
                btzcstr = "---";
                tuidingstr = Minqiangdu < (isYunNan ? 15 : 10) ? (isYunNan ? "<15.0" : "<10.0") : Math.Round(Minqiangdu, 1).ToString("F1");
            }
            // Three dialogs run in sequence: the summary, then the template and format choice,
            // then the save path. Cancelling any of them ends the handler without exporting.
            using (FormBatchSelector1 frmx = new FormBatchSelector1(Minqiangdu.ToString("F1"), shengqiangdu.ToString("F1"), btzcstr, tuidingstr, bComponents.FirstOrDefault().芯样修正量))
            {
                if (frmx.ShowDialog() == DialogResult.OK)
                {
                    using (FormBatchSelector frm = new FormBatchSelector())
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            using (SaveFileDialog sfd = new SaveFileDialog())
                            {
                                string filter;
                                // The chosen extension is lower-cased and stripped of dots, so
                                // ".XLSX" becomes "xlsx" and selects idx 2.
                                string type = frm.Extension.ToLower().Trim('.');
                                int idx = 0;
                                switch (type)
                                {
                                    case "xls":
                                        filter = "Excel" + brivilor.Properties.Resources.文件 + "|*.xls";
                                        idx = 1;
                                        break;
                                    case "xlsx":
                                        filter = "Excel" + brivilor.Properties.Resources.文件 + "|*.xlsx";
                                        idx = 2;
                                        break;
                                    case "doc":
                                        filter = "WORD" + brivilor.Properties.Resources.文档 + "|*.doc";
                                        idx = 3;
                                        break;
                                    case "docx":
                                        filter = "WORD" + brivilor.Properties.Resources.文档 + "|*.docx";
                                        idx = 4;
                                        break;
                                    case "txt":
                                        filter = brivilor.Properties.Resources.文本文件 + "|*.txt";
                                        idx = 5;
                                        break;
                                    default:
                                        // An unrecognised extension builds its own filter from the
                                        // type text, for example "pdf" gives a filter on *.pdf,
                                        // and idx 0 later routes it to ExportXls.
                                        filter = string.Format("{0}" + brivilor.Properties.Resources.文件 + "|*.{0}", type);
                                        idx = 0;
                                        break;
                                }
                                // The chosen format is always the first filter pair, with an
                                // all-files pair appended after it.
                                sfd.Filter = filter + "|" + brivilor.Properties.Resources.所有文件 + "|*.*";
                                if (sfd.ShowDialog() == DialogResult.OK)
                                {
                                    //导出
                                    try
                                    {
                                        // idx picks the export helper. 0 and 1 both use ExportXls,
                                        // and 3 and 4 share ExportWord. Every helper receives the
                                        // same template and the same XML of the whole file.
                                        switch (idx)
                                        {
                                            case 2:
                                                GridReportHelper.ExportXlsx(frm.ConfigFileName, HtFile.ToXmlString(), sfd.FileName);
                                                break;
                                            case 3:
                                            case 4:
                                                GridReportHelper.ExportWord(frm.ConfigFileName, HtFile.ToXmlString(), sfd.FileName);
                                                break;
                                            case 5:
                                                GridReportHelper.ExportTxt(frm.ConfigFileName, HtFile.ToXmlString(), sfd.FileName);
                                                break;
                                            case 0:
                                            case 1:
                                            default:
                                                GridReportHelper.ExportXls(frm.ConfigFileName, HtFile.ToXmlString(), sfd.FileName);
                                                break;
                                        }
                                        //导出成功
                                        LogBatch(Properties.Resources.批处理 + sfd.FileName);
                                        // After a successful export, the saved path is logged and
                                        // placed on the clipboard. Failures skip both steps and
                                        // show the exception message instead.
                                        Clipboard.SetText(sfd.FileName);
                                    }
                                    catch (Exception ex)
                                    { MessageBox.Show(Properties.Resources.批处理失败 + Environment.NewLine + ex.Message, Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
                                }
                                else
                                { return; }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Click fires after the check box toggles, so Checked already holds the new state. That
        /// state is copied to the menu item and to every row's check cell before the batch summary
        /// is recomputed.
        /// </summary>
        private void chkSelectAll_Click(object sender, EventArgs e)
        {
            bool chkSelectAllChecked = chkSelectAll.Checked;
            全选AToolStripMenuItem.Checked = chkSelectAllChecked;
            foreach (DataGridViewRow row in dgvComponentList.Rows)
            {
                row.Cells[colSelected.Index].Value = chkSelectAllChecked;
            }
            ComputeBatch();
        }

        /// <summary>
        /// Makes a right click select the cell under the pointer, so the context menu acts on that
        /// cell.
        /// </summary>
        private void dgvComponentList_MouseDown(object sender, MouseEventArgs e)
        {
            //如果右键点击，需选择点击的方格
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                DataGridView.HitTestInfo info = this.dgvComponentList.HitTest(e.X, e.Y);
                // HitTest returns -1 for headers and empty space, so those clicks select nothing.
                if (info.ColumnIndex > -1 && info.RowIndex > -1)
                {
                    this.dgvComponentList[info.ColumnIndex, info.RowIndex].Selected = true;
                }
            }

        }

        /// <summary>
        /// Swaps the current component with the one above it, both in the list order and in 序号. The
        /// caller must ensure the position is at least 1, which menuComponentList_Opening enforces
        /// by disabling the item on the first row.
        /// </summary>
        private void 上移UToolStripMenuItem_Click(object sender, EventArgs e)
        {
            构件 comp = bsComponentList.Current as 构件;
            var position = bsComponentList.Position;
            //序号交换
            var xuhao1 = comp.序号;
            // The neighbour is read before the list is changed. Swapping the two 序号 values keeps
            // the numbers ascending. Example: the rows numbered "003" and "004" exchange numbers
            // as they exchange places.
            var comp2 = bsComponentList[position - 1] as 构件;
            var xuhao2 = comp2.序号;

            comp2.序号 = xuhao1;
            comp.序号 = xuhao2;
            // HtFile.Components is reordered directly, so ResetBindings(false) afterwards makes
            // the grid redraw from the new order.
            HtFile.Components.RemoveAt(position);
            HtFile.Components.Insert(position - 1, comp);
            bsComponentList.MovePrevious();
            Log(Properties.Resources.构件上移);
            bsComponentList.ResetBindings(false);
        }

        /// <summary>
        /// This is the mirror of the move-up handler and requires a position below Count − 1.
        /// Opening disables the item on the last row.
        /// </summary>
        private void 下移DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            构件 comp = bsComponentList.Current as 构件;
            var position = bsComponentList.Position;
            //序号交换
            var xuhao1 = comp.序号;
            // The neighbour below is read before the list is changed, and its 序号 is exchanged with
            // the current one.
            var comp2 = bsComponentList[position + 1] as 构件;
            var xuhao2 = comp2.序号;

            comp2.序号 = xuhao1;
            comp.序号 = xuhao2;

            HtFile.Components.RemoveAt(position);
            HtFile.Components.Insert(position + 1, comp);
            bsComponentList.MoveNext();
            Log(Properties.Resources.构件下移);
            bsComponentList.ResetBindings(false);
        }

        /// <summary>
        /// Appends the components of another .ht file after the current ones and renumbers them.
        /// The last item's 序号 must exist and parse as an int. Opening disables this command when
        /// the list is empty.
        /// </summary>
        private void 导入EToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "HT" + Properties.Resources.文件 + "|*.ht";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    var c = HtFile.Load(dlg.FileName);
                    if (c != null && c.Components != null && c.Components.Count > 0)
                    {
                        // Imported components are recomputed with the current CalcStdAreaDataCnt,
                        // not with whatever the source file was computed with.
                        Model.构件.Compute(c.Components, CalcStdAreaDataCnt);
                        string xLast = (bsComponentList[bsComponentList.Count - 1] as 构件).序号;
                        int i = int.Parse(xLast);
                        int len = xLast.Length;
                        int j = 0;
                        foreach (var x in c.Components)
                        {
                            j++;
                            // New 序号 values continue from the last one with the same zero padding.
                            // Example: a last "007" and three imports give "008", "009" and "010".
                            // Past the width, "999" is followed by "1000".
                            x.序号 = (i + j).ToString(new string('0', len));
                            bsComponentList.Add(x);
                        }
                        Log(Properties.Resources.导入个构件, j);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the context menu's commands from the list size, the current position and the
        /// Editing mode each time the menu opens.
        /// </summary>
        private void menuComponentList_Opening(object sender, CancelEventArgs e)
        {
            var hasItem = bsComponentList.Count > 0;
            导入EToolStripMenuItem.Enabled = hasItem;
            另存选中构件SToolStripMenuItem.Enabled = hasItem;
            复制构件参数CToolStripMenuItem.Enabled = hasItem;
            增加构件IToolStripMenuItem.Visible = Editing;
            反推构件RToolStripMenuItem.Visible = Editing;
            删除XToolStripMenuItem.Visible = Editing && hasItem;
            删除选中构件XToolStripMenuItem.Visible = Editing && hasItem;
            批量增加构件MToolStripMenuItem.Visible = Editing;

            // Sorting needs at least two items.
            var hasN2Item = bsComponentList.Count > 1;
            递增排序AToolStripMenuItem.Enabled = hasN2Item;
            递减排序DToolStripMenuItem.Enabled = hasN2Item;

            if (bsComponentList.Current != null)
            {
                // A single item can move neither way. The early return skips the end-of-list
                // checks.
                if (bsComponentList.Count == 1)
                {
                    上移UToolStripMenuItem.Enabled = false;
                    下移DToolStripMenuItem.Enabled = false;
                    return;
                }
                // Position 0 cannot move up and the last position cannot move down. This matches
                // the index arithmetic in the move handlers.
                if (bsComponentList.Position < 1)
                {
                    //首个
                    上移UToolStripMenuItem.Enabled = false;
                }
                else
                {
                    上移UToolStripMenuItem.Enabled = true;
                }
                if (bsComponentList.Position == bsComponentList.Count - 1)
                {
                    //最后一个
                    下移DToolStripMenuItem.Enabled = false;
                }
                else
                {
                    下移DToolStripMenuItem.Enabled = true;
                }
            }
            else
            {
                // With no current item, the rename command is re-enabled and nothing can move.
                编辑构件名称EToolStripMenuItem.Enabled = true;
                上移UToolStripMenuItem.Enabled = false;
                下移DToolStripMenuItem.Enabled = false;
            }
        }

        private void 增加构件IToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddComponent();
        }

        /// <summary>
        /// Adds a component produced by FormReverse, creating an empty file first when none is
        /// loaded.
        /// </summary>
        private void 反推构件RToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (HtFile == null)
            {
                HtFile = new HtFile()
                {
                    Components = new List<构件>(),
                    Rate = new Rate(),
                    PersonInfo = new PersonInfo(),
                    ProjectInfo = new ProjectInfo()
                };
                // Binding the fresh component list makes the later bsComponentList.Add calls land
                // in HtFile.Components.
                bsComponentList.DataSource = HtFile.Components;
            }
            //复制构件参数
            var refComp = bsComponentList.Current as 构件;
            // The dialog receives the current component as a template and the last component,
            // which is null when the list is empty.
            var lastComp = bsComponentList.Count > 0 ? bsComponentList[bsComponentList.Count - 1] as 构件 : null;
            using (FormReverse frm = new FormReverse(refComp, lastComp))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Log(Properties.Resources.增加构件成功);
                    // Add returns the new index, which becomes the current position so the new
                    // component is selected.
                    bsComponentList.Position = bsComponentList.Add(frm.构件);
                    bsComponentList.ResetCurrentItem();
                }
            }
        }

        /// <summary>
        /// Builds a component from two sources. The readings and parameters come from the current
        /// component, falling back to the form's controls, while 序号, 构件名称 and 构件编号 continue from
        /// the last component. isFirst, true by default, leaves the strength fields unset.
        /// </summary>
        private void AddComponent(bool isFirst = true)
        {
            if (HtFile == null)
            {
                HtFile = new HtFile()
                {
                    Components = new List<构件>(),
                    Rate = new Rate(),
                    PersonInfo = new PersonInfo(),
                    ProjectInfo = new ProjectInfo()
                };
                bsComponentList.DataSource = HtFile.Components;
            }
            //复制构件参数
            var refComp = bsComponentList.Current as 构件;

            构件 comp = new 构件();
            comp.AreaDatas = new List<AreaData>();

            // Each new component gets exactly CalcStdAreaDataCnt areas. Reading i is copied from
            // the current component's area i, or is "0" when that area or the current component is
            // missing, and the computed fields start as "--".
            for (int i = 0; i < this.CalcStdAreaDataCnt; i++)
            {
                var refAreaData = refComp?.AreaDatas.ElementAtOrDefault(i);
                comp.AreaDatas.Add(new AreaData()
                {
                    AreaName = string.Format(Properties.Resources.测区, i + 1),
                    Area01 = refAreaData?.Area01 ?? "0",
                    Area02 = refAreaData?.Area02 ?? "0",
                    Area03 = refAreaData?.Area03 ?? "0",
                    Area04 = refAreaData?.Area04 ?? "0",
                    Area05 = refAreaData?.Area05 ?? "0",
                    Area06 = refAreaData?.Area06 ?? "0",
                    Area07 = refAreaData?.Area07 ?? "0",
                    Area08 = refAreaData?.Area08 ?? "0",
                    Area09 = refAreaData?.Area09 ?? "0",
                    Area10 = refAreaData?.Area10 ?? "0",
                    Area11 = refAreaData?.Area11 ?? "0",
                    Area12 = refAreaData?.Area12 ?? "0",
                    Area13 = refAreaData?.Area13 ?? "0",
                    Area14 = refAreaData?.Area14 ?? "0",
                    Area15 = refAreaData?.Area15 ?? "0",
                    Area16 = refAreaData?.Area16 ?? "0",
                    C1 = "--",
                    C2 = "--",
                    C3 = "--",
                    C4 = "--",
                    CAverage = "--",
                    CCompute = "--"
                });
            }

            // The numbering source is the last item, which can differ from the current item used
            // as the template above.
            var lastComp = bsComponentList.Count > 0 ? bsComponentList[bsComponentList.Count - 1] as 构件 : null;
            //复制上一个构件参数（有则用，没有则用默认）
            //构件名称需要生成，如果已有则加1
            var bOrigName = lastComp?.构件名称 ?? "";
            var bOrigNo = lastComp?.构件编号 ?? "000";

            //构件名称尾部数字递增编号（回车区）
            string regex = @"^(.*?)(\d+)$";
            //分离文本与数字
            var reg = new Regex(regex);
            //序号 自动加1
            int orderno = int.Parse(lastComp?.序号 ?? "0");
            // With no last component, 序号 starts at 0 with a width of 3, so the first component
            // becomes "001". Otherwise the last value plus one keeps its zero padding.
            int xuhaolen = lastComp == null ? 3 : lastComp.序号.Length;
            comp.序号 = (orderno + 1).ToString(new string('0', xuhaolen));


            comp.楼层 = refComp?.楼层 ?? txtFloor.Text;
            comp.测区 = CalcStdAreaDataCnt.ToString();
            // The pattern splits a lazy prefix from the trailing digits, which are incremented at
            // the same width. Example: "KZ-09" gives "KZ-10" and "B99" gives "B100". A name with
            // no trailing digits, including an empty one, gets "001" appended.
            if (reg.IsMatch(bOrigName))
            {
                var group = reg.Match(bOrigName).Groups;
                if (group.Count > 1)
                {
                    comp.构件名称 = group[1].Value + (int.Parse(group[2].Value) + 1).ToString(new string('0', group[2].Value.Length));
                }
                else
                {
                    comp.构件名称 = (int.Parse(group[1].Value) + 1).ToString(new string('0', group[1].Value.Length));
                }
            }
            else
            {
                comp.构件名称 = bOrigName + "001";
            }
            // The same increment applies to 构件编号. The default "000" for an empty list matches with
            // an empty prefix and yields "001".
            if (reg.IsMatch(bOrigNo))
            {
                var group = reg.Match(bOrigNo).Groups;
                if (group.Count > 1)
                {
                    comp.构件编号 = group[1].Value + (int.Parse(group[2].Value) + 1).ToString(new string('0', group[2].Value.Length));
                }
                else
                {
                    comp.构件编号 = (int.Parse(group[1].Value) + 1).ToString(new string('0', group[1].Value.Length));
                }
            }
            else
            {
                comp.构件编号 = bOrigNo + "001";
            }
            comp.仪器型号 = refComp?.仪器型号 ?? txtType.Text;
            comp.仪器编号 = refComp?.仪器编号 ?? txtNo.Text;
            comp.仪器检定号 = refComp?.仪器检定号 ?? txtTestNo.Text;
            comp.率定值前 = refComp?.率定值前 ?? cmbRate1.Text;
            comp.率定值后 = refComp?.率定值后 ?? cmbRate2.Text;
            comp.测试面状况布置 = refComp?.测试面状况布置 ?? cmbState1.Text;
            comp.测试面状况材料 = refComp?.测试面状况材料 ?? cmbState2.Text;
            comp.干燥潮湿 = refComp?.干燥潮湿 ?? cmbState3.Text;
            comp.光洁粗糙 = refComp?.光洁粗糙 ?? cmbState4.Text;
            comp.检测日期 = refComp?.检测日期 ?? (dtpTest.Checked ? dtpTest.Value : default(DateTime?));
            comp.泵送 = refComp?.泵送 ?? false;
            comp.浇筑日期 = refComp?.浇筑日期 ?? (dtpConcreting.Checked ? dtpConcreting.Value : default(DateTime?));
            comp.构件类型 = refComp?.构件类型 ?? cmbWall.Text;
            comp.角度 = refComp?.角度 ?? cmbAngle.Text;
            comp.测面 = refComp?.测面 ?? cmbFace.Text;
            // 碳化 and 类型 have no control fallback, so they stay null when there is no current
            // component.
            comp.碳化 = refComp?.碳化;
            comp.碳化平均值 = refComp?.碳化平均值 ?? txtCarbAverage.Text;
            //细分类型
            comp.类型 = refComp?.类型;
            comp.芯样修正量 = refComp?.芯样修正量 ?? txtError.Text;
            // "统一泵送" is the curve used when no current component provides one.
            comp.规程曲线类型 = refComp?.规程曲线类型 ?? "统一泵送";
            comp.设计等级 = refComp?.设计等级 ?? cmbLevel.Text;
            // Strength results are copied only when isFirst is false. By default a new component
            // starts with these fields unset.
            if (!isFirst)
            {
                //强度等参数
                comp.强度 = refComp?.强度 ?? txtStrengthPresume.Text;
                comp.强度平均值 = refComp?.强度平均值 ?? txtStrengthAverage.Text;
                comp.强度最小值 = refComp?.强度最小值 ?? txtStrengthMin.Text;
                comp.强度标准差 = refComp?.强度标准差 ?? txtStrengthErr.Text;
                comp.构件推定强度 = refComp?.构件推定强度 ?? txtStrengthPresume.Text;
                comp.百分比 = refComp?.百分比;
                comp.龄期 = refComp?.龄期;
            }
            Log(Properties.Resources.增加构件成功);
            // Add's returned index becomes the current position, and ResetCurrentItem refreshes
            // the controls bound to that item.
            bsComponentList.Position = bsComponentList.Add(comp);
            bsComponentList.ResetCurrentItem();
        }

        /// <summary>
        /// Applies settings after the dialog returns OK: the UI language, edit permission and the
        /// area-count threshold.
        /// </summary>
        private void btnSysConfig_Click(object sender, EventArgs e)
        {
            string prevLang = Thread.CurrentThread.CurrentUICulture.Name;
            // editingTmp and the floor text together form the boolean passed to the dialog.
            // editingTmp is cleared before the dialog opens, whatever the result.
            using (FormSetting frm = new FormSetting(editingTmp || txtFloor.Text == "-18"))
            {
                editingTmp = false;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    string curLang = Thread.CurrentThread.CurrentUICulture.Name;
                    // The dialog can change the thread's UI culture. Comparing the culture name
                    // with the value saved before the dialog decides whether the form's text must
                    // be reapplied.
                    if (prevLang != curLang)
                    {
                        LanguageHelper.SetLanguage(this, curLang);
                        HtFileName = HtFileName;
                    }
                    Editing = frm.CanEdit;
                    if (frm.CanEdit)
                    {
                        Log(Properties.Resources.操作权限口令正确);
                    }
                    // A missing setting falls back to "10". A value that is not numeric makes
                    // int.Parse throw.
                    int iCnt = int.Parse(AppConfig.GetValue("CalcStdAreaDataCnt", true) ?? "10");
                    if (CalcStdAreaDataCnt != iCnt)
                    {
                        CalcStdAreaDataCnt = iCnt;
                        Cursor = Cursors.WaitCursor;
                        // A changed threshold recomputes every component, since it decides which
                        // components report a deviation.
                        if (HtFile != null) 构件.Compute(HtFile.Components, CalcStdAreaDataCnt);
                        Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Enter moves right within the reading columns. From col16 it goes down, to the row's
        /// first column and then one to the right, so the cursor lands on column 1, the same cell
        /// that Control_TextChanged moves to.
        /// </summary>
        private void dgvComponent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && dgvComponent.SelectedCells.Count > 0)
            {
                var cc = dgvComponent.SelectedCells[0];
                if (cc.ColumnIndex < col16.Index)
                {
                    e.Handled = true;
                    SendKeys.Send("{TAB}");
                }
                else if (cc.ColumnIndex == col16.Index)
                {
                    e.Handled = true;
                    SendKeys.Send("{DOWN}");
                    SendKeys.Send("{HOME}");
                    SendKeys.Send("{RIGHT}");
                }
            }
        }

        private void dgvComponent_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The editing control is shared by all columns, so it listens only while a reading is edited.
            e.Control.TextChanged -= Control_TextChanged;
            // Only cells whose column index lies from col01 through col16 inclusive get the
            // handler. Removing it first keeps at most one subscription on the reused control.
            if (dgvComponent.CurrentCell.ColumnIndex >= col01.Index && dgvComponent.CurrentCell.ColumnIndex <= col16.Index)
                e.Control.TextChanged += Control_TextChanged;
        }

        string str;

        /// <summary>
        /// Advances the edit as soon as a reading reaches two characters. Example: typing "3" then
        /// "5" in col05 commits "35" and opens editing in col06.
        /// </summary>
        void Control_TextChanged(object sender, EventArgs e)
        {
            DataGridViewTextBoxEditingControl edit = sender as DataGridViewTextBoxEditingControl;
            if (edit.TextLength == 2)
            {
                // The handler detaches itself first, so the TextChanged events raised while the
                // edit ends do not run it again. BeginEdit on the next cell reattaches it through
                // EditingControlShowing.
                edit.TextChanged -= Control_TextChanged;
                Console.WriteLine("I'm Come in");
                if (str == edit.Text)//可以不要判断是否有变化，当编辑框为3或4时多次触发testchange事件
                {
                    return;
                }
                DataGridViewCell dgc = this.dgvComponent.SelectedCells[0];
                int y = this.dgvComponent.SelectedCells[0].RowIndex;
                int x = this.dgvComponent.SelectedCells[0].ColumnIndex;
                // EndEdit commits the typed value before CurrentCell moves. Editing then restarts
                // on the new cell with its text selected.
                if (x < this.col16.Index)
                {
                    dgc.Selected = false;
                    this.dgvComponent.EndEdit();
                    this.dgvComponent.CurrentCell = this.dgvComponent[x + 1, y];
                    //由于输入完第二个值之后，编辑框就消失了，所以要重新显示->也可以设置enter，tab等进入下一个判断编辑框是否显示
                    this.dgvComponent.BeginEdit(true);
                }
                else if (x == this.col16.Index && this.dgvComponent.RowCount > y + 1) //到下一行的第一个
                {
                    // At col16 the edit wraps to column 1 of the next row. On the last row nothing
                    // moves and the edit stays open.
                    dgc.Selected = false;
                    this.dgvComponent.EndEdit();
                    this.dgvComponent.CurrentCell = this.dgvComponent[1, y + 1];
                    //由于输入完第二个值之后，编辑框就消失了，所以要重新显示->也可以设置enter，tab等进入下一个判断编辑框是否显示
                    this.dgvComponent.BeginEdit(true);
                }
            }
        }

        /// <summary>
        /// Recomputes the current component when the angle changes, except while readingDevice or
        /// skipAreaValueChanged is set.
        /// </summary>
        private void cmbAngle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.readingDevice)
            { return; }
            if (this.skipAreaValueChanged)
            { return; }
            if (bsComponentList.Current != null)
            {
                构件 c = bsComponentList.Current as 构件;
                // The first change after loading only recomputes and clears isFirstLoadAngle.
                // Later changes also write the combo text into 角度 before recomputing.
                if (!isFirstLoadAngle)
                {
                    c.角度 = cmbAngle.Text;
                }
                isFirstLoadAngle = false;
                // After the recompute, both bindings are refreshed so the component fields and the
                // area grid show the new values.
                构件.Compute(c, CalcStdAreaDataCnt, true);
                bsComponentList.ResetCurrentItem();
                bsAreaDataList.ResetBindings(false);
            }
        }

        /// <summary>
        /// Works like the angle handler, but writes 测面 and uses isFirstLoadFace to skip the write
        /// on the first change after loading.
        /// </summary>
        private void cmbFace_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.readingDevice)
            { return; }
            if (this.skipAreaValueChanged)
            { return; }
            if (bsComponentList.Current != null)
            {
                构件 c = bsComponentList.Current as 构件;
                if (!isFirstLoadFace)
                {
                    c.测面 = cmbFace.Text;
                }
                isFirstLoadFace = false;
                构件.Compute(c, CalcStdAreaDataCnt, true);
                bsComponentList.ResetCurrentItem();
                bsAreaDataList.ResetBindings(false);
            }
        }
    }
}
