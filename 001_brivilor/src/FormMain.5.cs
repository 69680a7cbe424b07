/*
 * Loads .ht files and drives the component list and the current component's editors. OpenFile
 * loads and computes a file, fills in missing report sections, binds its components and keeps a
 * Clone as a snapshot that btnOpen_Click compares against to spot unsaved changes. Moving to
 * another component rebinds the area grid and sets the unbound angle, face, level, date and curve
 * controls under flags, so those assignments are told apart from user edits. The copy-parameters
 * command writes the chosen fields of the current component onto others, then recomputes the whole
 * list and refreshes the bindings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Common;
using Model;
using brivilor.Properties;

namespace brivilor
{
    public partial class FormMain : Form
    {
        private HtFile HtFile;
        /// <summary>
        /// 载入或保存时的快照，与HtFile比较判断文件是否已更改
        /// </summary>
        private HtFile HtFileTmp;
        private string htFileName;
        /// <summary>
        /// Keeps the window caption in step with the file: a null or blank name shows only the
        /// title, and "a.ht" shows "Title - a.ht".
        /// </summary>
        private string HtFileName
        {
            get { return htFileName; }
            set
            {
                htFileName = value;
                Text = string.IsNullOrWhiteSpace(value) ? Title : $"{Title} - {value}";
            }
        }
        /// <summary>
        /// 当前语言的窗口标题
        /// </summary>
        private string Title => new ComponentResourceManager(typeof(FormMain)).GetString("$this.Text");
        /// <summary>
        /// Makes btnOpen_Click ask before replacing the data even when it still equals the
        /// snapshot. OpenFile clears it.
        /// </summary>
        private bool isNew;
        private bool readingDevice;
        private bool skipAreaValueChanged;
        private bool skipDateChanged;
        private bool skipLevelChanged;
        private bool skipCompsChanged;
        private bool startingAutoCacl;
        private bool editingTmp;
        private string Lastfloor;
        private bool isFirstLoadAngle;
        private bool isFirstLoadFace;
        private string exportExcelFileName;
        private bool Editing;
        /// <summary>
        /// Falls back to 10 when the setting is absent. A non-numeric setting makes int.Parse throw
        /// while the form is being built.
        /// </summary>
        private int CalcStdAreaDataCnt = int.Parse(AppConfig.GetValue("CalcStdAreaDataCnt") ?? "10");
        /// <summary>
        /// 当前构件是否有第4个碳化值
        /// </summary>
        public static bool ShowC4;
        /// <summary>
        /// 仪器的角度代码（有符号角度）和测面代码（0、1、2）对应的文字，与角度、测面下拉框的项一致
        /// </summary>
        private readonly Dictionary<int, string> Dic角度;
        private readonly Dictionary<int, string> Dic测面;

        public FormMain()
        {
            InitializeComponent();
            // An empty typed list from the start, so the area grid's columns find their properties.
            bsAreaDataList.DataSource = new List<AreaData>();
            // Pairs each angle with the cmbAngle item at the same index, so this list must follow
            // the designer's item order: 90 takes Items[0] and -90 takes Items[8].
            Dic角度 = new[] { 90, 60, 45, 30, 0, -30, -45, -60, -90 }.Select((a, i) => new { a, i })
                .ToDictionary(x => x.a, x => cmbAngle.Items[x.i].ToString());
            // Face codes 0, 1 and 2 take cmbFace's first three items in order.
            Dic测面 = Enumerable.Range(0, 3).ToDictionary(i => i, i => cmbFace.Items[i].ToString());
            // Mono's bindings re-read the component only when the position changes, so the fields
            // re-read it when the handlers reset the current item after computing it.
            bsComponentList.ListChanged += (s, e) =>
            {
                if (e.ListChangedType == ListChangedType.ItemChanged)
                    foreach (Control c in groupBox1.Controls)
                        foreach (Binding b in c.DataBindings) b.ReadValue();
            };
            LogStart();
        }

        private void Log(string msg)
        {
            LogBase(msg);
        }

        private void Log(string format, params object[] args)
        {
            LogBase(string.Format(format, args));
        }

        private void LogBase(string msg)
        {
            // Calls from other threads are sent to the UI thread through Invoke, which waits for
            // the append to finish. Each line starts with the local time.
            if (InvokeRequired)
                Invoke(new Action<string>(LogBase), msg);
            else
                txtLog.AppendText($"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {msg}{Environment.NewLine}");
        }

        private void LogStart()
        {
            Log(Title + " " + Application.ProductVersion);
        }

        private void OpenFile(string fileName)
        {
            HtFile file;
            // Load and Compute share one try block, so a failure in either keeps the current file,
            // list and name as they were.
            try
            {
                file = HtFile.Load(fileName);
                构件.Compute(file.Components, CalcStdAreaDataCnt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.错误 + ex.Message, Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // 报表需要人员、工程和率定值信息，没有时给空的
            file.PersonInfo = file.PersonInfo ?? new PersonInfo();
            file.ProjectInfo = file.ProjectInfo ?? new ProjectInfo();
            file.Rate = file.Rate ?? new Rate();
            HtFile = file;
            // Mono's grid keeps the old position when the list is replaced and fails on a shorter
            // list, so the list starts from the first item.
            bsComponentList.Position = 0;
            bsComponentList.DataSource = HtFile.Components;
            // The snapshot is taken after the empty sections are filled in, so adding them does
            // not make the file look changed.
            HtFileTmp = HtFile.Clone();
            HtFileName = fileName;
            isNew = false;
            Log(btnOpen.Text + " " + fileName);
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Cancel stops the open. Yes saves first and also stops when Save returns false. No
            // goes on and discards the edits.
            if (isNew || (HtFileTmp != null || HtFile != null) && !HtFile.Equals(HtFileTmp))
            {
                var result = MessageBox.Show(Resources.文件已更改, Title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Cancel || result == DialogResult.Yes && !Save()) return;
            }
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "HT" + Resources.文件 + "|*.ht";
                if (dlg.ShowDialog() == DialogResult.OK) OpenFile(dlg.FileName);
            }
        }

        private void bsComponentList_CurrentChanged(object sender, EventArgs e)
        {
            // With no current component, for example an empty list, the area grid is bound to a
            // new empty list.
            if (!(bsComponentList.Current is 构件 c))
            {
                bsAreaDataList.DataSource = new List<AreaData>();
                return;
            }
            // The current component is recomputed before its areas are shown, so the grid and
            // bound fields show fresh results.
            构件.Compute(c, CalcStdAreaDataCnt, true);
            bsAreaDataList.Position = 0;
            bsAreaDataList.DataSource = c.AreaDatas;
            // 显示构件参数时不写回构件
            isFirstLoadAngle = isFirstLoadFace = true;
            // FindStringExact returns -1 for text that is not in the list, which leaves the combo
            // box with no selection.
            cmbAngle.SelectedIndex = cmbAngle.FindStringExact(c.角度);
            cmbFace.SelectedIndex = cmbFace.FindStringExact(c.测面);
            isFirstLoadAngle = isFirstLoadFace = false;
            skipLevelChanged = true;
            cmbLevel.SelectedIndex = cmbLevel.FindStringExact(c.设计等级);
            skipLevelChanged = false;
            // Each assignment raises at most one ValueChanged, which clears the flag, so it is set
            // again before each one. The test date goes first, with no lower limit, because the
            // concrete date's handler limits it.
            dtpTest.MinDate = DateTimePicker.MinimumDateTime;
            skipDateChanged = true;
            dtpTest.Value = c.检测日期 ?? DateTime.Today;
            skipDateChanged = true;
            dtpTest.Checked = c.检测日期 != null;
            skipDateChanged = true;
            dtpConcreting.Value = c.浇筑日期 ?? dtpTest.Value;
            skipDateChanged = true;
            dtpConcreting.Checked = c.浇筑日期 != null;
            skipDateChanged = false;
            btnCurve.Text = c.规程曲线类型;
            SetPumpCheckBox(c.规程曲线类型);
            // This curve type hides reading columns 11 to 16, leaving 10 readings for each area.
            var v = c.规程曲线类型 == "云南曲线2021";
            col11.Visible = !v;
            col12.Visible = !v;
            col13.Visible = !v;
            col14.Visible = !v;
            col15.Visible = !v;
            col16.Visible = !v;
            ShowC4 = c.HasC4;
            col碳化4.Visible = ShowC4;
            // The caption follows the correction mode that FormError uses: 0 and 1 take their own
            // texts, and any other value shows the age factor.
            btnError.Text = c.Is修正量 == 0 ? Resources.样芯修正量 : c.Is修正量 == 1 ? Resources.样芯修正系数 : Resources.龄期修正系数;
            if (!skipCompsChanged) CorrectionLog(c);
        }

        private void 复制构件参数CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var dlg = new FormCopy(bsComponentList.Position + 1, bsComponentList.Count))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Position is 0-based and FormCopy receives it as a 1-based number, together
                    // with the count.
                    var list = (List<构件>)bsComponentList.DataSource;
                    CopyComponents(list, bsComponentList.Position, dlg.CopyOption);
                    // All components are recomputed because copied fields can change their
                    // results. ResetBindings then redraws the list and fields before ComputeBatch
                    // runs.
                    构件.Compute(list, CalcStdAreaDataCnt);
                    bsComponentList.ResetBindings(false);
                    ComputeBatch();
                }
            }
        }

        /// <summary>
        /// 把list[currentIndex]（从0起）的参数按option复制到其它构件：IsCopyAll为其它所有构件，
        /// IsCopyNextCount为其后直到第CopyNextCount个（从1起），IsCopyLast为最后CopyLastCount个。
        /// 名称、编号后增加的序号是目标构件的序号。
        /// </summary>
        public static void CopyComponents(List<构件> list, int currentIndex, CopyOption option)
        {
            var src = list[currentIndex];
            // With 10 components, currentIndex 2 and CopyNextCount 6, the source is skipped and
            // 6-2-1=3 are taken: indices 3 to 5, numbers 4 to 6. CopyLastCount 4 skips 6 and takes
            // indices 6 to 9, and unlike IsCopyAll it does not exclude the source.
            var targets = option.IsCopyAll ? list.Where((c, i) => i != currentIndex)
                : option.IsCopyNextCount ? list.Skip(currentIndex + 1).Take((int)option.CopyNextCount - currentIndex - 1)
                : list.Skip(list.Count - (int)option.CopyLastCount);
            foreach (var c in targets)
            {
                // The target's own 序号 is appended: source name "梁" on target 5 gives "梁5". When
                // the flag is off, the plain source value is copied.
                if (option.构件名称) c.构件名称 = src.构件名称 + (option.名称后增加序号 ? c.序号 : "");
                if (option.构件编号) c.构件编号 = src.构件编号 + (option.编号后增加序号 ? c.序号 : "");
                if (option.楼层) c.楼层 = src.楼层;
                if (option.泵送) c.泵送 = src.泵送;
                if (option.浇筑日期) c.浇筑日期 = src.浇筑日期;
                if (option.检测日期) c.检测日期 = src.检测日期;
                if (option.仪器型号) c.仪器型号 = src.仪器型号;
                if (option.仪器编号) c.仪器编号 = src.仪器编号;
                if (option.仪器检定号) c.仪器检定号 = src.仪器检定号;
                // Related fields are copied together as one tuple, so each option moves its whole
                // group or none of it.
                if (option.仪器率定值) (c.率定值前, c.率定值后) = (src.率定值前, src.率定值后);
                if (option.测面状况)
                    (c.测试面状况布置, c.测试面状况材料, c.干燥潮湿, c.光洁粗糙) = (src.测试面状况布置, src.测试面状况材料, src.干燥潮湿, src.光洁粗糙);
                if (option.测试面) c.测面 = src.测面;
                if (option.测试角度) c.角度 = src.角度;
                if (option.类型) (c.类型, c.构件类型) = (src.类型, src.构件类型);
                if (option.碳化) c.碳化 = src.碳化;
                if (option.设计等级) c.设计等级 = src.设计等级;
                if (option.规程曲线) c.规程曲线类型 = src.规程曲线类型;
                if (option.芯样修正) (c.Is修正量, c.芯样修正量, c.标准龄期修正) = (src.Is修正量, src.芯样修正量, src.标准龄期修正);
                // Each target gets its own result of AreaDatas.Clone() and not the source's list
                // object.
                if (option.测区分布) c.AreaDatas = src.AreaDatas.Clone();
            }
        }
    }
}
