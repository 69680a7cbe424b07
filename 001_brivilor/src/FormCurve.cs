/*
 * Lets the user pick a file from the Data folder beside the executable, shows three tables read
 * from it in three grids, and sends them to a device or deletes them from it. The constructor
 * fills the combo box with file names without their extension. btnSelected_Click maps the chosen
 * name back to a full path, loads the tables, raises FileNameChanged and locks the choice until
 * btnReset_Click unlocks it. The download and delete handlers each open their own DeviceHelper for
 * one operation, and SetProgess receives progress reports from SetCurve.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using brivilor.DeviceCommunication;
using System.IO;
using Common;
using System.Diagnostics;
using brivilor.Properties;

namespace brivilor
{
    public partial class FormCurve : Form
    {
        /// <summary>
        /// Full paths in the Data folder, read once in the constructor. Lookups compare the chosen
        /// name with these paths stripped of their extension, so if two files differ only by
        /// extension, the first one in this array wins.
        /// </summary>
        private string[] Files;
        private string dir = Path.Combine(Application.StartupPath, "Data");
        public string FileName { get; private set; }
        public event Action<string> FileNameChanged;
        public FormCurve(string fileName)
        {
            InitializeComponent();
            // The designer's placeholder columns stay hidden until a file is loaded, and
            // btnSelected_Click later removes them entirely.
            foreach (DataGridViewColumn item in dgvAngle.Columns)
            {
                item.Visible = false;
            }
            foreach (DataGridViewColumn item in dgvFace.Columns)
            {
                item.Visible = false;
            }
            foreach (DataGridViewColumn item in dgvStrength.Columns)
            {
                item.Visible = false;
            }
            // Directory.GetFiles throws if the Data folder does not exist, so the form cannot be
            // constructed without it.
            Files = Directory.GetFiles(dir);
            foreach (string item in Files)
            {
                cmbFiles.Items.Add(Path.GetFileNameWithoutExtension(item));
            }

            cmbFiles.Text = fileName;
        }

        private void btnSelected_Click(object sender, EventArgs e)
        {
            // Clearing first drops the designer columns and any trailing Fill column added by an
            // earlier load, so the columns come fresh from the new tables instead of piling up.
            dgvAngle.Columns.Clear();
            dgvFace.Columns.Clear();
            dgvStrength.Columns.Clear();
            var path = Files.FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == cmbFiles.Text);
            var dt1 = NPOIExcelHelper.ImportExt(path, 1, 2);
            var dt2 = NPOIExcelHelper.ImportExt(path, 2, 0);
            var dt3 = NPOIExcelHelper.ImportExt(path, 0, 2);
            dgvAngle.DataSource = dt1;
            dgvFace.DataSource = dt2;
            dgvStrength.DataSource = dt3;
            FileName = cmbFiles.Text;
            FileNameChanged?.Invoke(FileName);

            foreach (DataGridViewColumn item in dgvAngle.Columns)
            {
                item.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
            // Data columns are sized to their content, and this empty column takes the rest of the
            // grid's width.
            dgvAngle.Columns.Add(new DataGridViewTextBoxColumn { AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            foreach (DataGridViewColumn item in dgvFace.Columns)
            {
                item.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
            dgvFace.Columns.Add(new DataGridViewTextBoxColumn { AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            foreach (DataGridViewColumn item in dgvStrength.Columns)
            {
                item.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
            dgvStrength.Columns.Add(new DataGridViewTextBoxColumn { AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });

            // Locks the selection, because downloading and deleting act on cmbFiles.Text and it
            // must not change until reset.
            btnDownload.Enabled = true;
            btnDelete.Enabled = true;
            btnSelected.Enabled = false;
            btnReset.Enabled = true;
            cmbFiles.Enabled = false;
        }


        private void cmbFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnSelected.Enabled = cmbFiles.SelectedIndex >= 0;
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // Leaving the method disposes the helper, which closes the port also when the
            // transfer throws.
            using DeviceHelper deviceHelper = new DeviceHelper(null);

            if (deviceHelper.Open())
            {
                // The casts rely on btnSelected_Click having bound each grid to a DataTable.
                deviceHelper.SetCurve(cmbFiles.Text, (DataTable)dgvAngle.DataSource, (DataTable)dgvFace.DataSource, (DataTable)dgvStrength.DataSource, SetProgess);
            }
            deviceHelper.Close();
        }

        private void SetProgess(int totalCount, int progress, string msg)
        {
            toolStripProgressBar1.Maximum = totalCount;
            toolStripProgressBar1.Value = progress;
            // Example: progress 3 of totalCount 12 gives 0.25, shown as 25.00%. progress must stay
            // within 0..totalCount, because the progress bar rejects values outside its range.
            lblPercent.Text = (progress * 1f / totalCount).ToString("P2");
            lblLog.Text = msg;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            var path = Files.FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == cmbFiles.Text);
            if (path != null) Process.Start(path);
        }

        private void btnStop_Click(object sender, EventArgs e)
        {

        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The default button is No, so pressing Enter cancels. Success is reported only when
            // both Open and DeleteCurve return true, and a failure shows nothing.
            if (MessageBox.Show(string.Format(Resources.确定要删除设备上规程曲线, cmbFiles.Text), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                using DeviceHelper deviceHelper = new DeviceHelper(null);

                if (deviceHelper.Open() && deviceHelper.DeleteCurve(cmbFiles.Text))
                {
                    lblLog.Text = string.Format(Resources.删除曲线成功, cmbFiles.Text);
                    MessageBox.Show(lblLog.Text, Text);
                }
                deviceHelper.Close();
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            btnDelete.Enabled = false;
            btnDownload.Enabled = false;
            btnReset.Enabled = false;
            btnSelected.Enabled = true;
            btnStop.Enabled = false;
            // Unbinding removes the generated columns, but the added Fill columns remain until the
            // next load clears them.
            dgvAngle.DataSource = null;
            dgvFace.DataSource = null;
            dgvStrength.DataSource = null;
            cmbFiles.Enabled = true;
        }
    }
}
