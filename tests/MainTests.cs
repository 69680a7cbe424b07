/*
 * Drives FormMain through its private handlers to check editing of the component list. The tests
 * cover adding, deleting and moving components, deleting areas, copying fields, selecting by type,
 * carbonation formatting and the English texts. Ui.Open builds a form on the given components, and
 * Ui.Components returns its live list, so assertions see whatever the handlers changed. Tests that
 * show the form close it at the end.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using brivilor;
using Common;
using Model;
using Xunit;

namespace Tests
{
    public class MainTests
    {
        [Fact]
        public void AddedComponentIsNumberedAfterTheLast()
        {
            var form = Ui.Open(Ui.Comp(1, "KZ1"), Ui.Comp(2, "KZ09"));
            // Example: the new component takes the last number plus one, 003, and its name steps
            // the last name's digits and keeps their width, KZ09 to KZ10.
            Ui.Call(form, "AddComponent", true);

            var added = Ui.Components(form).Last();
            Assert.Equal(new[] { "003", "KZ10", "KZ10" }, new[] { added.序号, added.构件名称, added.构件编号 });
            Assert.Equal("10", added.测区);
            Assert.Equal("01区", added.AreaDatas[0].AreaName);
            // The new component has ten areas, and the last area's sixteenth reading is 40.
            Assert.Equal("40", added.AreaDatas[9].Area16);

            // saving the selected components numbers them afresh
            Ui.Components(form)[1].Selected = added.Selected = true;
            var fileName = Path.GetTempFileName();
            // SaveAs with true writes only the selected components; the file numbers them 1 and 2
            // without padding, while the form keeps 001 to 003.
            Ui.Get<HtFile>(form, "HtFile").SaveAs(fileName, true);
            Assert.Equal(new[] { "1", "2" }, HtFile.Load(fileName).Components.Select(c => c.序号));
            Assert.Equal(new[] { "001", "002", "003" }, Ui.Components(form).Select(c => c.序号));
        }

        [Fact]
        public void DeletingSelectedComponentsRenumbersTheRest()
        {
            var form = Ui.Open(Ui.Comp(1, "A"), Ui.Comp(2, "B"), Ui.Comp(3, "C"), Ui.Comp(4, "D"));
            form.Show();
            // Makes D, the fourth component, current.
            Ui.Get<BindingSource>(form, "bsComponentList").Position = 3;
            Ui.Components(form)[1].Selected = Ui.Components(form)[3].Selected = true;
            // answers the confirmation with Yes
            var timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f != form) { timer.Stop(); f.DialogResult = DialogResult.Yes; return; }
            };
            timer.Start();
            Ui.Click(form, "删除选中构件XToolStripMenuItem_Click");

            // B and D are gone; A keeps 001 while C is renumbered as 2.
            Assert.Equal(new[] { "A001", "C2" }, Ui.Components(form).Select(c => c.构件名称 + c.序号));
            form.Close();
        }

        [Fact]
        public void ComponentsMoveOnlyWhereThereIsRoom()
        {
            var form = Ui.Open(Ui.Comp(1, "A"), Ui.Comp(2, "B"), Ui.Comp(3, "C"));
            form.Show();
            Ui.Get<BindingSource>(form, "bsComponentList").Position = 1;
            // The opening handler runs first so the move items are enabled or disabled before the
            // click.
            Ui.Call(form, "menuComponentList_Opening", null, new CancelEventArgs());
            Ui.Click(form, "上移UToolStripMenuItem_Click");
            // B was current, so moving up swaps it with A and the numbers follow the new order.
            Assert.Equal(new[] { "B001", "A002", "C003" }, Ui.Components(form).Select(c => c.构件名称 + c.序号));

            // after a file of no components, the menu offers no move
            Ui.Call(form, "menuComponentList_Opening", null, new CancelEventArgs());
            var fileName = Path.GetTempFileName();
            HtFile.Save(new HtFile { Components = new List<构件>() }, fileName);
            Ui.Call(form, "OpenFile", fileName);
            Ui.Call(form, "menuComponentList_Opening", null, new CancelEventArgs());
            // After opening the empty file, neither move is offered.
            Assert.False(Ui.Get<ToolStripMenuItem>(form, "上移UToolStripMenuItem").Enabled);
            Assert.False(Ui.Get<ToolStripMenuItem>(form, "下移DToolStripMenuItem").Enabled);
            form.Close();
        }

        [Fact]
        public void DeletingAnAreaRenamesTheAreasAfterIt()
        {
            var form = Ui.Open(CurveTests.Comp("统一泵送", "水平0", "侧面", 2, CurveTests.Area("40", "1.0"), CurveTests.Area("36", "1.0")));
            form.Show();
            var areas = Ui.Components(form)[0].AreaDatas;
            // The first click removes the area holding 40, and the remaining area is renamed 01区.
            Ui.Click(form, "删除测区ToolStripMenuItem_Click");
            Assert.Equal(("01区", "36"), (areas.Single().AreaName, areas.Single().Area01));
            Ui.Click(form, "删除测区ToolStripMenuItem_Click");
            // with no area left there is nothing to delete
            Ui.Click(form, "删除测区ToolStripMenuItem_Click");
            Assert.Empty(areas);
            form.Close();
        }

        [Fact]
        public void CarbonationIsFormattedToItsSteps()
        {
            // Carbonation goes to 0.25 steps: 2.13 gives 2.25, the halfway 2.125 gives 2.00, and
            // text that is not a number gives "--".
            Assert.Equal(new[] { "2.25", "2.00", "--" }, new[] { FormMain.FormatCarbonize(2.13), FormMain.FormatCarbonize("2.125"), FormMain.FormatCarbonize("x") });
            // Averages go to 0.5 steps: 1.74 gives 1.5 and 2.2 gives 2.0.
            Assert.Equal(new[] { "1.5", "2.0", "--" }, new[] { FormMain.FormatAverage("1.74"), FormMain.FormatAverage(2.2), FormMain.FormatAverage("-") });
            // The halfway 2.75 gives 3.0 here.
            Assert.Equal("3.0", 构件.FormatAverage(2.75));
        }

        [Fact]
        public void CopyReachesExactlyTheChosenComponentsAndFields()
        {
            string[] Copy(CopyOption option)
            {
                // Each case starts from five fresh components, with list[1] as the source, holding
                // 3F and C50.
                var list = Enumerable.Range(1, 5).Select(i => Ui.Comp(i, "KZ" + i)).ToList();
                list[1].楼层 = "3F";
                list[1].设计等级 = "C50";
                option.楼层 = option.构件名称 = option.名称后增加序号 = true;
                FormMain.CopyComponents(list, 1, option);
                // Only 楼层 and 构件名称 are copied, so 设计等级 stays C30 on every other component.
                Assert.All(list.Where(c => c != list[1]), c => Assert.Equal("C30", c.设计等级));
                // Shows the name where 楼层 reached 3F and "-" elsewhere.
                return list.Select(c => c.楼层 == "3F" ? c.构件名称 : "-").ToArray();
            }

            // Every other component gets KZ2 followed by its own number.
            Assert.Equal(new[] { "KZ2001", "KZ2", "KZ2003", "KZ2004", "KZ2005" }, Copy(new CopyOption { IsCopyAll = true }));
            // A count of 4 reaches only the third and fourth components.
            Assert.Equal(new[] { "-", "KZ2", "KZ2003", "KZ2004", "-" }, Copy(new CopyOption { IsCopyNextCount = true, CopyNextCount = 4 }));
            // The last 2 are the fourth and fifth components.
            Assert.Equal(new[] { "-", "KZ2", "-", "KZ2004", "KZ2005" }, Copy(new CopyOption { IsCopyLast = true, CopyLastCount = 2 }));
        }

        [Fact]
        public void SelectingByTypeTicksTheSameType()
        {
            var form = Ui.Open(Ui.Comp(1, "KZ1", "柱"), Ui.Comp(2, "L1", "梁"), Ui.Comp(3, "KZ2", "柱"));
            form.Show();
            // KZ1 is current, so both components of type 柱 are ticked.
            Ui.Click(form, "选中当前类型构件ToolStripMenuItem_Click");
            Assert.Equal(new[] { true, false, true }, Ui.Components(form).Select(c => c.Selected));
            form.Close();
        }

        [Fact]
        public void EnglishTextsAndLabels()
        {
            var resources = new ResourceManager("brivilor.Properties.Resources", typeof(FormMain).Assembly);
            Assert.Equal("Saved.", resources.GetString("保存成功", new CultureInfo("en")));
            Assert.Equal("{0:D2}区", resources.GetString("测区", new CultureInfo("zh-CN")));

            var culture = Thread.CurrentThread.CurrentUICulture;
            var form = Ui.Open(Ui.Comp(1, "KZ1"));
            try
            {
                form.SetLanguage("en");
                Assert.Equal("Open", Ui.Get<Button>(form, "btnOpen").Text);
                // A FormMain created after the switch lists Hor0 as its fifth angle item.
                Assert.Equal("Hor0", new FormMain().Controls.Find("cmbAngle", true).Cast<ComboBox>().Single().Items[4]);
                form.SetLanguage("zh-CN");
                Assert.Equal("打开", Ui.Get<Button>(form, "btnOpen").Text);
            }
            finally
            {
                // Restores the culture changed by SetLanguage before closing the form.
                Thread.CurrentThread.CurrentUICulture = culture;
                form.Close();
            }

            // a component labelled in English computes as in Chinese
            var english = CurveTests.Comp("统一泵送", "Up45", "Surface", 10, CurveTests.Area("36", "2.0"));
            var chinese = CurveTests.Comp("统一泵送", "向上45", "表面", 10, CurveTests.Area("36", "2.0"));
            构件.Compute(english, 10);
            构件.Compute(chinese, 10);
            Assert.Equal(chinese.AreaDatas[0].修正后强度, english.AreaDatas[0].修正后强度);
            Assert.Equal(chinese.构件推定强度, english.构件推定强度);
        }
    }
}
