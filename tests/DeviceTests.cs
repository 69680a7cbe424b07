/*
 * Checks DeviceHelper over the serial port named by the SerialPort environment variable. Expected
 * contents come from instrument.json in the Stub directory, and the curves the instrument holds
 * come from state.json in the Run directory. Json turns either file into an XElement tree so each
 * check walks elements, while Open and CurveHeld wrap the lookups the tests repeat. The last test
 * kills the instrument's process to see silent replies, then runs start.sh again so later tests
 * find it answering.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using brivilor.DeviceCommunication;
using Common;
using Model;
using Xunit;

namespace Tests
{
    /// <summary>DeviceHelper against the instrument stand-in that tests/run.sh starts (stubs/instrument).</summary>
    public class DeviceTests
    {
        /// <summary>
        /// Climbs four directories from the startup directory and then into stubs/instrument, so
        /// moving the build output directory changes where this points.
        /// </summary>
        private static readonly string Stub = Path.GetFullPath(Path.Combine(Application.StartupPath, "..", "..", "..", "..", "stubs", "instrument"));
        /// <summary>
        /// Falls back to /tmp/instrument when INSTRUMENT_RUN is unset; state.json and pids are read
        /// from here.
        /// </summary>
        private static readonly string Run = Environment.GetEnvironmentVariable("INSTRUMENT_RUN") ?? "/tmp/instrument";

        public DeviceTests()
        {
            // Runs for each test instance, so the port setting is in AppConfig before any
            // DeviceHelper is created.
            AppConfig.SetValue("SerialPort", Environment.GetEnvironmentVariable("SerialPort"));
        }

        /// <summary>A JSON file as XML: keys are elements, array entries are "item" elements.</summary>
        private static XElement Json(string fileName) =>
            XElement.Load(JsonReaderWriterFactory.CreateJsonReader(File.ReadAllBytes(fileName), XmlDictionaryReaderQuotas.Max));

        /// <summary>The curve the instrument holds (state.json), null if none; a key that is not ASCII comes as item="key".</summary>
        private static XElement CurveHeld(string name) =>
            Json(Path.Combine(Run, "state.json")).Element("curves").Elements().SingleOrDefault(e => (string)e.Attribute("item") == name);

        /// <summary>
        /// Fails the calling test at once if the port cannot be opened; callers wrap the result in
        /// using so it is disposed.
        /// </summary>
        private static DeviceHelper Open()
        {
            var device = new DeviceHelper();
            Assert.True(device.Open());
            return device;
        }

        [Fact]
        public void ReadingTheInstrumentGivesItsComponentsAndAreas()
        {
            var data = Json(Path.Combine(Stub, "instrument.json"));
            var components = data.Element("components").Elements().ToList();
            using (var device = Open())
            {
                Assert.True(device.CheckOnline());
                Assert.True(device.GetDeviceName(out var no, out var type));
                // Maker number and type are compared as one pair, in that order.
                Assert.Equal(((string)data.Element("maker").Element("productNo"), (string)data.Element("maker").Element("productType")), (no, type));
                // The number list must match instrument.json in order, not only as a set.
                Assert.Equal(components.Select(c => (string)c.Element("number")), device.GetComponentNumberList());
                Assert.True(device.GetBasicInfo(out _, out var count, out _));
                Assert.Equal(components.Count, count);
                foreach (var c in components)
                {
                    var number = (string)c.Element("number");
                    Assert.True(device.GetProjectInfo(number, out var wtbh, out var gcmc, out var name));
                    Assert.Equal(((string)c.Element("projectNumber"), (string)c.Element("projectName"), (string)c.Element("name")), (wtbh, gcmc, name));
                    Assert.True(device.GetComponentInfo(number, out var areaCount, out var carbonation, out var strike, out var angle,
                        out var pump, out var face, out var curve, out var code, out var date));
                    // strike is stored as an integer and compared as a flag equal to 1, and the
                    // date is parsed with the invariant culture so the check does not depend on
                    // the machine's locale; the nullable outs are read with .Value, so a missing
                    // one throws.
                    Assert.Equal(((int)c.Element("strike") == 1, (int)c.Element("angle"), (bool)c.Element("pumping"), (int)c.Element("face"),
                        (string)c.Element("curve"), (string)c.Element("code"), DateTime.Parse((string)c.Element("date"), CultureInfo.InvariantCulture)),
                        (strike.Value, angle.Value, pump.Value, face.Value, curve, code, date.Value));
                    var areas = c.Element("areas").Elements().ToList();
                    Assert.Equal(areas.Count, areaCount);

                    var read = device.GetAreaData(number, areaCount.Value);
                    Assert.Equal(areas.Count, read.Count);
                    for (int i = 0; i < areas.Count; i++)
                    {
                        // Reads properties Area01 to Area16 by reflection (D2 pads 1 to "01") and
                        // compares them in order with the area's readings array.
                        Assert.Equal(areas[i].Element("readings").Elements().Select(r => r.Value),
                            Enumerable.Range(1, 16).Select(j => (string)typeof(AreaData).GetProperty($"Area{j:D2}").GetValue(read[i])));
                        // three depths and their average, "--" where not measured
                        var depths = areas[i].Element("carbonation").Elements().Select(d => double.Parse(d.Value, CultureInfo.InvariantCulture)).ToList();
                        // Example: depths 1.0, 1.5 and 2.0 give "1.00", "1.50", "2.00" and their
                        // mean "1.50"; an area with no depths gives four "--".
                        var expected = depths.Count == 0 ? Enumerable.Repeat("--", 4) : depths.Append(depths.Average()).Select(d => d.ToString("f2"));
                        Assert.Equal(expected, new[] { read[i].C1, read[i].C2, read[i].C3, read[i].CAverage });
                    }
                    // the component's carbonation is the mean of its measured areas' averages
                    Assert.Equal(read.Where(a => a.CAverage != "--").Average(a => double.Parse(a.CAverage)).ToString("f2"), carbonation);
                }
            }
        }

        [Fact]
        public void ReadingReplacesComponentsAddedWithoutAFile()
        {
            var form = new brivilor.FormMain();
            Ui.Call(form, "AddComponent", true);
            // the question whether to save them is answered No, the report of the read closed
            var timer = Ui.Answer(DialogResult.No);
            Ui.Click(form, "btnReadDevice_Click");
            timer.Stop();
            var numbers = Json(Path.Combine(Stub, "instrument.json")).Element("components").Elements().Select(c => (string)c.Element("number"));
            // After the read the list holds exactly the instrument's components in order; the one
            // AddComponent made is gone.
            Assert.Equal(numbers, Ui.Components(form).Select(c => c.序号));
        }

        [Fact]
        public void SetCurveWritesTheThreeTablesAndDeleteCurveRemovesThem()
        {
            // read as FormCurve reads them: angle, face, strength
            var path = Path.Combine(Application.StartupPath, "Data", "统一泵送.xls");
            // The array order must match the order of SetCurve's three table parameters, since the
            // loop below pairs them by index with the held tables.
            var tables = new[] { NPOIExcelHelper.ImportExt(path, 1, 2), NPOIExcelHelper.ImportExt(path, 2, 0), NPOIExcelHelper.ImportExt(path, 0, 2) };
            using (var device = Open())
            {
                Assert.True(device.SetCurve("统一泵送", tables[0], tables[1], tables[2], null));
                var held = CurveHeld("统一泵送").Element("tables").Elements().ToList();
                // Every cell is compared as text, table by table and row by row.
                for (int t = 0; t < 3; t++)
                    Assert.Equal(tables[t].Rows.Cast<DataRow>().Select(r => r.ItemArray.Select(v => v.ToString())),
                        held[t].Elements().Select(r => r.Elements().Select(v => v.Value)));

                Assert.True(device.DeleteCurve("统一泵送"));
                Assert.Null(CurveHeld("统一泵送"));
                // a curve it does not hold is refused
                Assert.False(device.DeleteCurve("统一泵送"));
            }
            // a curve that is not among the files opens nothing to edit
            Ui.Click(new brivilor.FormCurve("none"), "btnEdit_Click");
        }

        [Fact]
        public void RefusedOrMissingRepliesGiveFalseOrNull()
        {
            using (var device = Open())
            {
                // the instrument refuses an unknown component
                Assert.False(device.GetComponentInfo("9999", out _, out _, out _, out _, out _, out _, out _, out _, out _));
                Assert.False(device.GetProjectInfo("9999", out _, out _, out _));
                Assert.Null(device.GetAreaData("9999", 1));

                // stopped, it answers nothing: each call waits out its 5 s
                Process.GetProcessById(int.Parse(File.ReadAllLines(Path.Combine(Run, "pids"))[1])).Kill();
                try
                {
                    // With both calls waiting out their timeout, this block takes about ten
                    // seconds.
                    Assert.False(device.CheckOnline());
                    Assert.Null(device.GetComponentNumberList());
                }
                finally
                {
                    // Closes the port first, then runs start.sh without LD_PRELOAD so the test
                    // host's preload does not reach the restarted instrument. Its output is read
                    // to the end before WaitForExit so a full pipe cannot block it.
                    device.Close();
                    var start = new ProcessStartInfo("sh", $"\"{Path.Combine(Stub, "start.sh")}\"") { UseShellExecute = false, RedirectStandardOutput = true };
                    start.EnvironmentVariables.Remove("LD_PRELOAD");
                    using (var p = Process.Start(start))
                    {
                        p.StandardOutput.ReadToEnd();
                        p.WaitForExit();
                    }
                }
            }
        }
    }
}
