/*
 * Event handlers of the main form for the component grid and its correction and naming dialogs.
 * After binding, rows are marked red where the strength falls below the number in 设计等级 or where
 * 构件编号 is repeated or blank. The correction button and the level combo both write to the current
 * 构件, then call 构件.Compute and refresh bsComponentList and bsAreaDataList. The name dialog gets
 * callbacks that move bsComponentList and edit its current item.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Model;

namespace brivilor
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Marks rows after each binding pass by checking strength against grade and checking 构件编号
        /// for repeats.
        /// </summary>
        private void dgvComponentList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Groups rows by the text of the 构件编号 cell and keeps only groups with two or more
            // rows. The query is deferred, so FirstOrDefault below re-runs it for every row.
            var group = dgvComponentList.Rows.OfType<DataGridViewRow>().GroupBy(r => r.Cells[构件编号.Name].Value?.ToString()).Where(g => g.Count() > 1);
            foreach (DataGridViewRow row in dgvComponentList.Rows)
            {
                // A row stays normal unless both values parse and the strength is lower. A blank
                // or non-matching grade, or a non-numeric strength, leaves the row white.
                bool isStrengthNormal = true;
                var component = (构件)(row.DataBoundItem);
                // The digits after "C" give the level. For example, "C30" gives 30, and a 构件推定强度
                // of "28.5" then marks the row red.
                Regex regex = new Regex(@"C(\d+)");
                if (!string.IsNullOrWhiteSpace(component?.设计等级))
                {
                    if (regex.IsMatch(component?.设计等级))
                    {
                        int.TryParse(regex.Match(component?.设计等级).Groups[1].Value, out int level);
                        if (float.TryParse(component?.构件推定强度, out float strength))
                        {
                            if (strength < level) isStrengthNormal = false;
                        }
                    }
                }
                // One color goes to both the 强度 and 等级 cells, so a row that is now normal loses
                // any earlier red.
                var color = isStrengthNormal ? Color.White : Color.Red;
                row.Cells[强度.Index].Style.BackColor = color;
                row.Cells[等级.Index].Style.BackColor = color;

                // The lookup uses the bound item's 构件编号, while the groups were keyed by cell text.
                // A match means the number occurs in at least two rows.
                var currentGroup = group.FirstOrDefault(g => g.Key == component?.构件编号);
                if (currentGroup != null)
                {
                    // A blank or null key means several rows share an empty number, which gets its
                    // own tooltip. Otherwise the tooltip lists the 序号 of the other rows in the
                    // group, joined by commas, with a line break as the first format argument.
                    if (string.IsNullOrWhiteSpace(currentGroup.Key))
                    {
                        //构件编号为空字符串
                        row.Cells[构件编号.Name].ToolTipText = Properties.Resources.构件编号为空;
                    }
                    else
                    {
                        //构件编号有重复项
                        row.Cells[构件编号.Name].ToolTipText = string.Format(Properties.Resources.构件编号有重复项, Environment.NewLine, string.Join(", ", currentGroup.Where(r => r != row).Select(r => r.Cells[序号.Name].Value)));
                    }
                    row.Cells[构件编号.Name].Style.BackColor = Color.Red;
                }
                else
                {
                    // A unique number clears any earlier tooltip and red color.
                    row.Cells[构件编号.Name].ToolTipText = "";
                    row.Cells[构件编号.Name].Style.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Only 百分比 cells change. A decimal value gets a percent sign, so 12.5 shows as "12.5%".
        /// Values that don't parse pass through.
        /// </summary>
        private void dgvComponentList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 百分比.Index)
            {
                if (decimal.TryParse(e.Value?.ToString(), out decimal val))
                {
                    e.Value = $"{val}%";
                }
            }
        }

        private void btnError_Click(object sender, EventArgs e)
        {
            if (bsComponentList.Current is 构件 element)
            {
                // An "MPa" suffix is stripped before parsing. If it still fails, the dialog starts
                // from 0 in mode 0 and from 1 in any other mode.
                if (!float.TryParse(element.芯样修正量.Replace("MPa", ""), out float value))
                {
                    if (element.Is修正量 == 0)
                    {
                        value = 0;
                    }
                    else
                    {
                        value = 1;
                    }
                }
                // Only areas whose 芯样强度 and 换算强度 both parse, and are not "--", feed the errors
                // suggested in the dialog.
                var areaList = element.AreaDatas.Where(ad => ad.芯样强度 != "--" && float.TryParse(ad.芯样强度, out float _) && ad.换算强度 != "--" && float.TryParse(ad.换算强度, out float _2)).ToList();
                // The mean of 芯样强度 minus 换算强度 is rounded to one decimal by formatting and
                // reparsing. Pairs (32,30) and (29,28) give 1.5, and the mean ratio below gives
                // 1.05. Both are null when no area qualifies.
                float? errorAbsolute = areaList.Count == 0 ? null : (float?)float.Parse(areaList.Average(ad => float.Parse(ad.芯样强度) - float.Parse(ad.换算强度)).ToString("F1"));
                float? errorRelative = areaList.Count == 0 ? null : (float?)float.Parse(areaList.Average(ad => float.Parse(ad.芯样强度) / float.Parse(ad.换算强度)).ToString("F2"));
                using (var form = new FormError(element.Is修正量, value, errorAbsolute, errorRelative, element.龄期系数, element.标准龄期修正, element.Is样本修正量))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        element.Is修正量 = form.Is修正量;
                        element.标准龄期修正 = form.DayAgeStandard;
                        // Mode 0 adds form.Value to each parsable 换算强度, so 30 + 1.5 gives "31.5".
                        // Mode 1 multiplies, so 30 × 1.05 gives "31.5". Mode 2 only logs the age
                        // rule. Areas whose 换算强度 doesn't parse keep their old 修正后强度.
                        switch (element.Is修正量)
                        {
                            case 0:
                                btnError.Text = Properties.Resources.样芯修正量;
                                // The added amount is stored with one decimal; the factor in mode
                                // 1 is stored with two.
                                element.芯样修正量 = form.Value.ToString("F1");
                                Log(Properties.Resources.样芯修正量 + "=" + element.芯样修正量 + "MPa");
                                foreach (var ad in element.AreaDatas)
                                {
                                    if (float.TryParse(ad.换算强度, out float 换算强度))
                                    {
                                        ad.修正后强度 = (换算强度 + form.Value).ToString("F1");
                                    }
                                }
                                break;
                            case 1:
                                btnError.Text = Properties.Resources.样芯修正系数;
                                element.芯样修正量 = form.Value.ToString("F2");
                                Log(Properties.Resources.样芯修正系数 + "=" + element.芯样修正量);
                                foreach (var ad in element.AreaDatas)
                                {
                                    if (float.TryParse(ad.换算强度, out float 换算强度))
                                    {
                                        ad.修正后强度 = (换算强度 * form.Value).ToString("F1");
                                    }
                                }
                                break;
                            case 2:
                                btnError.Text = Properties.Resources.龄期修正系数;
                                CorrectionLog(element);
                                break;
                        }

                        // Compute runs after the mode-specific writes, so it sees the new Is修正量,
                        // 标准龄期修正 and 修正后强度. ResetCurrentItem refreshes this component's row, and
                        // ResetBindings(false) redraws the area list.
                        构件.Compute(element, CalcStdAreaDataCnt, true);
                        bsComponentList.ResetCurrentItem();
                        bsAreaDataList.ResetBindings(false);
                    }
                }
            }
        }

        /// <summary>
        /// Logs the current correction mode. Modes 0 and 1 log the stored 芯样修正量, without the "MPa"
        /// suffix that btnError_Click logs in mode 0.
        /// </summary>
        private void CorrectionLog(构件 comp)
        {
            if (comp.Is修正量 == 0)
            {
                Log(Properties.Resources.样芯修正量 + "=" + comp.芯样修正量);
                return;
            }
            if (comp.Is修正量 == 1)
            {
                Log(Properties.Resources.样芯修正系数 + "=" + comp.芯样修正量);
                return;
            }
            // The three flags are passed in a different order from the out parameters. 回弹法是否在校准期限内
            // counts as 有 only when it is true; null and false both give 无.
            构件.CheckDayCorrection(comp, out bool 钻芯法评定条件, out bool? 回弹法是否在校准期限内, out bool 建议重新测强);
            Log(Properties.Resources.龄期修正规则 + Properties.Resources.龄期修正规则内容
                , 钻芯法评定条件 ? Properties.Resources.有 : Properties.Resources.无
                , 建议重新测强 ? Properties.Resources.有 : Properties.Resources.无
                , 回弹法是否在校准期限内 == true ? Properties.Resources.有 : Properties.Resources.无);
        }

        private void btnCurve_TextChanged(object sender, EventArgs e)
        {
            // The button's tooltip is kept equal to its text whenever the text changes.
            this.toolTip1.SetToolTip(this.btnCurve, this.btnCurve.Text);
        }

        private void cmbLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While skipLevelChanged is set, a selection change does not touch the grade,
            // recompute or log.
            if (skipLevelChanged) return;
            if (bsComponentList.Current is 构件 element)
            {
                // The combo text becomes 设计等级, which the binding handler parses for the C-number
                // check.
                element.设计等级 = cmbLevel.Text;
                构件.Compute(element, CalcStdAreaDataCnt, true);
                bsComponentList.ResetCurrentItem();
                bsAreaDataList.ResetBindings(false);
                CorrectionLog(element);
            }
        }


        /// <summary>
        /// Passes the current item and its list neighbors, null at either end, with three callbacks
        /// that all work on bsComponentList.Current.
        /// </summary>
        private void 编辑构件名称EToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bsComponentList.Current is 构件 element)
            {
                构件 prev = null;
                构件 next = null;
                if (bsComponentList.Position > 0)
                {
                    prev = bsComponentList.List[bsComponentList.Position - 1] as 构件;
                }
                if (bsComponentList.Position + 1 < bsComponentList.Count)
                {
                    next = bsComponentList.List[bsComponentList.Position + 1] as 构件;
                }

                using (var form = new FormNameInputter(element, prev, next, MovePrevious, MoveNext, ModifyNameAndNo))
                {
                    form.ShowDialog();
                }
            }
        }

        /// <summary>
        /// With 5 items at position 2, the cursor moves to 3 and returns item 4 with true. From
        /// position 3 it moves to 4 and returns (null, false). At the last item BindingSource does
        /// not move, so the result is also (null, false).
        /// </summary>
        private Tuple<FormNameInputter.Obj, bool> MoveNext()
        {
            bsComponentList.MoveNext();
            var hasNext = bsComponentList.Position + 1 < bsComponentList.Count;
            if (hasNext)
            {
                return Tuple.Create<FormNameInputter.Obj, bool>((构件)bsComponentList[bsComponentList.Position + 1], hasNext);
            }
            else
            {
                return new Tuple<FormNameInputter.Obj, bool>(null, hasNext);
            }
        }

        /// <summary>
        /// Mirrors MoveNext: the cursor moves back, then the item before the new position is
        /// returned, if any.
        /// </summary>
        private Tuple<FormNameInputter.Obj, bool> MovePrevious()
        {
            bsComponentList.MovePrevious();
            var hasPrev = bsComponentList.Position > 0;
            if (hasPrev)
            {
                return Tuple.Create<FormNameInputter.Obj, bool>((构件)bsComponentList[bsComponentList.Position - 1], hasPrev);
            }
            else
            {
                return new Tuple<FormNameInputter.Obj, bool>(null, hasPrev);
            }
        }

        /// <summary>
        /// Changes the current item's name and number. The grid rebinds only when refreshNow is
        /// true, so otherwise it keeps showing the old values.
        /// </summary>
        private void ModifyNameAndNo(FormNameInputter.Obj obj, bool refreshNow)
        {
            var cp = (构件)(bsComponentList.Current);
            cp.构件名称 = obj.构件名称;
            cp.构件编号 = obj.构件编号;
            if (refreshNow)
            {
                bsComponentList.ResetBindings(false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, before the base form
            // cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
