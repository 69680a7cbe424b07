/*
 * Checks the two forms of file that HtFile.Load reads, XML and a text file of ①-delimited item
 * lines, and the strength computed on a loaded component. WriteHt writes the XML form to a temp
 * file, and its parameters let a caller vary every reading and carbonation value.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Model;
using Xunit;

namespace Tests
{
    public class HtFileTests
    {
        /// <summary>
        /// A file in the XML form that HtFile.Save writes: one component of ten areas, every
        /// reading 40, horizontal, side face, carbonation 1.0, pumped curve.
        /// </summary>
        internal static string WriteHt(string readings = "40", string carbonation = "1.00")
        {
            var sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"gb2312\"?><HtFile><Components><构件>"
                + "<序号>001</序号><构件编号>KZ1</构件编号><构件名称>KZ1</构件名称><角度>水平0</角度><测面>侧面</测面>"
                + "<规程曲线类型>统一泵送</规程曲线类型><设计等级>C40</设计等级><Is修正量>0</Is修正量><芯样修正量>0.0</芯样修正量><AreaDatas>");
            for (int i = 1; i <= 10; i++)
            {
                sb.Append($"<AreaData><AreaName>{i:D2}区</AreaName>");
                // Every area gets Area01 to Area16 all set to the same reading.
                for (int j = 1; j <= 16; j++) sb.Append($"<Area{j:D2}>{readings}</Area{j:D2}>");
                sb.Append($"<C1>{carbonation}</C1><C2>{carbonation}</C2><C3>{carbonation}</C3><CAverage>{carbonation}</CAverage></AreaData>");
            }
            sb.Append("</AreaDatas></构件></Components></HtFile>");
            var fileName = Path.GetTempFileName();
            File.WriteAllText(fileName, sb.ToString());
            return fileName;
        }

        [Fact]
        public void LoadedFileComputesTheCurveStrength()
        {
            var htFile = HtFile.Load(WriteHt());
            // With every reading 40 and carbonation 1.00, each area's mean rebound is 40.0 and its
            // strength 42.5, so the component estimate over 10 areas is 42.5 as well.
            构件.Compute(htFile.Components, 10);

            var comp = htFile.Components.Single();
            Assert.All(comp.AreaDatas, ad =>
            {
                Assert.Equal("40.0", ad.平均回弹);
                Assert.Equal("42.5", ad.修正后强度);
            });
            Assert.Equal("42.5", comp.构件推定强度);
            Assert.Equal("10", comp.测区);

            // components loaded apart with the same contents are equal and hash alike
            var again = HtFile.Load(WriteHt()).Components.Single();
            构件.Compute(again, 10);
            // Equality and hash are checked on two separately loaded and computed components.
            Assert.True(comp.Equals(again));
            Assert.Equal(comp.GetHashCode(), again.GetHashCode());
        }

        [Fact]
        public void DelimitedFileKeepsEachFieldOfTheComponent()
        {
            // Joins count fields with ①, field i coming from field(i).
            string Fields(int count, Func<int, string> field) => string.Join("①", Enumerable.Range(0, count).Select(field));
            // Component line of 35 fields: index 1 is KZ1, 5 is C30, 21 is C35. The area has 30
            // fields: its name, sixteen readings of 40, and then "1.0" in the rest.
            var component = Fields(35, i => i == 5 ? "C30" : i == 21 ? "C35" : i == 1 ? "KZ1" : "");
            var area = Fields(30, i => i == 0 ? "01区" : i <= 16 ? "40" : "1.0");
            var fileName = Path.GetTempFileName();
            // ③ separates the component fields from its area; the other three lines hold 8, 47 and
            // 32 empty fields, and the file is written in GB2312.
            File.WriteAllText(fileName, "[item]\r\n构件信息=" + component + "③" + area + "\r\n人员信息=" + Fields(8, i => "")
                + "\r\n工程信息=" + Fields(47, i => "") + "\r\n率定值=" + Fields(32, i => "") + "\r\n", Encoding.GetEncoding("GB2312"));

            var comp = HtFile.Load(fileName).Components.Single();
            // Field 5 lands in 等级 and field 21 in 设计等级.
            Assert.Equal(("KZ1", "C30", "C35"), (comp.构件编号, comp.等级, comp.设计等级));
            Assert.Equal("40", comp.AreaDatas.Single().Area16);
        }
    }
}
