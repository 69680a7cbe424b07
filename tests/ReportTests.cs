/*
 * Checks that only the selected components of a computed file reach the report data, both exports
 * and the batch log. File2 builds three components, changes the readings of the second, computes
 * them all and selects the first two, so every check can also confirm that KZ3 is absent. The data
 * set and the XML string feed the two report helpers. The batch test drives the main form through
 * the reflection helpers in Ui and compares its log with figures recomputed here from the area
 * strengths.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using brivilor;
using Common;
using Model;
using Xunit;

namespace Tests
{
    public class ReportTests
    {
        private static HtFile File2()
        {
            var file = new HtFile { Components = new[] { Ui.Comp(1, "KZ1"), Ui.Comp(2, "KZ2"), Ui.Comp(3, "KZ3") }.ToList(), PersonInfo = new PersonInfo { 检测人1 = "张三" }, ProjectInfo = new ProjectInfo(), Rate = new Rate() };
            // Only KZ2's four readings per area become 36, so its derived values come from other
            // readings than KZ1's.
            file.Components[1].AreaDatas.ForEach(ad => ad.Area01 = ad.Area02 = ad.Area03 = ad.Area04 = "36");
            // Compute runs after the readings change and before selection, so the derived
            // strengths reflect the new readings.
            构件.Compute(file.Components, 10);
            file.Components[0].Selected = file.Components[1].Selected = true;
            return file;
        }

        private static string Template(string name) => Path.Combine(Application.StartupPath, "Report", name);

        [Fact]
        public void DataSetHoldsTheSelectedComponentsAndTheirAreas()
        {
            var ds = File2().ToDatSet();
            Assert.Equal(new[] { "KZ1", "KZ2" }, ds.Tables["HtFile"].Rows.Cast<DataRow>().Select(r => r["构件编号"]));
            Assert.Equal("张三", ds.Tables["HtFile"].Rows[0]["检测人1"]);
            // Two selected components of ten areas each give 20 rows; KZ3's ten areas are left
            // out.
            Assert.Equal(20, ds.Tables["AreaData"].Rows.Count);
            Assert.Equal(20, ds.Tables["AllData"].Rows.Count);
            Assert.Equal("42.5", ds.Tables["AreaData"].Rows[0]["修正后强度"]);

            var xml = new DataSet();
            // The XML round trip must yield the same 20 area rows; each File2 call rebuilds
            // identical data, so KZ2's estimate can be compared across calls.
            xml.ReadXml(new StringReader(File2().ToXmlString()));
            Assert.Equal(20, xml.Tables["AreaData"].Rows.Count);
            Assert.Equal(File2().Components[1].构件推定强度, xml.Tables["HtFile"].Rows[1]["构件推定强度"]);
        }

        [Fact]
        public void ExportsWriteTheComputedValues()
        {
            var file = File2();
            var grid = Path.GetTempFileName();
            Assert.True(GridReportHelper.ExportXls(Template("回弹检测报告.grf"), file.ToXmlString(), grid));
            var dev = Path.GetTempFileName();
            Assert.True(XReportHelper.ExportXlsx(Template("回弹检测报告.repx"), file.ToDatSet(), dev));
            // Both exports must carry the column name and KZ2's estimate, and must not mention the
            // unselected KZ3.
            foreach (var text in new[] { File.ReadAllText(grid), File.ReadAllText(dev) })
            {
                Assert.Contains("构件推定强度", text);
                Assert.Contains(file.Components[1].构件推定强度, text);
                Assert.DoesNotContain("KZ3", text);
            }
            // data that is not XML is refused, a missing template fails
            Assert.False(GridReportHelper.ExportTxt(Template("回弹检测报告.grf"), "not xml", grid));
            // A missing template surfaces as an IOException-derived exception instead of a false
            // result.
            Assert.ThrowsAny<IOException>(() => GridReportHelper.ExportPdf(Template("none.grf"), file.ToXmlString(), grid));
        }

        [Fact]
        public void BatchFiguresAndWarnings()
        {
            var resources = new ResourceManager("brivilor.Properties.Resources", typeof(FormMain).Assembly);
            // Opens the components in the main form, selects them all, runs ComputeBatch by
            // reflection and returns the log text.
            string Batch(params 构件[] comps)
            {
                var form = Ui.Open(comps);
                Ui.Components(form).ForEach(c => c.Selected = true);
                Ui.Call(form, "ComputeBatch");
                return Ui.Get<TextBox>(form, "txtBatchLog").Text;
            }
            // Rebuilds the expected log line: strengths rounded to one decimal, the mean formatted
            // as F1, and the sample deviation with n−1 as F2. With a mean of 30.0 and a deviation
            // of 6.00, the estimate is 30.0 − 1.645·6.00 = 20.13, written as "20.1". With
            // shortComp, "---" and the minimum are expected instead.
            string Figures(构件[] comps, bool shortComp = false)
            {
                var v = comps.SelectMany(c => c.AreaDatas).Select(ad => Math.Round(double.Parse(ad.修正后强度), 1)).ToList();
                float mean = float.Parse(v.Average().ToString("F1")), min = (float)v.Min();
                var s = Math.Sqrt(v.Sum(x => (x - v.Average()) * (x - v.Average())) / (v.Count - 1)).ToString("F2");
                return string.Format(resources.GetString("批处理计算"), min, mean, shortComp ? "---" : s, "0.0",
                    shortComp ? min.ToString("F1") : (mean - 1.645f * float.Parse(s)).ToString("F1"));
            }

            // mean at least 25 and deviation over 5.5
            var high = new[] { Ui.Comp(1, "KZ1"), CurveTests.Comp("统一泵送", "水平0", "侧面", 10, CurveTests.Area("28", "1.0")) };
            构件.Compute(high.ToList(), 10);
            var log = Batch(high);
            Assert.Contains(Figures(high), log);
            Assert.Contains(string.Format(resources.GetString("该批构件强度平均值不小于25MPa且不大于"), "60"), log);

            // mean below 25 and deviation over 4.5
            var low = new[] { CurveTests.Comp("统一泵送", "水平0", "侧面", 10, CurveTests.Area("20", "0.0")), CurveTests.Comp("统一泵送", "水平0", "侧面", 10, CurveTests.Area("31", "0.0")) };
            构件.Compute(low.ToList(), 10);
            log = Batch(low);
            Assert.Contains(Figures(low), log);
            Assert.Contains(resources.GetString("该批构件强度平均值小于25MPa"), log);

            // a component with fewer areas: no deviation and no warning, the minimum estimates
            var few = new[] { high[1], CurveTests.Comp("统一泵送", "水平0", "侧面", 5, CurveTests.Area("40", "1.0")) };
            // high[1] has ten areas and the new component only five, which triggers the short
            // case.
            构件.Compute(few.ToList(), 10);
            log = Batch(few);
            Assert.Contains(Figures(few, true), log);
            Assert.DoesNotContain("5.5", log);

            // the export offers the same figures: no deviation, the minimum estimates
            var form = Ui.Open(few);
            Ui.Components(form).ForEach(c => c.Selected = true);
            string[] offered = null;
            // the warnings are answered, the figures read and the export cancelled
            var timer = Ui.Answer(DialogResult.Cancel, f =>
            {
                if (f is FormBatchSelector1)
                    offered = new[] { "txtStandardDeviation", "txtEstimate" }.Select(n => Ui.Get<TextBox>(f, n).Text).ToArray();
            });
            Ui.Click(form, "btnBatch_Click");
            // The timer is stopped once the handler returns, so it closes no later forms.
            timer.Stop();
            // The expected estimate is the minimum of the unrounded strengths, formatted to one
            // decimal.
            var min = few.SelectMany(c => c.AreaDatas).Min(ad => float.Parse(ad.修正后强度)).ToString("F1");
            Assert.Equal(new[] { "---", min }, offered);
        }
    }
}
