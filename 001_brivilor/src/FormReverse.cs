/*
 * Runs a dialog that works backward from target strength statistics (minimum, mean, standard
 * deviation) to per-area rebound readings. The constructor builds a new 构件 from the previous and
 * current ones and binds the form's controls and grid to it. The 反推 button calls
 * Model.构件.ComputeReverse for per-area target means and draws random readings until each area's
 * average matches its target. It then recomputes the strengths and repeats the whole pass until
 * the mean and standard deviation match. Editing any input disables OK, which is re-enabled only
 * after a run that matches.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace brivilor
{
    public class FormReverse : Form
    {
        /// <summary>
        /// The component being generated. InitComp replaces it with a fresh instance, and InitDGV
        /// binds the controls and grid to that instance, so it must not be reassigned after the
        /// constructor.
        /// </summary>
        public Model.构件 构件 { get; set; }

        /// <summary>
        /// True when the curve is "云南曲线2021". It hides reading columns 11 to 16 and is passed to
        /// the AreaData averaging and min/max helpers.
        /// </summary>
        bool IsYunNan;

        /// <summary>
        /// The order matters. InitCtrl must run before InitComp, which reads the combo boxes' text
        /// as defaults. IsYunNan needs 构件, and InitDGV needs both.
        /// </summary>
        public FormReverse(Model.构件 current = null, Model.构件 last = null)
        {
            InitializeComponent();
            InitCtrl();
            InitComp(current, last);
            IsYunNan = 构件.规程曲线类型 == "云南曲线2021";
            InitDGV();
        }

        /// <summary>
        /// Builds a new 构件. Its identity fields (序号, names, 测区) continue from last, and its
        /// instrument, surface, date and curve settings are copied from current.
        /// </summary>
        private void InitComp(Model.构件 current, Model.构件 last)
        {
            构件 = new Model.构件();
            #region 编号
            var name = last?.构件名称 ?? "";
            var code = last?.构件编号 ?? "000";
            // The lazy prefix group plus a trailing digit group splits a value such as "KZ-09"
            // into "KZ-" and "09".
            var reg = new Regex(@"^(.*?)(\d+)$");
            //序号
            var lastseq = int.Parse(last?.序号 ?? "0");
            var len = last?.序号.Length ?? 3;
            // Keeps the previous width: "007" becomes "008". With no last, 0 + 1 padded to three
            // digits gives "001". A width can grow: "99" gives "100".
            构件.序号 = (lastseq + 1).ToString(new string('0', len));
            构件.楼层 = current?.楼层;
            // With no previous component, the area count defaults to "10".
            构件.测区 = last?.测区 ?? "10";
            //构件名称
            if (reg.IsMatch(name))
            {
                var groups = reg.Match(name).Groups;
                if (groups.Count > 1)
                {
                    // Increments the trailing number and keeps its zero padding: "KZ-09" becomes
                    // "KZ-10".
                    构件.构件名称 = groups[1].Value + (int.Parse(groups[2].Value) + 1).ToString(new string('0', groups[2].Value.Length));
                }
                else
                {
                    构件.构件名称 = (int.Parse(groups[1].Value) + 1).ToString(new string('0', groups[1].Value.Length));
                }
            }
            else
            {
                // A name without trailing digits gets "001" appended, so "Beam" becomes "Beam001".
                构件.构件名称 = name + "001";
            }
            //构件编号
            if (reg.IsMatch(code))
            {
                var groups = reg.Match(code).Groups;
                if (groups.Count > 1)
                {
                    // With no last, code is "000", which matches with an empty prefix and gives
                    // "001".
                    构件.构件编号 = groups[1].Value + (int.Parse(groups[2].Value) + 1).ToString(new string('0', groups[2].Value.Length));
                }
                else
                {
                    构件.构件编号 = (int.Parse(groups[1].Value) + 1).ToString(new string('0', groups[1].Value.Length));
                }
            }
            else
            {
                构件.构件编号 = code + "001";
            }
            #endregion

            // These are copied from current, so consecutive components share the same instrument
            // and test conditions. With no current they stay null.
            构件.仪器型号 = current?.仪器型号;
            构件.仪器编号 = current?.仪器编号;
            构件.仪器检定号 = current?.仪器检定号;
            构件.率定值前 = current?.率定值前;
            构件.率定值后 = current?.率定值后;
            构件.测试面状况布置 = current?.测试面状况布置;
            构件.测试面状况材料 = current?.测试面状况材料;
            构件.干燥潮湿 = current?.干燥潮湿;
            构件.光洁粗糙 = current?.光洁粗糙;
            构件.检测日期 = current?.检测日期;
            构件.泵送 = current?.泵送 ?? false;
            构件.浇筑日期 = current?.浇筑日期;
            构件.构件类型 = current?.构件类型;
            // Falls back to the selection InitCtrl made in the combo box.
            构件.角度 = current?.角度 ?? cmbAngle.Text;
            构件.测面 = current?.测面 ?? cmbFace.Text;
            构件.碳化 = current?.碳化;
            构件.碳化平均值 = current?.碳化平均值;
            构件.类型 = current?.类型;
            构件.芯样修正量 = current?.芯样修正量;
            构件.规程曲线类型 = current?.规程曲线类型 ?? "统一泵送";
            构件.设计等级 = current?.设计等级;
            // Pre-fills the target statistics with current's computed results.
            txtMin.Text = current?.强度最小值;
            txtAvg.Text = current?.强度平均值;
            txtSdt.Text = current?.强度标准差;
        }

        /// <summary>
        /// Appends an empty entry to each list so that an empty string is a selectable item. It
        /// then picks default selections, which InitComp reads when current has no angle or face.
        /// </summary>
        private void InitCtrl()
        {
            cmbAngle.Items.Add("");
            cmbFace.Items.Add("");
            cmbAngle.SelectedIndex = 4;
            cmbFace.SelectedIndex = 0;
        }

        private void InitDGV()
        {
            // These bindings use SelectedItem, so a bound value shows only if it equals one of the
            // list items.
            cmbAngle.DataBindings.Add("SelectedItem", 构件, "角度");
            cmbFace.DataBindings.Add("SelectedItem", 构件, "测面");
            btnCurve.DataBindings.Add("Text", 构件, "规程曲线类型");
            txtCAvg.DataBindings.Add("Text", 构件, "碳化平均值");
            col测区.DataPropertyName = "AreaName";
            col01.DataPropertyName = "Area01";
            col02.DataPropertyName = "Area02";
            col03.DataPropertyName = "Area03";
            col04.DataPropertyName = "Area04";
            col05.DataPropertyName = "Area05";
            col06.DataPropertyName = "Area06";
            col07.DataPropertyName = "Area07";
            col08.DataPropertyName = "Area08";
            col09.DataPropertyName = "Area09";
            col10.DataPropertyName = "Area10";
            col11.DataPropertyName = "Area11";
            col12.DataPropertyName = "Area12";
            col13.DataPropertyName = "Area13";
            col14.DataPropertyName = "Area14";
            col15.DataPropertyName = "Area15";
            col16.DataPropertyName = "Area16";
            col碳化1.DataPropertyName = "C1";
            col碳化2.DataPropertyName = "C2";
            col碳化3.DataPropertyName = "C3";
            col碳化4.DataPropertyName = "C4";
            col碳化平均.DataPropertyName = "CAverage";
            col碳化计算.DataPropertyName = "CCompute";
            col平均回弹.DataPropertyName = "平均回弹";
            col角度修正.DataPropertyName = "角度修正";
            col角度修正后.DataPropertyName = "角度修正后";
            col面修正.DataPropertyName = "面修正";
            col面修正后.DataPropertyName = "面修正后";
            col换算强度.DataPropertyName = "换算强度";
            col泵送修正.DataPropertyName = "泵送修正";
            col修正后强度.DataPropertyName = "修正后强度";
            col芯样强度.DataPropertyName = "芯样强度";
            // Only the designer columns with DataPropertyName set show data. Columns are not
            // generated from the AreaData properties.
            dgvComponent.AutoGenerateColumns = false;
            dgvComponent.DataSource = 构件.AreaDatas;
            // The Yunnan curve uses ten readings per area, so columns 11 to 16 are hidden. The
            // constructor sets this once, and btnCurve_Click updates it later.
            if (IsYunNan)
            {
                col11.Visible = false;
                col12.Visible = false;
                col13.Visible = false;
                col14.Visible = false;
                col15.Visible = false;
                col16.Visible = false;
            }

        }

        private void btnRandom_Click(object sender, EventArgs e)
        {
            if (!float.TryParse(txtMin.Text, out float min))
            {
                MessageBox.Show("请确保强度最小值为正确的值！");
                return;
            }
            if (!float.TryParse(txtAvg.Text, out float avg))
            {
                MessageBox.Show("请确保强度平均值为正确的值！");
                return;
            }
            // var holds the target standard deviation, not a variance.
            if (!float.TryParse(txtSdt.Text, out float var))
            {
                MessageBox.Show("请确保强度标准差为正确的值！");
                return;
            }
            if (!float.TryParse(txtCAvg.Text, out float cavg))
            {
                MessageBox.Show("请确保平均碳化值为正确的值！");
                return;
            }
            if (!int.TryParse(txtAreaCount.Text, out int count))
            {
                MessageBox.Show("请确保测区数量为正确的值！");
                return;
            }
            // A negative deviation would make random.Next(-error, error + 1) receive a minimum
            // above its maximum, which throws.
            if (!int.TryParse(txtError.Text, out int error) || error < 0)
            {
                MessageBox.Show("请确保回弹偏差为正确的值！");
                return;
            }
            // An area count of 0 is treated as 10.
            if (count == 0) count = 10;
            Cursor = Cursors.WaitCursor;
            // Copies what is on screen into 构件 before any computation runs.
            构件.角度 = cmbAngle.Text;
            构件.测面 = cmbFace.Text;
            构件.测区 = txtAreaCount.Text;
            构件.规程曲线类型 = btnCurve.Text;
            // One Random is reused for every draw, so repeated attempts do not restart from the
            // same seed.
            var random = new Random();

            // flag records success, first is true only for the first pass given to ComputeReverse
            // and Compute, and tries counts completed passes.
            var flag = false;
            var first = true;
            var tries = 0;
            // Each pass regenerates every area. The loop stops when both statistics match, or
            // gives up once tries passes 1000.
            do
            {
                Model.构件.ComputeReverse(构件, min, avg, var, cavg, count, first);
                var i = 0;
                var items = 构件.AreaDatas;
                if (items != null)
                {
                    // Walks each area's target mean as a decimal, while i indexes the same list so
                    // that ad is the matching AreaData.
                    foreach (var d in from ad in 构件.AreaDatas
                                      select System.Convert.ToDecimal(ad.平均回弹))
                    {
                        List<int> listValue = new List<int>();
                        var reset = 0;
                        var ad = 构件.AreaDatas[i];
                        // Redraws all 16 readings until GetOtherAverage, rounded to one decimal,
                        // equals the target. If no draw matches within about a thousand tries, the
                        // last draw stays in ad.
                        do
                        {
                            listValue.Clear();
                            for (int j = 0; j < 16; j++)
                            {
                                // Each reading is the whole part of the area's target mean plus a
                                // uniform offset in [-error, error], since Random.Next excludes
                                // its upper bound. For example, d = 35.6 and error = 2 give
                                // readings from 33 to 37.
                                listValue.Add((int)d + random.Next(-error, error + 1));
                            }
                            // All 16 values are written even for the Yunnan curve. GetOtherAverage
                            // receives IsYunNan to decide which readings count.
                            ad.Area01 = listValue[0].ToString();
                            ad.Area02 = listValue[1].ToString();
                            ad.Area03 = listValue[2].ToString();
                            ad.Area04 = listValue[3].ToString();
                            ad.Area05 = listValue[4].ToString();
                            ad.Area06 = listValue[5].ToString();
                            ad.Area07 = listValue[6].ToString();
                            ad.Area08 = listValue[7].ToString();
                            ad.Area09 = listValue[8].ToString();
                            ad.Area10 = listValue[9].ToString();
                            ad.Area11 = listValue[10].ToString();
                            ad.Area12 = listValue[11].ToString();
                            ad.Area13 = listValue[12].ToString();
                            ad.Area14 = listValue[13].ToString();
                            ad.Area15 = listValue[14].ToString();
                            ad.Area16 = listValue[15].ToString();
                            if (Model.AreaData.GetOtherAverage(ad, IsYunNan).ToString("F1") == d.ToString("F1"))
                                break;
                        } while (reset++ <= 1000);
                        listValue.Clear();
                        // Area names come from a resource format string with a 1-based index, and
                        // i++ advances to the next AreaData.
                        ad.AreaName = string.Format(Properties.Resources.测区, i++ + 1);
                        FormMain.SetRandomCarb(random, ad, cavg);
                    }
                    // Strength per area comes first, then 推定强度 from the target minimum, then
                    // Compute, which refreshes the mean and standard deviation compared below.
                    Model.构件.SetCompStrength(构件, count);
                    Model.构件.Set推定强度(构件, float.Parse(构件.强度最小值));
                    Model.构件.Compute(构件, count, first);//计算一遍已获取到最新的强科学数平均值和标准差
                    first = false;
                    tries++;
                }
                // The check compares strings: the standard deviation at two decimals, and the mean
                // at one. A target mean of 30 must therefore appear in 构件 exactly as "30.0".
                if (构件.强度标准差 == var.ToString("F2")
                    && 构件.强度平均值 == avg.ToString("F1"))
                {
                    flag = true;
                    break;
                }
            } while (tries <= 1000);
            // On failure the generated data stays in 构件, but OK remains disabled.
            if (!flag)
            {
                MessageBox.Show("多次尝试，没法准确反推出数据！");
                Cursor = Cursors.Default;
                return;
            }
            // Points the grid at the list as it stands after the loop. DataBindingComplete then
            // recolours the cells.
            dgvComponent.DataSource = 构件.AreaDatas;
            Cursor = Cursors.Default;
            MessageBox.Show("计算成功！");
            // This is the only place OK is enabled, so the dialog can return OK only after a
            // matching run.
            btnOk.Enabled = true;
        }

        /// <summary>
        /// Opens the curve picker with the current curve preselected. On OK it updates the curve
        /// and derives 泵送, which is false only when the name contains "非泵". It also re-evaluates
        /// IsYunNan and column visibility. Changing btnCurve.Text also fires txtMin_TextChanged,
        /// which disables OK.
        /// </summary>
        private void btnCurve_Click(object sender, EventArgs e)
        {
            using (var curve = new FormCurveSelector(btnCurve.Text))
            {
                if (curve.ShowDialog() == DialogResult.OK)
                {
                    构件.规程曲线类型 = curve.FileName;
                    构件.泵送 = !(构件.规程曲线类型.Contains("非泵"));
                    btnCurve.Text = curve.FileName;
                    IsYunNan = curve.FileName == "云南曲线2021";
                    col11.Visible = !IsYunNan;
                    col12.Visible = !IsYunNan;
                    col13.Visible = !IsYunNan;
                    col14.Visible = !IsYunNan;
                    col15.Visible = !IsYunNan;
                    col16.Visible = !IsYunNan;
                }
            }
        }

        /// <summary>
        /// Colours the reading cells in each row: green for the Item1 indexes, red for the Item2
        /// indexes, azure for all others. The indexes are compared directly with grid column
        /// indexes between col01 and col16, so they must count from col01's position.
        /// </summary>
        private void dgvComponent_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in dgvComponent.Rows)
            {
                var indexMinMax = ((Model.AreaData)row.DataBoundItem).GetMin_MaxIndexes_OtherAverage(IsYunNan);
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.ColumnIndex >= col01.DisplayIndex
                        && cell.ColumnIndex <= col16.DisplayIndex)
                    {
                        if (indexMinMax.Item1.Contains(cell.ColumnIndex)) cell.Style.BackColor = Color.Green;
                        else if (indexMinMax.Item2.Contains(cell.ColumnIndex)) cell.Style.BackColor = Color.Red;
                        else cell.Style.BackColor = Color.Azure;
                    }
                }
            }
        }

        /// <summary>
        /// Shared TextChanged handler for every input and for the curve button. Any edit makes the
        /// last generated result stale, so OK is turned off until 反推 succeeds again.
        /// </summary>
        private void txtMin_TextChanged(object sender, EventArgs e)
        {
            btnOk.Enabled = false;
        }

        /// <summary>
        /// Designer-created controls follow. Their captions and layout come from the form's
        /// resources.
        /// </summary>
        private IContainer components;
        private Label label1;
        private TextBox txtMin;
        private Label label2;
        private TextBox txtAvg;
        private Label label3;
        private TextBox txtSdt;
        private Label label4;
        private TextBox txtCAvg;
        private Button btnRandom;
        private Button btnCancel;
        private Button btnOk;
        private Label label5;
        private Label label6;
        private ComboBox cmbFace;
        private ComboBox cmbAngle;
        private DataGridView dgvComponent;
        private Label label7;
        private TextBox txtAreaCount;
        private Button btnCurve;
        private Label label8;
        private TextBox txtError;
        private DataGridViewTextBoxColumn col测区;
        private DataGridViewTextBoxColumn col01;
        private DataGridViewTextBoxColumn col02;
        private DataGridViewTextBoxColumn col03;
        private DataGridViewTextBoxColumn col04;
        private DataGridViewTextBoxColumn col05;
        private DataGridViewTextBoxColumn col06;
        private DataGridViewTextBoxColumn col07;
        private DataGridViewTextBoxColumn col08;
        private DataGridViewTextBoxColumn col09;
        private DataGridViewTextBoxColumn col10;
        private DataGridViewTextBoxColumn col11;
        private DataGridViewTextBoxColumn col12;
        private DataGridViewTextBoxColumn col13;
        private DataGridViewTextBoxColumn col14;
        private DataGridViewTextBoxColumn col15;
        private DataGridViewTextBoxColumn col16;
        private DataGridViewTextBoxColumn col碳化1;
        private DataGridViewTextBoxColumn col碳化2;
        private DataGridViewTextBoxColumn col碳化3;
        private DataGridViewTextBoxColumn col碳化4;
        private DataGridViewTextBoxColumn col碳化平均;
        private DataGridViewTextBoxColumn col碳化计算;
        private DataGridViewTextBoxColumn col平均回弹;
        private DataGridViewTextBoxColumn col角度修正;
        private DataGridViewTextBoxColumn col角度修正后;
        private DataGridViewTextBoxColumn col面修正;
        private DataGridViewTextBoxColumn col面修正后;
        private DataGridViewTextBoxColumn col换算强度;
        private DataGridViewTextBoxColumn col泵送修正;
        private DataGridViewTextBoxColumn col修正后强度;
        private DataGridViewTextBoxColumn col芯样强度;
        /// <summary>
        /// Has no DataPropertyName and uses Fill sizing, so it stays empty and takes up the
        /// remaining grid width.
        /// </summary>
        private DataGridViewTextBoxColumn Column30;

        /// <summary>
        /// Disposes the designer component container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Every input's TextChanged is wired to txtMin_TextChanged, and btnOk and
        /// btnCancel close the dialog through their DialogResult values.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FormReverse));
            var headerStyle = new DataGridViewCellStyle();
            var cellStyle = new DataGridViewCellStyle();
            var carbStyle = new DataGridViewCellStyle();
            var carbAvgStyle = new DataGridViewCellStyle();
            label1 = new Label();
            txtMin = new TextBox();
            label2 = new Label();
            txtAvg = new TextBox();
            label3 = new Label();
            txtSdt = new TextBox();
            label4 = new Label();
            txtCAvg = new TextBox();
            btnRandom = new Button();
            btnCancel = new Button();
            btnOk = new Button();
            label5 = new Label();
            label6 = new Label();
            cmbFace = new ComboBox();
            cmbAngle = new ComboBox();
            dgvComponent = new DataGridView();
            label7 = new Label();
            txtAreaCount = new TextBox();
            btnCurve = new Button();
            label8 = new Label();
            txtError = new TextBox();
            col测区 = new DataGridViewTextBoxColumn();
            col01 = new DataGridViewTextBoxColumn();
            col02 = new DataGridViewTextBoxColumn();
            col03 = new DataGridViewTextBoxColumn();
            col04 = new DataGridViewTextBoxColumn();
            col05 = new DataGridViewTextBoxColumn();
            col06 = new DataGridViewTextBoxColumn();
            col07 = new DataGridViewTextBoxColumn();
            col08 = new DataGridViewTextBoxColumn();
            col09 = new DataGridViewTextBoxColumn();
            col10 = new DataGridViewTextBoxColumn();
            col11 = new DataGridViewTextBoxColumn();
            col12 = new DataGridViewTextBoxColumn();
            col13 = new DataGridViewTextBoxColumn();
            col14 = new DataGridViewTextBoxColumn();
            col15 = new DataGridViewTextBoxColumn();
            col16 = new DataGridViewTextBoxColumn();
            col碳化1 = new DataGridViewTextBoxColumn();
            col碳化2 = new DataGridViewTextBoxColumn();
            col碳化3 = new DataGridViewTextBoxColumn();
            col碳化4 = new DataGridViewTextBoxColumn();
            col碳化平均 = new DataGridViewTextBoxColumn();
            col碳化计算 = new DataGridViewTextBoxColumn();
            col平均回弹 = new DataGridViewTextBoxColumn();
            col角度修正 = new DataGridViewTextBoxColumn();
            col角度修正后 = new DataGridViewTextBoxColumn();
            col面修正 = new DataGridViewTextBoxColumn();
            col面修正后 = new DataGridViewTextBoxColumn();
            col换算强度 = new DataGridViewTextBoxColumn();
            col泵送修正 = new DataGridViewTextBoxColumn();
            col修正后强度 = new DataGridViewTextBoxColumn();
            col芯样强度 = new DataGridViewTextBoxColumn();
            Column30 = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)dgvComponent).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // txtMin
            // 
            resources.ApplyResources(txtMin, "txtMin");
            txtMin.Name = "txtMin";
            txtMin.TextChanged += new EventHandler(txtMin_TextChanged);
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // txtAvg
            // 
            resources.ApplyResources(txtAvg, "txtAvg");
            txtAvg.Name = "txtAvg";
            txtAvg.TextChanged += new EventHandler(txtMin_TextChanged);
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // txtSdt
            // 
            resources.ApplyResources(txtSdt, "txtSdt");
            txtSdt.Name = "txtSdt";
            txtSdt.TextChanged += new EventHandler(txtMin_TextChanged);
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // txtCAvg
            // 
            resources.ApplyResources(txtCAvg, "txtCAvg");
            txtCAvg.Name = "txtCAvg";
            txtCAvg.TextChanged += new EventHandler(txtMin_TextChanged);
            // 
            // btnRandom
            // 
            resources.ApplyResources(btnRandom, "btnRandom");
            btnRandom.Name = "btnRandom";
            btnRandom.UseVisualStyleBackColor = true;
            btnRandom.Click += new EventHandler(btnRandom_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(btnCancel, "btnCancel");
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Name = "btnCancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            resources.ApplyResources(btnOk, "btnOk");
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Name = "btnOk";
            btnOk.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            // 
            // cmbFace
            // 
            resources.ApplyResources(cmbFace, "cmbFace");
            cmbFace.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbFace.FormattingEnabled = true;
            cmbFace.Items.AddRange(new object[] {
                resources.GetString("cmbFace.Items"),
                resources.GetString("cmbFace.Items1"),
                resources.GetString("cmbFace.Items2")});
            cmbFace.Name = "cmbFace";
            cmbFace.TextChanged += new EventHandler(txtMin_TextChanged);
            // 
            // cmbAngle
            // 
            resources.ApplyResources(cmbAngle, "cmbAngle");
            cmbAngle.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbAngle.FormattingEnabled = true;
            cmbAngle.Items.AddRange(new object[] {
                resources.GetString("cmbAngle.Items"),
                resources.GetString("cmbAngle.Items1"),
                resources.GetString("cmbAngle.Items2"),
                resources.GetString("cmbAngle.Items3"),
                resources.GetString("cmbAngle.Items4"),
                resources.GetString("cmbAngle.Items5"),
                resources.GetString("cmbAngle.Items6"),
                resources.GetString("cmbAngle.Items7"),
                resources.GetString("cmbAngle.Items8")});
            cmbAngle.Name = "cmbAngle";
            cmbAngle.TextChanged += new EventHandler(txtMin_TextChanged);
            // 
            // dgvComponent
            // 
            resources.ApplyResources(dgvComponent, "dgvComponent");
            dgvComponent.AllowUserToAddRows = false;
            dgvComponent.AllowUserToDeleteRows = false;
            dgvComponent.AllowUserToResizeColumns = false;
            dgvComponent.AllowUserToResizeRows = false;
            dgvComponent.BorderStyle = BorderStyle.Fixed3D;
            dgvComponent.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = Color.FromArgb(213, 222, 242);
            headerStyle.Font = new Font("微软雅黑", 9F);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            dgvComponent.ColumnHeadersDefaultCellStyle = headerStyle;
            dgvComponent.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvComponent.Columns.AddRange(new DataGridViewColumn[] {
                col测区,
                col01,
                col02,
                col03,
                col04,
                col05,
                col06,
                col07,
                col08,
                col09,
                col10,
                col11,
                col12,
                col13,
                col14,
                col15,
                col16,
                col碳化1,
                col碳化2,
                col碳化3,
                col碳化4,
                col碳化平均,
                col碳化计算,
                col平均回弹,
                col角度修正,
                col角度修正后,
                col面修正,
                col面修正后,
                col换算强度,
                col泵送修正,
                col修正后强度,
                col芯样强度,
                Column30});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.FromArgb(40, 200, 180);
            cellStyle.Font = new Font("微软雅黑", 10.5F);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            dgvComponent.DefaultCellStyle = cellStyle;
            dgvComponent.Name = "dgvComponent";
            dgvComponent.ReadOnly = true;
            dgvComponent.RowHeadersVisible = false;
            dgvComponent.RowTemplate.Height = 23;
            dgvComponent.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgvComponent.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(dgvComponent_DataBindingComplete);
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            // 
            // txtAreaCount
            // 
            resources.ApplyResources(txtAreaCount, "txtAreaCount");
            txtAreaCount.Name = "txtAreaCount";
            txtAreaCount.TextChanged += new EventHandler(txtMin_TextChanged);
            // 
            // btnCurve
            // 
            resources.ApplyResources(btnCurve, "btnCurve");
            btnCurve.BackColor = Color.FromArgb(224, 224, 224);
            btnCurve.Name = "btnCurve";
            btnCurve.UseVisualStyleBackColor = false;
            btnCurve.TextChanged += new EventHandler(txtMin_TextChanged);
            btnCurve.Click += new EventHandler(btnCurve_Click);
            // 
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            // 
            // txtError
            // 
            resources.ApplyResources(txtError, "txtError");
            txtError.Name = "txtError";
            txtError.TextChanged += new EventHandler(txtMin_TextChanged);
            // 
            // col测区
            // 
            resources.ApplyResources(col测区, "col测区");
            col测区.Name = "col测区";
            col测区.ReadOnly = true;
            // 
            // col01
            // 
            resources.ApplyResources(col01, "col01");
            col01.Name = "col01";
            col01.ReadOnly = true;
            // 
            // col02
            // 
            resources.ApplyResources(col02, "col02");
            col02.Name = "col02";
            col02.ReadOnly = true;
            // 
            // col03
            // 
            resources.ApplyResources(col03, "col03");
            col03.Name = "col03";
            col03.ReadOnly = true;
            // 
            // col04
            // 
            resources.ApplyResources(col04, "col04");
            col04.Name = "col04";
            col04.ReadOnly = true;
            // 
            // col05
            // 
            resources.ApplyResources(col05, "col05");
            col05.Name = "col05";
            col05.ReadOnly = true;
            // 
            // col06
            // 
            resources.ApplyResources(col06, "col06");
            col06.Name = "col06";
            col06.ReadOnly = true;
            // 
            // col07
            // 
            resources.ApplyResources(col07, "col07");
            col07.Name = "col07";
            col07.ReadOnly = true;
            // 
            // col08
            // 
            resources.ApplyResources(col08, "col08");
            col08.Name = "col08";
            col08.ReadOnly = true;
            // 
            // col09
            // 
            resources.ApplyResources(col09, "col09");
            col09.Name = "col09";
            col09.ReadOnly = true;
            // 
            // col10
            // 
            resources.ApplyResources(col10, "col10");
            col10.Name = "col10";
            col10.ReadOnly = true;
            // 
            // col11
            // 
            resources.ApplyResources(col11, "col11");
            col11.Name = "col11";
            col11.ReadOnly = true;
            // 
            // col12
            // 
            resources.ApplyResources(col12, "col12");
            col12.Name = "col12";
            col12.ReadOnly = true;
            // 
            // col13
            // 
            resources.ApplyResources(col13, "col13");
            col13.Name = "col13";
            col13.ReadOnly = true;
            // 
            // col14
            // 
            resources.ApplyResources(col14, "col14");
            col14.Name = "col14";
            col14.ReadOnly = true;
            // 
            // col15
            // 
            resources.ApplyResources(col15, "col15");
            col15.Name = "col15";
            col15.ReadOnly = true;
            // 
            // col16
            // 
            resources.ApplyResources(col16, "col16");
            col16.Name = "col16";
            col16.ReadOnly = true;
            // 
            // col碳化1
            // 
            carbStyle.NullValue = null;
            col碳化1.DefaultCellStyle = carbStyle;
            resources.ApplyResources(col碳化1, "col碳化1");
            col碳化1.Name = "col碳化1";
            col碳化1.ReadOnly = true;
            // 
            // col碳化2
            // 
            resources.ApplyResources(col碳化2, "col碳化2");
            col碳化2.Name = "col碳化2";
            col碳化2.ReadOnly = true;
            // 
            // col碳化3
            // 
            resources.ApplyResources(col碳化3, "col碳化3");
            col碳化3.Name = "col碳化3";
            col碳化3.ReadOnly = true;
            // 
            // col碳化4
            // 
            resources.ApplyResources(col碳化4, "col碳化4");
            col碳化4.Name = "col碳化4";
            col碳化4.ReadOnly = true;
            // 
            // col碳化平均
            // 
            carbAvgStyle.NullValue = null;
            col碳化平均.DefaultCellStyle = carbAvgStyle;
            resources.ApplyResources(col碳化平均, "col碳化平均");
            col碳化平均.Name = "col碳化平均";
            col碳化平均.ReadOnly = true;
            // 
            // col碳化计算
            // 
            resources.ApplyResources(col碳化计算, "col碳化计算");
            col碳化计算.Name = "col碳化计算";
            col碳化计算.ReadOnly = true;
            // 
            // col平均回弹
            // 
            resources.ApplyResources(col平均回弹, "col平均回弹");
            col平均回弹.Name = "col平均回弹";
            col平均回弹.ReadOnly = true;
            // 
            // col角度修正
            // 
            resources.ApplyResources(col角度修正, "col角度修正");
            col角度修正.Name = "col角度修正";
            col角度修正.ReadOnly = true;
            // 
            // col角度修正后
            // 
            resources.ApplyResources(col角度修正后, "col角度修正后");
            col角度修正后.Name = "col角度修正后";
            col角度修正后.ReadOnly = true;
            // 
            // col面修正
            // 
            resources.ApplyResources(col面修正, "col面修正");
            col面修正.Name = "col面修正";
            col面修正.ReadOnly = true;
            // 
            // col面修正后
            // 
            resources.ApplyResources(col面修正后, "col面修正后");
            col面修正后.Name = "col面修正后";
            col面修正后.ReadOnly = true;
            // 
            // col换算强度
            // 
            resources.ApplyResources(col换算强度, "col换算强度");
            col换算强度.Name = "col换算强度";
            col换算强度.ReadOnly = true;
            // 
            // col泵送修正
            // 
            resources.ApplyResources(col泵送修正, "col泵送修正");
            col泵送修正.Name = "col泵送修正";
            col泵送修正.ReadOnly = true;
            // 
            // col修正后强度
            // 
            resources.ApplyResources(col修正后强度, "col修正后强度");
            col修正后强度.Name = "col修正后强度";
            col修正后强度.ReadOnly = true;
            // 
            // col芯样强度
            // 
            resources.ApplyResources(col芯样强度, "col芯样强度");
            col芯样强度.Name = "col芯样强度";
            col芯样强度.ReadOnly = true;
            // 
            // Column30
            // 
            Column30.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(Column30, "Column30");
            Column30.Name = "Column30";
            Column30.ReadOnly = true;
            // 
            // FormReverse
            // 
            AcceptButton = btnOk;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(213, 222, 242);
            CancelButton = btnCancel;
            Controls.Add(btnCurve);
            Controls.Add(dgvComponent);
            Controls.Add(cmbFace);
            Controls.Add(cmbAngle);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            Controls.Add(btnRandom);
            Controls.Add(label6);
            Controls.Add(label5);
            Controls.Add(txtError);
            Controls.Add(txtAreaCount);
            Controls.Add(txtCAvg);
            Controls.Add(label8);
            Controls.Add(label7);
            Controls.Add(label4);
            Controls.Add(txtSdt);
            Controls.Add(label3);
            Controls.Add(txtAvg);
            Controls.Add(label2);
            Controls.Add(txtMin);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormReverse";
            ((ISupportInitialize)dgvComponent).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
