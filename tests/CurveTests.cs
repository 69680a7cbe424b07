using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common;
using Model;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Tests
{
    public class CurveTests
    {
        /// <summary>A component whose areas all have the same 16 readings and carbonation.</summary>
        internal static 构件 Comp(string curve, string angle, string face, int areas, params (string[] readings, string carb)[] data)
        {
            var comp = new 构件 { 规程曲线类型 = curve, 角度 = angle, 测面 = face, 设计等级 = "C30", 芯样修正量 = "0.0", AreaDatas = new List<AreaData>() };
            for (int i = 0; i < areas; i++)
            {
                var (readings, carb) = data[Math.Min(i, data.Length - 1)];
                var ad = new AreaData { AreaName = $"{i + 1:D2}区", CAverage = carb };
                for (int j = 1; j <= 16; j++)
                    typeof(AreaData).GetProperty($"Area{j:D2}").SetValue(ad, readings[Math.Min(j - 1, readings.Length - 1)]);
                comp.AreaDatas.Add(ad);
            }
            return comp;
        }

        internal static (string[], string) Area(string reading, string carb) => (new[] { reading }, carb);

        private static 构件 Computed(构件 comp, int cnt = 10)
        {
            构件.Compute(comp, cnt);
            return comp;
        }

        [Fact]
        public void StrengthComesFromTheCurveTable()
        {
            // exact row 40.0, carbonation 1.0
            Assert.Equal("42.5", Computed(Comp("统一泵送", "水平0", "侧面", 10, Area("40", "1.0"))).AreaDatas[0].修正后强度);
            // 40.1 lies between the rows 40.0 (425) and 40.2 (429)
            var odd = Computed(Comp("统一泵送", "水平0", "侧面", 10, (Enumerable.Repeat("40", 12).Concat(Enumerable.Repeat("41", 4)).ToArray(), "1.0")));
            Assert.Equal("40.1", odd.AreaDatas[0].平均回弹);
            Assert.Equal("42.7", odd.AreaDatas[0].修正后强度);
            // a mean rebound under the table is clamped to its first row (20.0, 11.5)
            Assert.Equal("11.5", Computed(Comp("统一泵送", "水平0", "侧面", 10, Area("18", "0.0"))).AreaDatas[0].修正后强度);
            // and one above it to its last row (60.0); non-pumped at 6.0 mm gives 57.4
            Assert.Equal("57.4", Computed(Comp("统一非泵送", "水平0", "侧面", 10, Area("62", "6.0"))).AreaDatas[0].修正后强度);
        }

        [Fact]
        public void ResultsOutsideTheCurveRangeAreMarked()
        {
            var low = Computed(Comp("统一泵送", "水平0", "侧面", 10, Area("20", "4.0")));
            Assert.Equal("<10", low.AreaDatas[0].修正后强度);
            Assert.Equal("<10.0", low.构件推定强度);
            var high = Computed(Comp("统一泵送", "水平0", "侧面", 10, Area("50", "0.0")));
            Assert.Equal(">60", high.AreaDatas[0].修正后强度);
            Assert.Equal(">60.0", high.构件推定强度);
        }

        [Fact]
        public void AngleAndFaceCorrectionsInterpolateBetweenRows()
        {
            // upward 90 at 35: halfway between -5.0 (30) and -4.0 (40)
            var up = Computed(Comp("统一泵送", "向上90", "侧面", 10, Area("35", "1.0"))).AreaDatas[0];
            Assert.Equal("-4.5", up.角度修正);
            Assert.Equal("30.5", up.角度修正后);
            Assert.Equal("0.0", up.面修正);
            // the English labels read the same columns: downward 30 at 40 is +1.5, bottom at 41.5 (key
            // 42) lies between -1.0 (40) and -0.5 (45)
            var down = Computed(Comp("统一泵送", "Dw30", "Bottom", 10, Area("40", "1.0"))).AreaDatas[0];
            Assert.Equal("1.5", down.角度修正);
            Assert.Equal("-0.8", down.面修正);
            // surface at 32: between 1.5 (30) and 1.0 (35)
            var surface = Computed(Comp("统一泵送", "Hor0", "Surface", 10, Area("32", "1.0"))).AreaDatas[0];
            Assert.Equal("1.3", surface.面修正);
            Assert.Equal("33.3", surface.面修正后);
            // a face the tables do not name has no correction, also on a row of its own (40)
            var none = Computed(Comp("统一泵送", "水平0", "", 10, Area("40", "1.0"))).AreaDatas[0];
            Assert.Equal("0.0", none.面修正);
            Assert.Equal("42.5", none.修正后强度);
        }

        [Fact]
        public void ComponentStatisticsFollowTheirRules()
        {
            // twelve areas: mean, deviation and mean - 1.645 s
            var comp = Computed(Comp("统一泵送", "水平0", "侧面", 12, Area("40", "1.0"), Area("40", "1.0"), Area("36", "1.0")));
            var values = comp.AreaDatas.Select(ad => double.Parse(ad.修正后强度)).ToList();
            double mean = values.Average(), s = Math.Round(Math.Sqrt(values.Sum(v => (v - mean) * (v - mean)) / (values.Count - 1)), 2);
            Assert.Equal(Math.Round(mean, 1).ToString("F1"), comp.强度平均值);
            Assert.Equal(s.ToString("F2"), comp.强度标准差);
            Assert.Equal(Math.Round(Math.Round(mean, 1) - Math.Round(1.645 * s, 1), 1).ToString("F1"), comp.构件推定强度);

            // fewer areas than CalcStdAreaDataCnt: no deviation, the minimum is the estimate
            var few = Computed(Comp("统一泵送", "水平0", "侧面", 5, Area("40", "1.0"), Area("36", "1.0")), 10);
            Assert.Equal("---", few.强度标准差);
            Assert.Equal(few.强度最小值, few.构件推定强度);

            // carbonation measured on half the areas and spread over 2: no statistics
            var spread = Computed(Comp("统一泵送", "水平0", "侧面", 10, Area("40", "0.0"), Area("40", "3.0"), Area("40", "0.0"), Area("40", "3.0"), Area("40", "0.0"), Area("40", "--")));
            Assert.Equal("---", spread.强度平均值);
            Assert.Equal(spread.强度最小值, spread.构件推定强度);

            // one area above the range: no statistics, the estimate is the minimum of the others
            var above = Computed(Comp("统一泵送", "水平0", "侧面", 10, Area("50", "0.0"), Area("40", "1.0")));
            Assert.Equal("---", above.强度平均值);
            Assert.Equal("42.5", above.构件推定强度);

            // readings cleared afterwards leave no numeric area: no estimate, no percentage
            comp.AreaDatas.ForEach(ad => ad.Area01 = ad.Area02 = ad.Area03 = ad.Area04 = ad.Area05 = ad.Area06 = ad.Area07 = ad.Area08
                = ad.Area09 = ad.Area10 = ad.Area11 = ad.Area12 = ad.Area13 = ad.Area14 = ad.Area15 = ad.Area16 = "0");
            Computed(comp, 10);
            Assert.Equal(new[] { "---", "---", "--" }, new[] { comp.强度最小值, comp.构件推定强度, comp.百分比 });
            // and so does deleting every area
            above.AreaDatas.Clear();
            Assert.Equal(new[] { "---", "--" }, new[] { Computed(above).构件推定强度, above.百分比 });
        }

        [Fact]
        public void CoreCorrectionModes()
        {
            var additive = Comp("统一泵送", "水平0", "侧面", 10, Area("40", "1.0"));
            additive.芯样修正量 = "2.0";
            Assert.Equal("44.5", Computed(additive).AreaDatas[0].修正后强度);

            var factor = Comp("统一泵送", "水平0", "侧面", 10, Area("40", "1.0"));
            factor.Is修正量 = 1;
            factor.芯样修正量 = "1.10";
            Assert.Equal("46.8", Computed(factor).AreaDatas[0].修正后强度);

            // age correction: 1500 days gives the factor 0.99, applied above 180 days; with the
            // standard rule on, only for C20–C50 with carbonation over 6
            var age = Comp("统一泵送", "水平0", "侧面", 10, Area("40", "1.0"));
            age.Is修正量 = 2;
            age.浇筑日期 = new DateTime(2020, 1, 1);
            age.检测日期 = age.浇筑日期.Value.AddDays(1500);
            age.标准龄期修正 = false;
            Assert.Equal("0.99", Computed(age).芯样修正量);
            Assert.Equal("42.1", age.AreaDatas[0].修正后强度);
            age.标准龄期修正 = true;
            Assert.Equal("42.5", Computed(age).AreaDatas[0].修正后强度);
            // carbonation over 6 applies the factor from the first computation on
            var deep = Comp("统一泵送", "水平0", "侧面", 10, Area("40", "6.5"));
            (deep.Is修正量, deep.浇筑日期, deep.检测日期, deep.标准龄期修正) = (2, age.浇筑日期, age.检测日期, true);
            var first = Computed(deep).AreaDatas[0];
            Assert.Equal(Math.Round(decimal.Parse(first.换算强度) * 0.99m, 1).ToString("F1"), first.修正后强度);
        }

        /// <summary>Writes a workbook of three small sheets in the layout of the curve files.</summary>
        internal static void WriteCurve(string fileName, int strength)
        {
            var wb = new HSSFWorkbook();
            void Sheet(string name, string[] labels, double[][] rows)
            {
                var s = wb.CreateSheet(name);
                var r0 = s.CreateRow(0);
                for (int i = 0; i < labels.Length; i++) r0.CreateCell(i).SetCellValue("F" + i);
                s.CreateRow(1).CreateCell(0).SetCellValue("caption");
                var r2 = s.CreateRow(2);
                for (int i = 0; i < labels.Length; i++) r2.CreateCell(i).SetCellValue(labels[i]);
                for (int r = 0; r < rows.Length; r++)
                {
                    var row = s.CreateRow(3 + r);
                    for (int i = 0; i < rows[r].Length; i++) row.CreateCell(i).SetCellValue(rows[r][i]);
                }
            }
            Sheet("strength", new[] { "R", "0.0", "0.5", "1.0" }, new[] { 39.8, 40.0, 40.2 }.Select(r => new[] { r, strength, strength, strength }).ToArray());
            Sheet("angle", new[] { "Rma", "90", "-90" }, new[] { new double[] { 20, 0, 0 }, new double[] { 50, 0, 0 } });
            Sheet("face", new[] { "Rm", "侧面", "表面", "底面" }, new[] { new double[] { 20, 0, 0, 0 }, new double[] { 50, 0, 0, 0 } });
            using (var fs = File.Create(fileName)) wb.Write(fs);
        }

        [Fact]
        public void YunnanCurveUsesTenReadingsAndItsOwnRange()
        {
            var fileName = Path.Combine(Application.StartupPath, "Data", "云南曲线2021.xls");
            WriteCurve(fileName, 650);
            try
            {
                // readings 11–16 are not read; 65.0 is inside the Yunnan range (15–70)
                var comp = Computed(Comp("云南曲线2021", "水平0", "侧面", 10, (new[] { "40", "40", "40", "40", "40", "40", "40", "40", "40", "40", "0" }, "1.0")));
                Assert.Equal("40.0", comp.AreaDatas[0].平均回弹);
                Assert.Equal("65.0", comp.AreaDatas[0].修正后强度);
                Assert.Equal("65.0", comp.构件推定强度);
            }
            finally
            {
                File.Delete(fileName);
            }
        }

        [Fact]
        public void ExcelHelperReadsNamesTextsAndBody()
        {
            var fileName = Path.GetTempFileName();
            WriteCurve(fileName, 425);
            var all = NPOIExcelHelper.Import(fileName, 1, 0);
            Assert.Equal(new[] { "F0", "F1", "F2" }, all.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(4, all.Rows.Count);
            Assert.Equal("-90", all.Rows[1][2]);
            Assert.Equal("20", all.Select("F0='20'").Single()[0]);
            var body = NPOIExcelHelper.ImportExt(fileName, 0, 0);
            Assert.Equal(new[] { "39.8", "40", "40.2" }, body.Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
            Assert.True(NPOIExcelHelper.SheetExists(fileName, "face"));
            Assert.False(NPOIExcelHelper.SheetExists(fileName, "碳化4"));
        }
    }
}
