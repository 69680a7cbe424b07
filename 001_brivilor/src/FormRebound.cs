using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Model;

namespace brivilor
{
    /// <summary>
    /// 回弹输入：逐测区输入平均回弹值和碳化深度，生成与之相符的回弹值
    /// </summary>
    public partial class FormRebound : Form
    {
        private readonly DataTable rows;
        private readonly bool isYunNan;

        /// <summary>
        /// Per component index, the generated areas in the order of the rows. Null until OK.
        /// </summary>
        public List<Tuple<int, List<AreaData>>> Data { get; private set; }

        public FormRebound(DataTable rows, bool isYunNan)
        {
            InitializeComponent();
            this.rows = rows;
            this.isYunNan = isYunNan;
            // Only Name, AreaName, Rebound and Carbide are shown; Rebound and Carbide are edited
            // in the table itself.
            dgvRebound.AutoGenerateColumns = false;
            dgvRebound.DataSource = rows;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            dgvRebound.EndEdit();
            try
            {
                Data = MakeData(rows, isYunNan);
            }
            catch (FormatException)
            {
                MessageBox.Show(Properties.Resources.请正确输入数字);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Groups the rows by Index and makes one area per row: readings drawn as
        /// FormReverse.btnRandom_Click draws them, until their trimmed mean shows the entered
        /// Rebound to one decimal, and carbonation as FormMain.SetRandomCarb makes it from the
        /// entered Carbide, or "--" where Carbide is blank. Text that does not parse throws
        /// FormatException.
        /// </summary>
        public static List<Tuple<int, List<AreaData>>> MakeData(DataTable rows, bool isYunNan)
        {
            // The spread of the readings around the mean, as FormRebound_Carbide's default.
            const int error = 3;
            var random = new Random();
            var data = new List<Tuple<int, List<AreaData>>>();
            foreach (var group in rows.Rows.Cast<DataRow>().GroupBy(r => int.Parse(r["Index"].ToString())))
            {
                var areas = new List<AreaData>();
                foreach (var row in group)
                {
                    var d = decimal.Parse(row["Rebound"].ToString());
                    var ad = new AreaData
                    {
                        AreaName = row["AreaName"].ToString(),
                        C1 = "--",
                        C2 = "--",
                        C3 = "--",
                        C4 = "--",
                        CAverage = "--",
                        CCompute = "--"
                    };
                    var reset = 0;
                    do
                    {
                        // The whole part of the mean plus a uniform offset in [-error, error]; after
                        // about a thousand failed draws the last one stays.
                        var values = Enumerable.Range(0, 16).Select(j => ((int)d + random.Next(-error, error + 1)).ToString()).ToList();
                        ad.Area01 = values[0];
                        ad.Area02 = values[1];
                        ad.Area03 = values[2];
                        ad.Area04 = values[3];
                        ad.Area05 = values[4];
                        ad.Area06 = values[5];
                        ad.Area07 = values[6];
                        ad.Area08 = values[7];
                        ad.Area09 = values[8];
                        ad.Area10 = values[9];
                        ad.Area11 = values[10];
                        ad.Area12 = values[11];
                        ad.Area13 = values[12];
                        ad.Area14 = values[13];
                        ad.Area15 = values[14];
                        ad.Area16 = values[15];
                    } while (AreaData.GetOtherAverage(ad, isYunNan).ToString("F1") != d.ToString("F1") && reset++ <= 1000);
                    ad.平均回弹 = AreaData.GetOtherAverage(ad, isYunNan).ToString("F1");

                    var carbide = row["Carbide"].ToString();
                    if (!string.IsNullOrWhiteSpace(carbide))
                    {
                        // As FormRebound_Carbide stores an entered depth: the average to halves,
                        // the readings spread around it.
                        ad.CAverage = FormMain.FormatAverage(double.Parse(carbide));
                        ad.CCompute = ad.CAverage;
                        FormMain.SetRandomCarb(random, ad, double.Parse(ad.CAverage));
                    }
                    areas.Add(ad);
                }
                data.Add(Tuple.Create(group.Key, areas));
            }
            return data;
        }
    }
}
