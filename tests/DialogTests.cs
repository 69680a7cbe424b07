/*
 * Drives the program's dialogs and static helpers directly. The checks cover area data built from
 * entered rebound and carbonation values, stepping through component names, choosing a correction
 * value, the settings password, and areas computed backwards from required strength figures.
 * Private handlers and methods are reached through the Ui helpers and Delegate.CreateDelegate.
 * Settings changed in AppConfig, along with the UI culture, are restored in finally so later tests
 * start from the defaults.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using brivilor;
using Common;
using Model;
using Xunit;

namespace Tests
{
    public class DialogTests
    {
        [Fact]
        public void ReboundEntryMakesAreasOfTheEnteredMeanAndCarbonation()
        {
            var rows = new DataTable();
            // Columns are added without a type, so every cell, including the flags and indices,
            // holds text.
            foreach (var c in new[] { "Selected", "Index", "Name", "AreaName", "Rebound", "Carbide" }) rows.Columns.Add(c);
            rows.Rows.Add(true, 0, "KZ1", "01区", "35.5", "1.2");
            rows.Rows.Add(true, 0, "KZ1", "02区", "40", "");
            // The empty Carbide cell of the second row is the case with no carbonation entered.
            rows.Rows.Add(true, 2, "KZ3", "01区", "42.4", "3");

            var data = FormRebound.MakeData(rows, false);

            // Rows are grouped by Index: both KZ1 rows give one entry with index 0, and the KZ3
            // row gives one with index 2.
            Assert.Equal(new[] { 0, 2 }, data.Select(t => t.Item1));
            var areas = data.SelectMany(t => t.Item2).ToList();
            Assert.Equal(new[] { "35.5", "40.0", "42.4" }, areas.Select(ad => AreaData.GetOtherAverage(ad, false).ToString("F1")));
            Assert.Equal(new[] { "01区", "02区", "01区" }, areas.Select(ad => ad.AreaName));
            // carbonation rounded to 0.5, its readings averaging it; none entered gives "--"
            Assert.Equal(new[] { "1.0", "--", "3.0" }, areas.Select(ad => ad.CAverage));
            // Example: 1.2 rounds to 1.0; the three depths need not each be 1.0, only their mean,
            // checked to six places.
            Assert.Equal(1.0, new[] { areas[0].C1, areas[0].C2, areas[0].C3 }.Average(double.Parse), 6);
            Assert.Equal("--", areas[1].C1);
            // the Yunnan curve reads ten readings
            var yunnan = FormRebound.MakeData(rows, true).SelectMany(t => t.Item2).ToList();
            // Passing true makes both MakeData and GetOtherAverage use that curve's reading count;
            // the entered 40 still comes back as the mean.
            Assert.Equal("40.0", AreaData.GetOtherAverage(yunnan[1], true).ToString("F1"));
        }

        [Fact]
        public void NameInputterHandsEachEditToItsComponent()
        {
            var form = Ui.Open(Enumerable.Range(1, 3).Select(i => Ui.Comp(i, "KZ" + i)).ToArray());
            var list = Ui.Components(form);
            // The three delegates bind the dialog to the form's private MovePrevious, MoveNext and
            // ModifyNameAndNo, so each edit travels through the form's own methods; it starts on
            // the first component with nothing before it.
            var dlg = new FormNameInputter(list[0], null, list[1],
                (Func<Tuple<FormNameInputter.Obj, bool>>)Delegate.CreateDelegate(typeof(Func<Tuple<FormNameInputter.Obj, bool>>), form, "MovePrevious"),
                (Func<Tuple<FormNameInputter.Obj, bool>>)Delegate.CreateDelegate(typeof(Func<Tuple<FormNameInputter.Obj, bool>>), form, "MoveNext"),
                (Action<FormNameInputter.Obj, bool>)Delegate.CreateDelegate(typeof(Action<FormNameInputter.Obj, bool>), form, "ModifyNameAndNo"));
            var name = Ui.Get<TextBox>(dlg, "txtName");

            // Trace: A goes to KZ1 on Next; B goes to KZ2 on Next, which reaches the last
            // component and disables Next; C goes to KZ3 on Previous, which shows KZ2's B again; D
            // replaces B on OK, giving A, D, C.
            name.Text = "A";
            Ui.Click(dlg, "btnNext_Click");
            Assert.Equal("KZ2", name.Text);
            Assert.Equal("A", Ui.Get<TextBox>(dlg, "txtPrevName").Text);
            name.Text = "B";
            Ui.Click(dlg, "btnNext_Click");
            Assert.False(Ui.Get<Button>(dlg, "btnNext").Enabled);
            name.Text = "C";
            Ui.Click(dlg, "btnPrevious_Click");
            Assert.Equal("B", name.Text);
            name.Text = "D";
            Ui.Click(dlg, "btnOk_Click");

            Assert.Equal(new[] { "A", "D", "C" }, list.Select(c => c.构件名称));
        }

        [Fact]
        public void ErrorDialogOffersTheSampleSuggestionOrTheStoredValue()
        {
            // By default the dialog offers the sample suggestion 1.5 rather than the stored 0.5.
            var dlg = new FormError(0, 0.5f, 1.5f, 1.05f, 0.99f, true, true);
            Assert.Equal(1.5f, dlg.Value);
            Ui.Get<RadioButton>(dlg, "rdo修正系数").Checked = true;
            Assert.Equal(1.05f, dlg.Value);
            Ui.Get<RadioButton>(dlg, "rdo龄期").Checked = true;
            // Choosing the age option sets Is修正量 to 2 and takes 0.99 as the value.
            Assert.Equal(new object[] { 2, 0.99f, true }, new object[] { dlg.Is修正量, dlg.Value, dlg.DayAgeStandard });
            // without the sample correction, or without core pairs, the stored value stays
            Assert.Equal(0.5f, new FormError(0, 0.5f, 1.5f, 1.05f, 1f, true, false).Value);
            // With null suggestions the stored 1.2 is offered.
            Assert.Equal(1.2f, new FormError(1, 1.2f, null, null, 1f, true, true).Value);
        }

        [Fact]
        public void SettingGrantsEditOnlyForThePasswordAndKeepsTheCount()
        {
            var culture = Thread.CurrentThread.CurrentUICulture;
            AppConfig.SetValue("Password", Password.Encrypt("secret"));
            try
            {
                var dlg = new FormSetting(false);
                // The count is saved on OK even with a wrong password; only CanEdit depends on the
                // password.
                Ui.Get<NumericUpDown>(dlg, "nudCalcStdAreaDataCnt").Value = 12;
                Ui.Get<TextBox>(dlg, "txtPassword").Text = "wrong";
                Ui.Click(dlg, "btnOk_Click");
                Assert.False(dlg.CanEdit);
                Assert.Equal("12", AppConfig.GetValue("CalcStdAreaDataCnt"));

                dlg = new FormSetting(false);
                Assert.Equal(12, Ui.Get<NumericUpDown>(dlg, "nudCalcStdAreaDataCnt").Value);
                Ui.Get<TextBox>(dlg, "txtPassword").Text = "secret";
                Ui.Click(dlg, "btnOk_Click");
                Assert.True(dlg.CanEdit);
                // A dialog built with true grants editing without any password.
                Assert.True(new FormSetting(true).CanEdit);

                // a Chinese password is told from another of its length
                AppConfig.SetValue("Password", Password.Encrypt("密码"));
                dlg = new FormSetting(false);
                Ui.Get<TextBox>(dlg, "txtPassword").Text = "口令";
                Ui.Click(dlg, "btnOk_Click");
                Assert.False(dlg.CanEdit);

                // a new count taken with no file open
                AppConfig.SetValue("CalcStdAreaDataCnt", "10");
                // The form is built while the count is 10; the setting is then changed to 12, and
                // the settings click answered OK must make the form take the new value.
                var form = new FormMain();
                AppConfig.SetValue("CalcStdAreaDataCnt", "12");
                var timer = Ui.Answer(DialogResult.OK);
                Ui.Click(form, "btnSysConfig_Click");
                timer.Stop();
                Assert.Equal(12, Ui.Get<int>(form, "CalcStdAreaDataCnt"));
            }
            finally
            {
                // Clears the password and Language and puts the count back to 10 so later tests
                // see the defaults.
                AppConfig.SetValue("Password", "");
                AppConfig.SetValue("CalcStdAreaDataCnt", "10");
                AppConfig.SetValue("Language", "");
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }

        [Theory]
        [InlineData("水平0", "侧面")]
        // English labels, with angle and face corrections
        [InlineData("Dw60", "Surface")]
        public void ReverseComputationReachesTheRequestedFigures(string angle, string face)
        {
            var comp = new 构件 { 规程曲线类型 = "统一泵送", 角度 = angle, 测面 = face };
            // Asks for ten areas whose strengths have minimum 25.0, mean 30.0 and standard
            // deviation 2.50.
            构件.ComputeReverse(comp, 25.0f, 30.0f, 2.5f, 1.0f, 10);

            var strengths = new DataTable();
            strengths.Columns.Add("v", typeof(float));
            comp.AreaDatas.ForEach(ad => strengths.Rows.Add(float.Parse(ad.修正后强度)));
            Assert.Equal(10, comp.AreaDatas.Count);
            // DataTable.Compute aggregates the parsed strengths; StDev there is the sample
            // standard deviation.
            Assert.Equal("25.0", Convert.ToSingle(strengths.Compute("Min(v)", null)).ToString("F1"));
            Assert.Equal("30.0", Convert.ToSingle(strengths.Compute("Avg(v)", null)).ToString("F1"));
            Assert.Equal("2.50", Convert.ToSingle(strengths.Compute("StDev(v)", null)).ToString("F2"));
            // areas read at each generated mean rebound give their strength back through the curve
            foreach (var ad in comp.AreaDatas)
            {
                var back = CurveTests.Comp("统一泵送", angle, face, 10, CurveTests.Area(ad.平均回弹, "1.0"));
                构件.Compute(back, 10);
                // The strength computed back must lie within 0.15 of the generated one.
                Assert.InRange(float.Parse(back.AreaDatas[0].修正后强度) - float.Parse(ad.修正后强度), -0.15f, 0.15f);
            }
        }
    }
}
