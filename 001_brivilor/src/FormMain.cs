/*
 * Handles the main window's commands for an HT file of components and their test areas: reading
 * all components from a connected device, saving, editing area values in the grid, and exporting
 * reports. HtFile holds the working data, and HtFileTmp holds a clone taken after each load or
 * save. Comparing the two decides whether to offer a save before reading the device or building a
 * report. bsComponentList drives the component list and bsAreaDataList the area grid dgvComponent.
 * Each edit in that grid recomputes the current component with 构件.Compute before the bindings are
 * reset. Carbonation depths are snapped to quarter steps and averages to half steps, and generated
 * single readings are built so they add back up to the entered average.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;
using Model;
using brivilor.DeviceCommunication;

namespace brivilor
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Opens the person-info editor on the loaded file's PersonInfo and writes the result back
        /// only when the dialog closes with OK.
        /// </summary>
        private void cmdPersonInf_Click(object sender, EventArgs e)
        {
            // With no file loaded the button does nothing, so the dialog is never shown on null
            // data.
            if (HtFile != null)
                using (FormPersonInfo f = new FormPersonInfo(HtFile.PersonInfo))
                {
                    if (f.ShowDialog() == DialogResult.OK) HtFile.PersonInfo = f.PersonInfo;
                }
        }

        /// <summary>
        /// Lets the user pick a curve for the current component, then updates everything that
        /// depends on that curve: the pump flag, the visible reading columns, the computed values
        /// and the fourth carbonation column.
        /// </summary>
        private void btnCurve_Click(object sender, EventArgs e)
        {
            using (FormCurveSelector f = new FormCurveSelector(btnCurve.Text))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    var curr = (bsComponentList.Current as 构件);
                    curr.规程曲线类型 = f.FileName;
                    // The pump checkbox is derived from the curve name and locked, so it cannot
                    // disagree with the chosen curve.
                    SetPumpCheckBox(curr.规程曲线类型);
                    // For the curve named "云南曲线2021", col11 to col16 are hidden, which leaves only
                    // col01 to col10 for readings.
                    var v = curr.规程曲线类型 == "云南曲线2021";
                    col11.Visible = !v;
                    col12.Visible = !v;
                    col13.Visible = !v;
                    col14.Visible = !v;
                    col15.Visible = !v;
                    col16.Visible = !v;
                    // The component is recomputed before col碳化4 is shown or hidden, because HasC4
                    // is read right after the computation.
                    构件.Compute(curr, CalcStdAreaDataCnt, true);
                    col碳化4.Visible = curr.HasC4;
                    // Refreshes both the component row and the area grid so they show the
                    // recomputed values.
                    bsComponentList.ResetCurrentItem();
                    bsAreaDataList.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// A curve file name containing "非泵" clears the pump flag, and any other name sets it. For
        /// example "X非泵" gives unchecked and "X" gives checked. The box is disabled in both cases.
        /// </summary>
        private void SetPumpCheckBox(string curveFileName)
        {
            if (curveFileName.Contains("非泵"))
            {
                chkPump.Checked = false;
            }
            else
            {
                chkPump.Checked = true;
            }
            chkPump.Enabled = false;
        }

        /// <summary>
        /// Saves the file; the result is ignored here, but btnReadDevice_Click relies on it.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// 保存HT文件
        /// </summary>
        private bool Save()
        {
            // Returns false when nothing is loaded, and also when the user cancels the file-name
            // prompt or the write fails. Callers treat false as a reason to stop.
            if (HtFile == null) return false;
            // A file read from a device has no name yet, so the user is asked for a .ht path
            // first.
            if (string.IsNullOrWhiteSpace(HtFileName))
            {
                using (SaveFileDialog f = new SaveFileDialog())
                {
                    f.Filter = "HT" + Properties.Resources.文件 + "|*.ht";
                    if (f.ShowDialog() == DialogResult.OK) HtFileName = f.FileName;
                    else return false;
                }
            }
            try
            {
                // save
                HtFile.Save(HtFile, HtFileName);
                // Refreshes the baseline clone so that HtFile.Equals(HtFileTmp) reports no changes
                // until the next edit. isNew is also cleared.
                HtFileTmp = HtFile.Clone();
                isNew = false;
                MessageBox.Show(Properties.Resources.保存成功, Title);
                return true;
            }
            catch (Exception ex)
            {
                // Any exception from the write is reported with its message, and the method then
                // returns false.
                MessageBox.Show(Properties.Resources.保存失败 + Environment.NewLine + ex.Message, Title);
            }
            return false;
        }

        /// <summary>
        /// 清除所有的日志（含接收日志txtLog和批处理日志txtBatchLog）
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Empties both the receive log and the batch log, then calls LogStart to start the
            // receive log afresh.
            txtLog.Clear();
            txtBatchLog.Clear();
            LogStart();
        }

        /// <summary>
        /// Replaces the current file with one built from the device's stored components.
        /// readingDevice stays true for the whole read and is reset on every exit path, including
        /// the early return after a failed save.
        /// </summary>
        private void btnReadDevice_Click(object sender, EventArgs e)
        {
            readingDevice = true;
            if (HtFile != null)
            {
                // Unsaved changes are detected by comparing with the baseline clone. If the user
                // chooses to save and the save fails or is cancelled, the read is abandoned so the
                // edits are kept.
                if (!HtFile.Equals(HtFileTmp))
                    if (MessageBox.Show(string.Format(Properties.Resources.文件已更改1, HtFileName, Environment.NewLine),
                        Title, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        if (!Save())
                        {
                            readingDevice = false;
                            return;
                        }
                    }
            }
            exportExcelFileName = "";
            // The DeviceHelper logs through Log and is disposed by the using block even if a step
            // throws. An open that fails and a device that is not online produce the same message.
            using (DeviceHelper device = new DeviceHelper(Log))
            {
                if (device.Open())
                {
                    if (device.CheckOnline())
                    {
                        // A fresh HtFile with empty parts is built and bound before the read
                        // starts, so the list fills row by row as components arrive.
                        HtFile = new HtFile();
                        HtFileName = null;
                        HtFile.Components = new List<构件>();
                        HtFile.Rate = new Rate();
                        HtFile.PersonInfo = new PersonInfo();
                        HtFile.ProjectInfo = new ProjectInfo();
                        bsComponentList.DataSource = HtFile.Components;
                        var strInstrument = "";
                        var strModel = "";
                        device.GetDeviceName(out strInstrument, out strModel);
                        var componentList = device.GetComponentNumberList();
                        foreach (var number in componentList)
                        {
                            var component = new 构件();
                            component.序号 = number;
                            // Project info is read for each component, but the file holds one
                            // ProjectInfo. When several components have it, the values from the
                            // last one read are kept.
                            if (device.GetProjectInfo(number, out var wtbh, out var gcmc, out var bjmc))
                            {
                                component.构件名称 = bjmc;
                                HtFile.ProjectInfo.委托编号 = wtbh;
                                HtFile.ProjectInfo.工程名称 = gcmc;
                            }
                            // The flag returned here decides whether area data is fetched.
                            // areaCount.Value is only used when the flag is true.
                            var flag = device.GetComponentInfo(number,
                                out int? areaCount, out string carbonation, out bool? hasC4,
                                out int? angle, out bool? pump, out int? sufrace,
                                out string curveFileName, out var bzl, out DateTime? dtProd);
                            component.测区 = areaCount.ToString();
                            component.碳化 = carbonation;
                            // Device angle and surface codes are mapped through Dic角度 and Dic测面. A
                            // missing value and an unknown code both become an empty string.
                            if (angle.HasValue)
                                component.角度 = Dic角度.TryGetValue(angle.Value, out var angleStr) ? angleStr : "";
                            else
                                component.角度 = "";
                            // A null pump value counts as not pumped.
                            component.泵送 = pump == true;
                            if (sufrace.HasValue)
                                component.测面 = Dic测面.TryGetValue(sufrace.Value, out var surfaceStr) ? surfaceStr : "";
                            else
                                component.测面 = "";
                            component.规程曲线类型 = curveFileName;
                            component.浇筑日期 = dtProd;
                            component.构件编号 = bzl;
                            if (flag)
                                component.AreaDatas =
                                    device.GetAreaData(number, areaCount.Value);
                            component.仪器型号 = strModel;
                            component.仪器编号 = strInstrument;
                            HtFile.Components.Add(component);
                            // Rebinding, moving to the last row and DoEvents let the list show
                            // each new component while the loop is still running.
                            bsComponentList.ResetBindings(false);
                            bsComponentList.MoveLast();

                            Application.DoEvents();
                        }
                        // The new file is marked as unsaved and has no name, so the next Save asks
                        // for a path. The clone taken just after this becomes the baseline for
                        // change checks.
                        isNew = true;
                        Log(Properties.Resources.读取设备信息成功);
                        MessageBox.Show(Properties.Resources.读取设备信息成功, Title, MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                        HtFileTmp = HtFile.Clone();
                    }
                    else
                    {
                        Log(Properties.Resources.请将仪表调整至数据传输界面);
                        MessageBox.Show(Properties.Resources.请将仪表调整至数据传输界面, Title, MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                }
                else
                {
                    Log(Properties.Resources.请将仪表调整至数据传输界面);
                    MessageBox.Show(Properties.Resources.请将仪表调整至数据传输界面,
                        Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The device is closed explicitly on every path, before the using block disposes
                // it.
                device.Close(); 
            }
            readingDevice = false;
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            using (AboutBox aboutBox = new AboutBox())
            {
                aboutBox.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the device settings dialog and passes it Log so that its messages go to the same
        /// receive log.
        /// </summary>
        private void btnDeviceSetting_Click(object sender, EventArgs e)
        {
            using (FormDeviceSetting f = new FormDeviceSetting(Log))
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// 值更改后，构件平均值时间更新时间，更新AreaData界面的的最大最小值
        /// </summary>
        private void dgvComponent_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // dgvComponent is bound to the current component's area data: each row is an AreaData,
            // and the current one is taken from bsAreaDataList.
            var component = (构件)bsComponentList.Current;
            var areaData = (AreaData)bsAreaDataList.Current;
            var cell = dgvComponent[e.ColumnIndex, e.RowIndex];
            // An edited core strength that is not a number, or is zero or negative, is stored as
            // "--" so that it is left out of the correction below.
            if (e.ColumnIndex == this.col芯样强度.Index)
            {
                if (!float.TryParse(areaData.芯样强度, out var tmp) || tmp <= 0)
                    areaData.芯样强度 = "--";
                // When Is修正量 is 2 the correction is not touched. When it is 0, the correction is
                // the mean of (core minus converted), and otherwise it is the mean of (core
                // divided by converted). Only areas where both values parse are used.
                if (component.Is修正量 != 2)
                {
                    var list = component.AreaDatas.Where(a => a.芯样强度 != "--" && float.TryParse(a.芯样强度, out _) &&
                                                              a.换算强度 != "--" && float.TryParse(a.换算强度, out _))
                        .ToList();
                    if (list.Count > 0)
                    {
                        float v = 0;
                        // Worked example: cores 30 and 32 against converted 28 and 29 give
                        // differences of 2 and 3, so the mean is 2.5. Parsing the "F1" text rounds
                        // the value to one decimal.
                        if (component.Is修正量 == 0) //因为修正量判定可以被用户更改，所以在这里用修正量重新计算
                            v = float.Parse(list.Average(ad =>
                                    float.Parse(ad.芯样强度) - float.Parse(ad.换算强度)).ToString("F1"));
                        else v = float.Parse(list.Average(ad => float.Parse(ad.芯样强度) / float.Parse(ad.换算强度))
                            .ToString("F1"));
                        component.芯样修正量 = v.ToString("F1");
                    }
                    else
                    {
                        // With no usable pairs, the neutral value is used: "0.0" for a difference
                        // and "1.0" for a ratio.
                        component.芯样修正量 = component.Is修正量 == 0 ? "0.0" : "1.0";
                    }
                }
            }
            else if (e.ColumnIndex >= col碳化1.Index && e.ColumnIndex <=
                                                        (col碳化4.Visible ? col碳化4.Index : col碳化3.Index))
            {
                //先检验输入是否正确数字
                var tmp = cell.Value?.ToString();
                // Input that is neither a number nor "--" is rejected. The depth, the average and
                // the computed cell of that row are all set to "--".
                if (!double.TryParse(tmp, out var v)
                    && tmp != "--")
                {
                    MessageBox.Show(Properties.Resources.请正确输入数字, Title);
                    dgvComponent[e.ColumnIndex, e.RowIndex].Value = "--";
                    dgvComponent[col碳化平均.Index, e.RowIndex].Value = "--";
                    dgvComponent[col碳化计算.Index, e.RowIndex].Value = "--";
                    return;
                }
                // Snaps the entered depth to a quarter step, for example 1.3 becomes "1.25".
                cell.Value = FormatCarbonize(v);
                if (double.TryParse(areaData.C1, out var v2) &&
                    double.TryParse(areaData.C2, out var v3) &&
                    double.TryParse(areaData.C3, out var v4))
                {
                    // When the fourth depth column is hidden, "0" is parsed in place of C4 and the
                    // sum is divided by 3. For example, 1.00, 1.25 and 1.50 sum to 3.75, giving
                    // 1.25, which FormatAverage turns into "1.5".
                    if (double.TryParse(col碳化4.Visible ? areaData.C4 : "0", out var v5))
                        dgvComponent[col碳化平均.Index, e.RowIndex].Value =
                            FormatAverage(((v2 + v3 + v4 + v5) / (col碳化4.Visible ? 4 : 3)).ToString()); //平均碳化深度更新
                }

                // The overall carbonation average shows "--" if any area's CAverage is not a
                // number. Otherwise it is the plain mean of all areas, to one decimal.
                if (component.AreaDatas.Exists(ad =>
                    !float.TryParse(ad.CAverage, out _))) txtCarbAverage.Text = "--";
                else
                    txtCarbAverage.Text = component.AreaDatas
                        .Average(ad => float.Parse(ad.CAverage)).ToString("F1");
            }
            else if (e.ColumnIndex == col碳化平均.Index) //检测碳化平均值
            {
                // An edited average is snapped to a half step before the single depths are derived
                // from it.
                var carbonizeAverageStr = cell.Value?.ToString();
                carbonizeAverageStr = FormatAverage(carbonizeAverageStr);
                cell.Value = carbonizeAverageStr;
                Random rand = new Random();
                bool isErr = false;
                // A failed parse leaves v at 0. That means the v <= 0 branches below run, and
                // isErr makes them write "--" instead of "0.00".
                if (!double.TryParse(carbonizeAverageStr, out var v))
                {
                    // "--" and "-" clear the row without a warning. Any other text that does not
                    // parse also shows the invalid-number message.
                    if (carbonizeAverageStr != "--" && carbonizeAverageStr != "-")
                        MessageBox.Show(Properties.Resources.请正确输入数字, Title);
                    isErr = true;
                    dgvComponent[col碳化1.Index, e.RowIndex].Value = "--";
                    dgvComponent[col碳化2.Index, e.RowIndex].Value = "--";
                    dgvComponent[col碳化3.Index, e.RowIndex].Value = "--";
                    dgvComponent[col碳化计算.Index, e.RowIndex].Value = "--";
                    if (col碳化4.Visible) dgvComponent[col碳化4.Index, e.RowIndex].Value = "--";
                    txtCarbAverage.Text = "--";
                }
                else
                {
                    // Replaces the row's single depths with random quarter-step values whose mean
                    // is v.
                    SetRandomCarb(rand, dgvComponent.Rows[e.RowIndex], v);
                }

                // Only an edit in the first area row offers to copy the average further.
                // FormCarbideSelector chooses between all areas of this component and all areas of
                // this and every later component.
                if (e.RowIndex == 0)
                {
                    using (FormCarbideSelector f = new FormCarbideSelector())
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            if (f.AllAreas)
                            {
                                // Each row of this component gets the same average and computed
                                // value, plus a fresh random set of depths. For v <= 0 the depths
                                // are set to zero, or to "--" on invalid input.
                                foreach (DataGridViewRow r in dgvComponent.Rows)
                                {
                                    r.Cells[col碳化平均.Name].Value = carbonizeAverageStr;
                                    r.Cells[col碳化计算.Name].Value = carbonizeAverageStr;
                                    if (v <= 0)
                                    {
                                        var str = "0.00";
                                        if (isErr) str = "--";
                                        r.Cells[col碳化1.Name].Value = str;
                                        r.Cells[col碳化2.Name].Value = str;
                                        r.Cells[col碳化3.Name].Value = str;
                                        if (col碳化4.Visible) r.Cells[col碳化4.Name].Value = str;
                                    }
                                    else
                                    {
                                        SetRandomCarb(rand, r, v);
                                    }
                                }
                                if (!isErr)
                                    txtCarbAverage.Text = component.AreaDatas
                                        .Average(ad => float.Parse(ad.CAverage)).ToString("F1");
                            }
                            else
                            {
                                // Goes through the components from the current position to the end
                                // of the list and writes directly into their AreaData. The whole
                                // list is then recomputed and rebound, because those changes do
                                // not pass through the grid.
                                for (int i = bsComponentList.Position; i < bsComponentList.Count; i++)
                                {
                                    var cmp = ((List<构件>) bsComponentList.DataSource)[i];
                                    foreach (var ad in cmp.AreaDatas)
                                    {
                                        (ad.CAverage, ad.CCompute) = (carbonizeAverageStr, carbonizeAverageStr);
                                        if (v <= 0)
                                        {
                                            var str = 0.0.ToString("F2");
                                            if (isErr) str = "--";
                                            ad.C1 = str;
                                            ad.C2 = str;
                                            ad.C3 = str;
                                            if (cmp.HasC4) ad.C4 = str;
                                        }
                                        else
                                        {
                                            // Uses cmp.HasC4 rather than column visibility, so
                                            // each component gets three or four depths according
                                            // to its own data.
                                            SetRandomCarb(rand, ad, v, cmp.HasC4);
                                        }
                                    }
                                }
                                构件.Compute((List<构件>) bsComponentList.DataSource, CalcStdAreaDataCnt);
                                bsComponentList.ResetBindings(false);
                            }
                        }
                    }
                }
            }
            // Every edit, whatever the column, ends with a recompute of the current component and
            // a refresh of its row.
            构件.Compute(component, CalcStdAreaDataCnt, true);
            bsComponentList.ResetCurrentItem();
            // Reset after the grid has moved to the next cell: Mono's grid fails on a reset while
            // moving. The reset rebinds the grid and would commit an open edit, so the edit begun
            // on the next cell is cancelled first, then that cell and its edit are taken up again.
            BeginInvoke(new Action(() =>
            {
                var cellAddress = dgvComponent.CurrentCellAddress;
                var editing = dgvComponent.IsCurrentCellInEditMode;
                dgvComponent.CancelEdit();
                bsAreaDataList.ResetBindings(false);
                // When there is no current cell after the reset, there is nothing to restore.
                if (cellAddress.X < 0) return;
                dgvComponent.CurrentCell = dgvComponent[cellAddress.X, cellAddress.Y];
                if (editing) dgvComponent.BeginEdit(true);
            }));
        }

        #region 碳化和平均碳化深度计算

        /// <summary>
        /// 碳化深度格式化：按0.25取整，无法计算时为--
        /// </summary>
        /// <param name="value"></param>
        public static string FormatCarbonize(double value)
        {
            // Turns a depth into text in quarter steps: the whole part is kept, and the fraction
            // times 4 is rounded and divided by 4. For example, 2.6 gives 2 + round(2.4)/4, which
            // is "2.50". Math.Round rounds midpoints to even, so 1.125 gives "1.00".
            var rslt = "--";
            try
            {
                var intV = Math.Floor(value);
                var floatV = Math.Round((value - intV) * 4, 0); //小数部分只能是0.00 0.25 0.50 0.75
                floatV = floatV / 4;
                rslt = (intV + floatV).ToString("F2");
            }
            catch
            {
            }

            return rslt;
        }

        /// <summary>
        /// Same quarter-step rounding as the double overload. Text that does not parse, including
        /// null, makes double.Parse throw, and "--" is returned.
        /// </summary>
        public static string FormatCarbonize(string str)
        {
            var rslt = "--";
            try
            {
                var value = double.Parse(str);
                var intV = Math.Floor(value);
                var floatV = Math.Round((value - intV) * 4, 0); //小数部分只能是0.00 0.25 0.50 0.75
                floatV = floatV / 4;
                rslt = (intV + floatV).ToString("F2");
            }
            catch
            {
            }

            return rslt;
        }

        /// <summary>
        /// Rounds an average to half steps with one decimal. For example, 2.8 gives 2 +
        /// round(1.6)/2, which is "3.0", and 2.2 gives "2.0". Text that does not parse returns
        /// "--".
        /// </summary>
        public static string FormatAverage(string str)
        {
            var rslt = "--";
            try
            {
                var val = double.Parse(str);
                var intV = Math.Floor(val);
                var floatV = Math.Round((val - intV) * 2, 0); //小数点后一位数且只能是0.0 0.5
                floatV = floatV / 2;
                rslt = (intV + floatV).ToString("F1");
            }
            catch
            {
            }

            return rslt;
        }

        /// <summary>
        /// Same half-step rounding as the string overload, taking the number directly.
        /// </summary>
        public static string FormatAverage(double value)
        {
            var rslt = "--";
            try
            {
                var intV = Math.Floor(value);
                var floatV = Math.Round((value - intV) * 2, 0); //小数点后一位数且只能是0.0 0.5
                floatV = floatV / 2;
                rslt = (intV + floatV).ToString("F1");
            }
            catch
            {
            }

            return rslt;
        }

        #endregion

        /// <summary>
        /// After each rebind of the area grid, colours each reading cell and writes each row's
        /// average. skipAreaValueChanged blocks the rebind that writing the average triggers, and
        /// PropertyDescriptorChanged notifications are ignored.
        /// </summary>
        private void dgvComponent_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (skipAreaValueChanged || e.ListChangedType == ListChangedType.PropertyDescriptorChanged) return;
            var tmp = (List<AreaData>)bsAreaDataList.DataSource;
            var curr = bsComponentList.Current as 构件;
            if (tmp == null)
                return;
            foreach (DataGridViewRow r in dgvComponent.Rows)
            {
                var ad = (AreaData)r.DataBoundItem;
                // The tuple holds two sets of column indexes and an average. The flag passed in is
                // true only for the "云南曲线2021" curve.
                var v = ad.GetMin_MaxIndexes_OtherAverage(curr?.规程曲线类型=="云南曲线2021");
                foreach (DataGridViewCell c in r.Cells)
                {
                    // Only cells between col01 and col16 are coloured: indexes in Item1 turn
                    // green, those in Item2 red, and all others Azure.
                    if (c.ColumnIndex >= col01.DisplayIndex && c.ColumnIndex <= col16.DisplayIndex)
                    {
                        if (v.Item1.Contains(c.ColumnIndex))
                            c.Style.BackColor = Color.Green;
                        else if (v.Item2.Contains(c.ColumnIndex))
                            c.Style.BackColor = Color.Red;
                        else c.Style.BackColor = Color.Azure;
                    }
                }

                //这里把skipAreaValueChanged设为true是因为下面两行代码将会触发DataBindingComplete事件造成递归
                skipAreaValueChanged = true;
                var v1 = v.Item3.ToString("F1");
                var v2 = r.Cells[col平均回弹.Name].Value?.ToString();
                // The average cell is written only when its "F1" text differs, which keeps the
                // number of writes that cause rebinding low.
                if (v1 != v2) r.Cells[col平均回弹.Name].Value = v1;
                skipAreaValueChanged = false;
            }
        }

        /// <summary>
        /// Fills a grid row's depths around v. With v = 0 every visible depth is "0.00". Otherwise
        /// C1 is v plus -2 to 1 quarter steps and C2 is v plus 0 or 1 quarter step, because
        /// Random.Next excludes its upper bound. The last depth takes whatever remains so the sum
        /// is exactly 3v or 4v.
        /// </summary>
        private void SetRandomCarb(Random random, DataGridViewRow r, double v)
        {
            if (v == 0)
            {
                r.Cells[col碳化1.Name].Value = "0.00";
                r.Cells[col碳化2.Name].Value = "0.00";
                if (col碳化4.Visible)
                {
                    r.Cells[col碳化3.Name].Value = "0.00";
                    r.Cells[col碳化4.Name].Value = "0.00";
                }
                else r.Cells[col碳化3.Name].Value = "0.00";
            }
            else
            {
                // Worked example: with v = 2.0, a draw of -2 gives C1 = 1.50 and a draw of -1
                // gives C2 = 2.25, so C3 = 6.0 - 1.5 - 2.25 = 2.25 and the mean stays 2.0.
                var num = v + random.Next(-2, 2) * 0.25;
                var num2 = v - random.Next(-1, 1) * 0.25;
                r.Cells[col碳化1.Name].Value = num
                    .ToString("F2");
                r.Cells[col碳化2.Name].Value = num2
                    .ToString("F2");
                if (col碳化4.Visible)
                {
                    // With four depths, C3 gets a second offset of 0 or +0.25 and C4 takes the
                    // remainder, which is 4v minus the other three.
                    var num3 = v + random.Next(-1, 1) * 0.25;
                    r.Cells[col碳化3.Name].Value = num3
                        .ToString("F2");
                    r.Cells[col碳化4.Name].Value = (v * 4 - num - num2 - num3)
                        .ToString("F2");
                }
                else
                    r.Cells[col碳化3.Name].Value = (v * 3 - num - num2)
                        .ToString("F2");
            }
        }

        /// <summary>
        /// Same random spread as the row overload but written to an AreaData, with the column count
        /// taken from hasC4. It has no zero case, so callers use it only for v &gt; 0.
        /// </summary>
        private void SetRandomCarb(Random random, AreaData r, double v, bool hasC4)
        {
            var num = v + random.Next(-2, 2) * 0.25;
            var num2 = v - random.Next(-1, 1) * 0.25;
            r.C1 = num.ToString("F2");
            r.C2 = num2.ToString("F2");
            if (hasC4)
            {
                var num3 = v + random.Next(-1, 1) * 0.25;
                r.C3 = num3.ToString("F2");
                r.C4 = (v * 4 - num - num2 - num3).ToString("F2");
            }
            else
                r.C3 = (v * 3 - num - num2).ToString("F2");
        }

        /// <summary>
        /// Static variant for callers without a grid. Whether a fourth depth is written depends on
        /// FormMain.ShowC4, and a base value of exactly 0 gives all zeros.
        /// </summary>
        public static void SetRandomCarb(Random random, Model.AreaData areaData, double baseValue)
        {
            if (baseValue == 0)
            {
                areaData.C1 = "0.00";
                areaData.C2 = "0.00";
                areaData.C3 = "0.00";
                if(FormMain.ShowC4)
                    areaData.C4 = "0.00";
            }
            else
            {
                var num = baseValue + random.Next(-2, 2) * 0.25;
                var num2 = baseValue - random.Next(-1, 1) * 0.25;
                areaData.C1 = num.ToString("F2");
                areaData.C2 = num2.ToString("F2");
                if (FormMain.ShowC4)
                {
                    var num3 = baseValue + random.Next(-1, 1) * 0.25;
                    areaData.C3 = num3.ToString("F2");
                    areaData.C4 = (baseValue * 4 - num - num2 - num3).ToString("F2");
                }
                else
                    areaData.C3 = (baseValue * 3 - num - num2).ToString("F2");
            }
        }

        /// <summary>
        /// Builds a report from the loaded file in a format chosen by the user. Unsaved changes can
        /// first be saved (Yes), skipped (No) or cause an abort (Cancel).
        /// </summary>
        private void btnCreateReport_Click(object sender, EventArgs e)
        {
            if (!isNew && HtFileTmp == null && HtFile == null) return;
            if (HtFileTmp != null || HtFile != null)
                if (!HtFile.Equals(HtFileTmp))
                {
                    var dr = MessageBox.Show(Properties.Resources.文件已更改, Title,
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                        Save();
                    else if (dr == DialogResult.Cancel) return;
                }

            // Collects the rows whose colSelected cell is true. A null cell counts as not
            // selected, and at least one selected row is required to go on.
            var list = dgvComponentList.Rows.Cast<DataGridViewRow>()
                .Where(r => r.Cells[colSelected.Index].Value != null
                            && Convert.ToBoolean(r.Cells[colSelected.Index].Value))
                .Select(r => (构件)r.DataBoundItem)
                .ToList();
            if (list.Count < 1)
            {
                MessageBox.Show(Properties.Resources.请选择至少一个构件, Title);
                return;
            }

            using (var reportSelector = new FormReportSelector())
            {
                if (reportSelector.ShowDialog() == DialogResult.OK)
                    using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
                    {
                        var filter = "";
                        var flt = 0;
                        // The extension picks the save filter and a format code. Codes 0 and 1
                        // both keep the initial ExportXls exporter, so unknown extensions are also
                        // exported by it.
                        switch (reportSelector.Extension.ToLower().Trim('.'))
                        {
                            case "xls":
                                filter = "Excel" + Properties.Resources.文件 + @"|*.xls";
                                flt = 1;
                                break;
                            case "xlsx":
                                filter = "Excel" + Properties.Resources.文件 + @"|*.xlsx";
                                flt = 2;
                                break;
                            case "doc":
                                filter = "WORD" + Properties.Resources.文档 + @"|*.doc";
                                flt = 3;
                                break;
                            case "docx":
                                filter = "WORD" + Properties.Resources.文档 + @"|*.docx";
                                flt = 4;
                                break;
                            case "txt":
                                filter = Properties.Resources.文本文件 + @"|*.txt";
                                flt = 5;
                                break;
                            case "pdf":
                                filter = "PDF" + Properties.Resources.文件 + @"|*.pdf";
                                flt = 6;
                                break;
                            default:
                                filter = string.Format("{0}" + Properties.Resources.文件 + @"|*.{0}",
                                    reportSelector.Extension.ToLower().Trim('.'));
                                flt = 0;
                                break;
                        }

                        saveFileDialog1.Filter =
                            $"{filter}|" + Properties.Resources.所有文件 + @"|*.*";
                        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            try
                            {
                                // Grid configurations are passed the file as an XML string. The
                                // DevExprocessReporting type is passed a DataSet and opens the
                                // output only when its exporter reports success.
                                if (reportSelector.ConfigType == ConfigType.Grid)
                                {
                                    var func = new
                                        Func<string, string, string, bool>(GridReportHelper.ExportXls);
                                    switch (flt)
                                    {
                                        case 2:
                                            func = GridReportHelper.ExportXlsx;
                                            break;
                                        case 3:
                                        case 4:
                                            func = GridReportHelper.ExportWord;
                                            break;
                                        case 5:
                                            func = GridReportHelper.ExportTxt;
                                            break;
                                        case 6:
                                            func = GridReportHelper.ExportPdf;
                                            break;
                                    }

                                    func(reportSelector.ConfigFileName, HtFile.ToXmlString(),
                                        saveFileDialog1.FileName);
                                }
                                else if (reportSelector.ConfigType == ConfigType.DevExprocessReporting)
                                {
                                    var func =
                                        new Func<string, DataSet, string, bool>(XReportHelper.ExportXls);
                                    switch (flt)
                                    {
                                        case 2:
                                            func = XReportHelper.ExportXlsx;
                                            break;
                                        case 3:
                                        case 4:
                                            func = XReportHelper.ExportWord;
                                            break;
                                        case 5:
                                            func = XReportHelper.ExportTxt;
                                            break;
                                        case 6:
                                            func = XReportHelper.ExportPdf;
                                            break;
                                    }
                                    
                                    if(func(reportSelector.ConfigFileName, HtFile.ToDatSet(),
                                        saveFileDialog1.FileName))
                                    {
                                        Process.Start(saveFileDialog1.FileName);
                                    }
                                }

                                // On success the output path is logged and copied to the
                                // clipboard. Any exception from the export is reported instead,
                                // and nothing is logged.
                                Log(Properties.Resources.生成报告 + saveFileDialog1.FileName);
                                Clipboard.SetText(saveFileDialog1.FileName);
                            }
                            catch (Exception exception)
                            {
                                MessageBox.Show(Properties.Resources.导出失败 + Environment.NewLine + exception.Message,
                                    Title, MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// Clicking the selection cell of a component row toggles it, with null treated as
        /// unchecked. The batch results are then recomputed at once through ComputeBatch.
        /// </summary>
        private void dgvComponentList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == colSelected.Index)
                {
                    var cell = dgvComponentList[e.ColumnIndex, e.RowIndex];
                    var v = cell.Value;
                    if (v != null && Convert.ToBoolean(v))
                        cell.Value = false;
                    else
                        cell.Value = true;
                    ComputeBatch();
                }
            }
        }

        /// <summary>
        /// Adds the batch-result heading and a line break before the message.
        /// </summary>
        private void LogBatch(string msg)
        {
            var strTip = $"{Properties.Resources.批处理结果}{Environment.NewLine}";
            LogBatchBase(strTip + msg);
        }

        /// <summary>
        /// Replaces the whole batch log text rather than adding to it. Calls from other threads are
        /// marshalled to the UI thread with Invoke, which waits until the text is set.
        /// </summary>
        private void LogBatchBase(string msg)
        {
            if (InvokeRequired)
                Invoke(new Action<string>(LogBatchBase), msg);
            else
                txtBatchLog.Text = msg;
        }
    }
}
