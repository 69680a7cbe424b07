/*
 * Event handlers for the main form's editing screen. The date pickers, the rebound and carbonation
 * dialogs, and the area add and delete commands write into the current component (构件) and its area
 * list, then call 构件.Compute and refresh the bindings. Other handlers do component work:
 * selection, batch add and delete, save-as of selected components, sorting, a timer-driven
 * auto-calculation, clearing device data, and opening dropped .ht files. The handlers share the
 * bsComponentList and bsAreaDataList binding sources and the flags readingDevice, skipDateChanged,
 * startingAutoCacl and skipCompsChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Model;
using brivilor.Properties;

namespace brivilor
{
    public partial class FormMain: Form
    {
        #region 事件

        private void dtpConcreting_ValueChanged(object sender, EventArgs e)
        {
            // While device data is being read the pickers are filled by code, so the component is
            // not changed or recomputed here.
            if (readingDevice)
            {
                return;
            }
            //更新日期控件
            dtpTest.MinDate = dtpConcreting.Value.Date;

            // This runs before the recompute. A ValueChanged raised by the refresh at the end of
            // this handler clears the flag and stops here, while the test picker's minimum is
            // still kept up to date.
            if (skipDateChanged)
            {
                skipDateChanged = false;
                return;
            }
            if (bsComponentList.Current is 构件 cc)
            {
                // An unchecked picker stores null, so either date can be cleared on the component
                // before it is recomputed.
                cc.检测日期 = dtpTest.Checked ? (DateTime?)dtpTest.Value : null;
                cc.浇筑日期 = dtpConcreting.Checked ? (DateTime?)dtpConcreting.Value : null;
                构件.Compute(cc, CalcStdAreaDataCnt, true);
                CorrectionLog(cc);
            }

            //强度计算会赋值导致死循环，对控件绑定进行刷新
            skipDateChanged = true;
            // The flag is set while the bindings refresh, so the picker events they raise are
            // swallowed rather than recomputing again. The first swallowed event resets it, and it
            // is reset here again in case no event fired.
            bsComponentList.ResetCurrentItem();
            bsAreaDataList.ResetBindings(false);
            skipDateChanged = false;
        }

        private void dtpTest_ValueChanged(object sender, EventArgs e)
        {
            // Same guards as the concreting picker, but the test picker does not limit any other
            // picker's range.
            if (readingDevice)
            {
                return;
            }
            if (skipDateChanged)
            {
                skipDateChanged = false;
                return;
            }
            if (bsComponentList.Current is 构件 cc)
            {
                cc.检测日期 = dtpTest.Checked ? (DateTime?)dtpTest.Value : null;
                cc.浇筑日期 = dtpConcreting.Checked ? (DateTime?)dtpConcreting.Value : null;
                构件.Compute(cc, CalcStdAreaDataCnt, true);
                CorrectionLog(cc);
            }

            //强度计算会赋值导致死循环，对控件绑定进行刷新
            skipDateChanged = true;
            // Any exception from refreshing the current item is discarded, so the area grid is
            // still refreshed and the flag is still cleared.
            try
            {
                bsComponentList.ResetCurrentItem();
            }
            catch (Exception) { }
            bsAreaDataList.ResetBindings(false);
            skipDateChanged = false;
        }

        private void menuAreaData_Opening(object sender, CancelEventArgs e)
        {
            // The area context menu opens only in edit mode and only when a component is selected.
            e.Cancel = !Editing || bsComponentList.Current == null;
        }

        private void 回弹与碳化输入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog gets LoadArea so it can read whichever area is current. Each
            // UpdateAreaData it raises moves that position, so the dialog can step through the
            // areas one after another.
            using (var dlg = new FormRebound_Carbide(LoadArea))
            {
                dlg.UpdateAreaData += Dlg_UpdateAreaData;
                dlg.ShowDialog();
            }
        }

        private void Dlg_UpdateAreaData(object sender, UpdateAreaEventArgs e)
        {
            var comp = (构件)bsComponentList.Current;
            // The area is matched by name. If the component has no area list, or no area has that
            // name, a new area is appended and selected.
            var areaData = comp.AreaDatas?.FirstOrDefault(ad => ad.AreaName == e.AreaData.AreaName);
            if (areaData == null)
            {
                areaData = AddAreaData();
            }
            areaData.Area01 = e.AreaData.Area01;
            areaData.Area02 = e.AreaData.Area02;
            areaData.Area03 = e.AreaData.Area03;
            areaData.Area04 = e.AreaData.Area04;
            areaData.Area05 = e.AreaData.Area05;
            areaData.Area06 = e.AreaData.Area06;
            areaData.Area07 = e.AreaData.Area07;
            areaData.Area08 = e.AreaData.Area08;
            areaData.Area09 = e.AreaData.Area09;
            areaData.Area10 = e.AreaData.Area10;
            areaData.Area11 = e.AreaData.Area11;
            areaData.Area12 = e.AreaData.Area12;
            areaData.Area13 = e.AreaData.Area13;
            areaData.Area14 = e.AreaData.Area14;
            areaData.Area15 = e.AreaData.Area15;
            areaData.Area16 = e.AreaData.Area16;
            areaData.平均回弹 = e.AreaData.平均回弹;
            if (e.Carbonation)
            {
                areaData.CAverage = FormatAverage(e.AreaData.CAverage);
                areaData.CCompute = FormatAverage(e.AreaData.CCompute);
                // CAverage from the dialog must parse as a number here. It seeds the random
                // per-point carbonation values for the area.
                SetRandomCarb(new Random(), areaData, double.Parse(e.AreaData.CAverage));
            }
            // After each update the next area becomes current. On the last area a new blank one is
            // appended only when the dialog asks for auto-advance.
            if (bsAreaDataList.Position < bsAreaDataList.Count - 1)
            {
                bsAreaDataList.MoveNext();
            }
            else if (e.AutoNext)
            {
                AddAreaData();
            }
            构件.Compute(comp, CalcStdAreaDataCnt, true);
            bsAreaDataList.ResetBindings(false);
        }

        private AreaData LoadArea()
        {
            return bsAreaDataList.Current as AreaData;
        }


        private void 回弹输入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var dt = new DataTable();
            dt.Columns.Add("Selected");
            dt.Columns.Add("Index");
            dt.Columns.Add("Name");
            dt.Columns.Add("AreaName");
            dt.Columns.Add("Rebound");
            dt.Columns.Add("Carbide");

            // Targets are the checked rows whose component has at least one area. If none qualify,
            // only the current component is offered, with its list position as the index.
            IEnumerable<DataGridViewRow> rows = dgvComponentList.Rows.Cast<DataGridViewRow>().Where(r =>
                r.Cells[colSelected.Index].Value != null
                && Convert.ToBoolean(r.Cells[colSelected.Index].Value)
                && ((构件)r.DataBoundItem).AreaDatas?.Count > 0);
            var comp = bsComponentList.Current as 构件;
            if (rows.Count() == 0)
            {
                var index = bsComponentList.Position;     //行
                var name = comp.构件编号;
                foreach (var areaData in comp.AreaDatas)
                {
                    // Five values fill the first five columns, so Carbide starts empty in every
                    // row.
                    dt.Rows.Add(true, index, name, areaData.AreaName, areaData.平均回弹);
                }
            }
            else
            {
                foreach (var row in rows)
                {
                    var index = row.Index;     //行
                    var name = row.Cells[构件编号.Name].Value.ToString();
                    foreach (var areaData in ((构件)row.DataBoundItem).AreaDatas)
                    {
                        dt.Rows.Add(true, index, name, areaData.AreaName, areaData.平均回弹);
                    }
                }
            }

            // The second argument is true only when the current component's curve type equals the
            // literal 云南曲线2021.
            using (var dlg = new FormRebound(dt, comp.规程曲线类型 == "云南曲线2021"))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    var msg = dlg.Data;
                    if (msg.Count > 0)
                    {
                        foreach (var item in msg)
                        {
                            // Each result pairs a position in bsComponentList with that
                            // component's new area list.
                            var comp1 = bsComponentList[item.Item1] as 构件;
                            var diff = comp1.AreaDatas.Count - item.Item2.Count;

                            // Areas beyond the dialog's count are cut off, so after this cnt
                            // always equals the dialog's area count.
                            if (diff > 0)
                            {
                                comp1.AreaDatas.RemoveRange(comp1.AreaDatas.Count - diff, diff);
                            }

                            int cnt = Math.Max(comp1.AreaDatas.Count, item.Item2.Count);

                            //判断碳化可判定对象是否成立
                            var datas = item.Item2.Where(ad => ad.CAverage != "--").ToList();
                            string CCompute = null;
                            // Integer math: 10 × carbonated ÷ total must reach 3, which is 10·n ≥
                            // 3·total. With 10 areas, 3 carbonated gives 30/10 = 3 and passes, but
                            // 2 gives 2 and fails. With 7 areas, 2 gives 20/7 = 2 and fails.
                            if (10 * datas.Count() / item.Item2.Count >= 3)
                            {
                                // Unparsable values count as 0 here. The shared value is used only
                                // when the largest and smallest carbonation differ by at most 2.
                                // For 1.0, 1.5 and 2.5 the spread is 1.5, so their average becomes
                                // the shared CCompute for every area.
                                var isMaxMinOk = !(datas.Max(ad => double.TryParse(ad.CAverage, out double value) ? value : 0)
                                    - datas.Min(ad => double.TryParse(ad.CAverage, out double value) ? value : 0) > 2);
                                if (isMaxMinOk)
                                {
                                    CCompute = 构件.FormatAverage(datas.Average(ad => double.Parse(ad.CAverage)));
                                }
                            }


                            for (int i = 0; i < cnt; i++)
                            {
                                if (i < comp1.AreaDatas.Count)
                                {
                                    if (i < item.Item2.Count)
                                    {
                                        comp1.AreaDatas[i].Area01 = item.Item2[i].Area01;
                                        comp1.AreaDatas[i].Area02 = item.Item2[i].Area02;
                                        comp1.AreaDatas[i].Area03 = item.Item2[i].Area03;
                                        comp1.AreaDatas[i].Area04 = item.Item2[i].Area04;
                                        comp1.AreaDatas[i].Area05 = item.Item2[i].Area05;
                                        comp1.AreaDatas[i].Area06 = item.Item2[i].Area06;
                                        comp1.AreaDatas[i].Area07 = item.Item2[i].Area07;
                                        comp1.AreaDatas[i].Area08 = item.Item2[i].Area08;
                                        comp1.AreaDatas[i].Area09 = item.Item2[i].Area09;
                                        comp1.AreaDatas[i].Area10 = item.Item2[i].Area10;
                                        comp1.AreaDatas[i].Area11 = item.Item2[i].Area11;
                                        comp1.AreaDatas[i].Area12 = item.Item2[i].Area12;
                                        comp1.AreaDatas[i].Area13 = item.Item2[i].Area13;
                                        comp1.AreaDatas[i].Area14 = item.Item2[i].Area14;
                                        comp1.AreaDatas[i].Area15 = item.Item2[i].Area15;
                                        comp1.AreaDatas[i].Area16 = item.Item2[i].Area16;
                                        comp1.AreaDatas[i].平均回弹 = item.Item2[i].平均回弹;
                                        // Carbonation readings are copied only when the dialog's
                                        // C1 is not the placeholder, so existing readings are not
                                        // overwritten by an area that had none entered.
                                        if (item.Item2[i].C1 != "--")
                                        {
                                            comp1.AreaDatas[i].C1 = item.Item2[i].C1;
                                            comp1.AreaDatas[i].C2 = item.Item2[i].C2;
                                            comp1.AreaDatas[i].C3 = item.Item2[i].C3;
                                            comp1.AreaDatas[i].C4 = item.Item2[i].C4;
                                            comp1.AreaDatas[i].CAverage = item.Item2[i].CAverage;
                                        }

                                        // Without a shared value, each area keeps the computed
                                        // carbonation the dialog gave it.
                                        comp1.AreaDatas[i].CCompute = CCompute ?? item.Item2[i].CCompute;
                                    }
                                }
                                else
                                {
                                    if (!string.IsNullOrWhiteSpace(CCompute))
                                    {
                                        item.Item2[i].CCompute = CCompute;
                                    }
                                    // Areas past the old count are the dialog's own objects, added
                                    // as they are.
                                    comp1.AreaDatas.Add(item.Item2[i]);
                                }

                            }
                            构件.Compute(comp1, CalcStdAreaDataCnt, true);
                            // The area grid shows only the current component, so it is refreshed
                            // only when that component was edited.
                            if (bsComponentList.Position == item.Item1)
                            {
                                bsAreaDataList.ResetBindings(false);
                            }
                        }
                        bsComponentList.ResetBindings(false);
                    }
                }
            }
        }

        private void 增加测区ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddAreaData();
        }

        /// <summary>
        /// 增加测区数据
        /// </summary>
        /// <returns></returns>
        private AreaData AddAreaData()
        {
            // New areas start with every reading "0" and every carbonation field "--". The
            // handlers in this form test for "--" to tell that no carbonation was entered.
            var areaData = new AreaData()
            {
                AreaName = string.Format(Resources.测区, bsAreaDataList.Count + 1),
                Area01 = 0.ToString(),
                Area02 = 0.ToString(),
                Area03 = 0.ToString(),
                Area04 = 0.ToString(),
                Area05 = 0.ToString(),
                Area06 = 0.ToString(),
                Area07 = 0.ToString(),
                Area08 = 0.ToString(),
                Area09 = 0.ToString(),
                Area10 = 0.ToString(),
                Area11 = 0.ToString(),
                Area12 = 0.ToString(),
                Area13 = 0.ToString(),
                Area14 = 0.ToString(),
                Area15 = 0.ToString(),
                Area16 = 0.ToString(),
                C1 = "--",
                C2 = "--",
                C3 = "--",
                C4 = "--",
                CAverage = "--",
                CCompute="--"
            };
            // Add returns the new item's index, so the new area becomes the current one.
            bsAreaDataList.Position = bsAreaDataList.Add(areaData);
            // The component row shows the area count as two digits, for example 9 areas gives
            // "09".
            dgvComponentList.CurrentRow.Cells[测区.Name].Value = bsAreaDataList.Count.ToString("D2");
            return areaData;
        }

        private void 删除测区ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An edit the right-click began is dropped, or the grid writes it into the area that moves up.
            dgvComponent.CancelEdit();
            if (bsAreaDataList.Current == null) return;
            // Areas after the deleted one are renamed to the 1-based position they will have once
            // it is gone. Deleting the second of four renames indexes 2 and 3 to "02区" and "03区".
            if (bsAreaDataList.Position != bsAreaDataList.Count - 1)
            {
                for (int i = bsAreaDataList.Position + 1; i < bsAreaDataList.Count; i++)
                {
                    ((AreaData)bsAreaDataList[i]).AreaName = $"{i:D2}区";
                }
            }
            bsAreaDataList.RemoveCurrent();
            // The row's area count is rewritten after the removal, so it shows the new count.
            dgvComponentList.CurrentRow.Cells[测区.Name].Value = bsAreaDataList.Count.ToString("D2");

        }

        private void dgvComponent_MouseDown(object sender, MouseEventArgs e)
        {
            var hitinfo = dgvComponent.HitTest(e.X, e.Y);
            // Headers and empty space give -1 indexes. A click on a real cell selects it first, so
            // the context menu acts on the cell under the mouse.
            if (hitinfo.ColumnIndex > -1 && hitinfo.RowIndex > -1)
            {
                dgvComponent[hitinfo.ColumnIndex, hitinfo.RowIndex].Selected = true;
            }
        }

        private void 全选AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu toggles the select-all box, and every row then copies its new state.
            chkSelectAll.Checked = !chkSelectAll.Checked;
            var isChecked = chkSelectAll.Checked;
            foreach (DataGridViewRow r in dgvComponentList.Rows)
            {
                r.Cells[colSelected.Index].Value = isChecked;
            }
            // The batch computation is rerun after the selection changes. The two handlers that
            // follow do the same, even when no component is current.
            ComputeBatch();
        }

        private void 选中当前强度构件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bsComponentList.Current is 构件 comp)
            {
                foreach (DataGridViewRow r in dgvComponentList.Rows)
                {
                    // Rows whose grade column text equals the current component's design grade are
                    // checked, and all other rows are unchecked.
                    r.Cells[colSelected.Name].Value = r.Cells[等级.Name].Value?.ToString() == comp.设计等级;
                }
            }
            ComputeBatch();
        }

        private void 选中当前规范构件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bsComponentList.Current is 构件 comp)
            {
                foreach (DataGridViewRow row in dgvComponentList.Rows)
                {
                    var r1 = row.DataBoundItem;
                    // Rows are matched on the curve type of their bound component rather than on a
                    // grid cell.
                    row.Cells[colSelected.Name].Value = (r1 as 构件).规程曲线类型 == comp.规程曲线类型;
                }
            }
            ComputeBatch();
        }

        private void 选中当前类型构件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bsComponentList.Current is 构件 comp)
            {
                foreach (DataGridViewRow row in dgvComponentList.Rows)
                {
                    row.Cells[colSelected.Name].Value = (row.DataBoundItem as 构件).构件类型 == comp.构件类型;
                }
            }
            ComputeBatch();
        }

        private void 批量增加构件MToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var dlg = new FormAddComponents())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Only the first component is told it is first, and the UI is pumped once
                    // after it so the screen updates early in a long batch.
                    for (int i = 0; i < dlg.Count; i++)
                    {
                        var isFirst = i == 0;
                        AddComponent(isFirst);
                        //一个构件测区回弹数据较多，计算导致卡顿，在这里增加互动
                        //发现Application.DoEvents会导致界面在线程中切换
                        if (isFirst)
                        {
                            Application.DoEvents();
                        }
                    }
                }
            }
        }

        private void 删除XToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Button2 (No) is the default, so pressing Enter does not delete.
            if (MessageBox.Show(Resources.确认要删除当前构件, Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                var index = bsComponentList.Position;
                var isFirst = index == 0;
                // The numbering base comes from the component before the deleted one, or from the
                // deleted one itself when it is first. Its text length keeps the zero padding.
                var 序号 = ((构件)bsComponentList[isFirst ? 0 : index - 1]).序号;
                var sn = int.Parse(序号);
                var length = 序号.Length;

                var isLast = index == bsComponentList.Count - 1;
                bsComponentList.RemoveAt(index);

                //确保刷新界面。现象，不知名的情况下最后一行被删除了，但界面上未刷新
                if (isLast && dgvComponentList.RowCount > 0)
                {
                    dgvComponentList.Rows[dgvComponentList.RowCount - 1].Selected = true;
                }

                // Following components are renumbered on from the base. With the previous item at
                // "003", the item that moves into the gap becomes "004". Deleting the first item
                // "001" makes the new first item "001" again (1 + 1 − 1).
                for (int i = index, j = 1; i < bsComponentList.Count; i++, j++)
                {
                    ((构件)bsComponentList[i]).序号 = (sn + j - (isFirst ? 1 : 0)).ToString(new string('0', length));
                }
                Log(string.Format(Resources.删除个构件, 1));

                bsComponentList.ResetBindings(false);
            }
        }

        private void 删除选中构件XToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var select = (bsComponentList.DataSource as List<构件>).Where(c => c.Selected).ToList();
            var count = select.Count;
            // Deleting every component is refused, so the list is never left empty.
            if (count == bsComponentList.Count)
            {
                MessageBox.Show(Resources.不能全部删除, Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (count > 0 && MessageBox.Show(Resources.确认要删除所选构件, Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Renumbering starts at the first selected component's number. This takes each 序号
                // to equal its 1-based position: removing "3" and "5" out of 6 gives indexes 2 and
                // 3 the numbers "3" and "4", without padding.
                var sn = int.Parse(select.FirstOrDefault().序号);

                // Mono's binding fails on a current item that is removed while events are off.
                bsComponentList.Position = 0;
                // List-change events are off while several items are removed and renumbered, and
                // one ResetBindings afterwards refreshes the grids once.
                bsComponentList.RaiseListChangedEvents = false;
                foreach (构件 c in select)
                {
                    bsComponentList.Remove(c);
                }

                for (int i = sn - 1; i < bsComponentList.Count; i++)
                {
                    ((构件)bsComponentList[i]).序号 = (i + 1).ToString();
                }
                bsComponentList.RaiseListChangedEvents = true;
                bsComponentList.ResetBindings(false);
                Log(Resources.删除个构件, count);
            }
        }

        private void 另存选中构件SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if ((bsComponentList.DataSource as List<构件>).Where(c => c.Selected).Count() == 0)
            {
                MessageBox.Show(Resources.请选择至少一个构件, Title);
                return;
            }
            using (var dlg = new SaveFileDialog())
            {
                dlg.Filter = "HT" + Resources.文件 + "|*.ht";
                // The dialog is shown again until a file other than the open one is chosen, and
                // cancelling leaves without saving anything.
                while (true)
                {
                    if (dlg.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    if (HtFileName == dlg.FileName)
                    {
                        MessageBox.Show(Resources.不能选择当前文件, Title);
                    }
                    else
                    {
                        break;
                    }
                }

                HtFile.SaveAs(dlg.FileName, true);
                // HtFileTmp is compared with the open file. Unsaved edits to the current file may
                // be saved before the form switches to the new file.
                if (HtFile != null && !HtFile.Equals(HtFileTmp))
                {
                    if (MessageBox.Show(string.Format(Resources.文件已更改1, HtFileName, Environment.NewLine), Title, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        Save();//保存当前文件
                    }
                }

                OpenFile(dlg.FileName);
            }
        }

        private void 递增排序AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Select renumbers 序号 from 1 in the new order. It runs when ToList is called, and
            // the same list then becomes both the binding source and the file's component list.
            var cs = (bsComponentList.DataSource as List<构件>).OrderBy(c => c.构件推定强度).Select((c, i) => { c.序号 = (i + 1).ToString(); return c; });
            bsComponentList.DataSource = HtFile.Components = cs.ToList();
        }

        private void 递减排序DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var cs = (bsComponentList.DataSource as List<构件>).OrderByDescending(c => c.构件推定强度).Select((c, i) => { c.序号 = (i + 1).ToString(); return c; });
            bsComponentList.DataSource = HtFile.Components = cs.ToList();
        }

        private void txtFloor_Enter(object sender, EventArgs e)
        {
            Lastfloor = txtFloor.Text;
        }

        private void txtFloor_Leave(object sender, EventArgs e)
        {
            // When the trimmed floor text equals "-18", editingTmp is set and the text from when
            // the box was entered is put back.
            editingTmp = txtFloor.Text.Trim() == "-18";
            if (editingTmp)
            {
                txtFloor.Text = Lastfloor;
            }
        }

        private void btnAutoCalc_Click(object sender, EventArgs e)
        {
            if (bsComponentList.Count == 0)
            {
                return;
            }
            // The question is asked only when starting. Stopping skips it.
            if (!startingAutoCacl && MessageBox.Show(Resources.是否从第一个构件开始计算, Title, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                bsComponentList.MoveFirst();
            }
            // The running flag doubles as the enable argument. Starting passes false, which locks
            // the controls and starts the timer. Stopping passes true, which unlocks them and
            // stops it.
            AutoCaclCtrlEnable(startingAutoCacl);
            startingAutoCacl = !startingAutoCacl;
        }

        /// <summary>
        /// true means the idle state: controls on, timer off and skipCompsChanged cleared. false
        /// locks the controls while the timer steps through the components.
        /// </summary>
        private void AutoCaclCtrlEnable(bool starting)
        {
            groupBox1.Enabled = starting;
            dgvComponentList.Enabled = starting;
            dgvComponent.Enabled = starting;
            btnOpen.Enabled = starting;
            btnSave.Enabled = starting;
            btnReadDevice.Enabled = starting;
            btnCreateReport.Enabled = starting;
            btnPrint.Enabled = starting;
            btnBatch.Enabled = starting;
            btnDeviceSetting.Enabled = starting;
            btnAutoCalc.Text = starting ? Resources.自动计算 : Resources.停止计算;
            if (starting)
            {
                timer2.Stop();
                skipCompsChanged = false;
                return;
            }
            // Stopping before starting restarts the interval, so the first step comes a full
            // interval later.
            timer2.Stop();
            timer2.Start();
            skipCompsChanged = true;

        }
        private void timer2_Tick(object sender, EventArgs e)
        {
            // Each tick advances one component and refreshes the bindings. At the last component
            // auto-calculation ends and the controls are unlocked.
            if (bsComponentList.Position < bsComponentList.Count - 1)
            {
                bsComponentList.MoveNext();
                bsComponentList.ResetBindings(false);
            }
            else
            {
                AutoCaclCtrlEnable(true);
                startingAutoCacl = false;
                MessageBox.Show(Resources.计算完毕, Title);
            }
        }

        private void btnDeleteDeviceData_Click(object sender, EventArgs e)
        {
            // Button2 (No) is the default for this permanent delete.
            if (MessageBox.Show(Resources.数据删除后无法恢复, Title, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                var helper = new DeviceCommunication.DeviceHelper(Log);
                if (helper.Open())
                {
                    if (helper.CheckOnline())
                    {
                        // The callback closes the device and uses Invoke to log and show the
                        // result on the form's UI thread, so it may be raised from another thread.
                        Action<string> callback = s =>
                        {
                            helper.Close();
                            Invoke((Action<string>)(aa =>
                            {
                                Log(s);
                                MessageBox.Show(s, Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }), s);
                        };
                        // When the delete cannot be started, the device is closed here instead of
                        // in the callback.
                        if (helper.DeleteAllData(callback))
                        {
                            Log(Resources.开始删除设备测试数据);
                        }
                        else
                        {
                            helper.Close();
                        }
                    }
                    else
                    {
                        helper.Close();
                        Log(Resources.请将仪表调整至数据传输界面);
                        MessageBox.Show(Resources.请将仪表调整至数据传输界面, Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    Log(Resources.请将仪表调整至数据传输界面);
                    MessageBox.Show(Resources.请将仪表调整至数据传输界面, Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void FormMain_DragEnter(object sender, DragEventArgs e)
        {
            // Only the first dropped file is checked, and its extension is compared in lower case,
            // so ".HT" also matches.
            if (e.Data.GetDataPresent(DataFormats.FileDrop) && System.IO.Path.GetExtension(((string[])e.Data.GetData(DataFormats.FileDrop))[0]).ToLower() == ".ht")
            {
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void FormMain_DragDrop(object sender, DragEventArgs e)
        {
            var file = ((string[])e.Data.GetData(DataFormats.FileDrop, false))[0];
            if (System.IO.File.Exists(file))
            {
                // By operator precedence this reads isNew || ((HtFileTmp != null || HtFile !=
                // null) && !HtFile.Equals(HtFileTmp)). A new file or a changed file asks first.
                if (isNew || (HtFileTmp != null || HtFile != null) && !HtFile.Equals(HtFileTmp))
                {
                    var result = MessageBox.Show(Resources.文件已更改, Title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // Yes opens the dropped file only if saving succeeds, No opens it without
                        // saving, and Cancel leaves the current file open.
                        if (Save())
                        {
                            OpenFile(file);
                        }

                    }
                    else if (result == DialogResult.No)
                    {
                        OpenFile(file);
                    }
                }
                else
                {
                    OpenFile(file);
                }
            }


        }
        #endregion
    }
}
