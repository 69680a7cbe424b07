/*
 * Drives a measuring instrument over a serial port using a text protocol. Each request is a
 * comma-separated command starting with "$S," and written with a trailing Environment.NewLine.
 * Each reply is read up to a carriage return and recognised by its prefix, most often "$C,"
 * followed by the same command code. Public methods build a command, send it through one of the
 * private write/read helpers, check the reply prefix, then split the reply on commas and parse
 * fixed field positions into out values or lists. Every write helper takes one static lock, so
 * requests from all instances are serialized and replies cannot interleave. Open must succeed
 * before any request. Failures are caught, passed to the optional log delegate and turned into
 * false or null rather than thrown, except in DeleteAllData, whose reply arrives later through a
 * DataReceived handler that calls a stored callback.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Common;
using Model;
using System.Data;
using brivilor.Properties;

namespace brivilor.DeviceCommunication
{
    /// <summary>
    /// 设备通讯协助类
    /// </summary>
    public class DeviceHelper : IDisposable
    {
        /// <summary>
        /// 检查连接
        /// </summary>
        private const string CmdCheckOnLine = "$S,1";

        /// <summary>
        /// 获取构件数
        /// </summary>
        private const string CmdGetComponentCount = "$S,2";

        /// <summary>
        /// 获取设备信息
        /// </summary>
        private const string CmdGetDeviceName = "$S,3";

        /// <summary>
        /// 获取构件信息
        /// </summary>
        private const string CmdGetComponentInfo = "$S,4";

        /// <summary>
        /// 获取工程信息
        /// </summary>
        private const string CmdGetProjectInfo = "$S,5";

        /// <summary>
        /// 读取测区
        /// </summary>
        private const string CmdGetAreaData = "$S,6";

        /// <summary>
        /// 获取基本信息
        /// </summary>
        private const string CmdGetBasicInfo = "$S,7";

        /// <summary>
        /// 添加曲线
        /// </summary>
        private const string CmdAddCurve = "$S,8";

        /// <summary>
        /// 设置仪器厂商信息
        /// </summary>
        private const string CmdSetDeviceInfo = "$S,A";

        /// <summary>
        /// 写入专用曲线指令
        /// </summary>
        private const string CmdWriteCurveSetting = "$S,P";

        /// <summary>
        /// 写入曲线数据指令
        /// </summary>
        private const string CmdWriteCurveInfo = "$S,Q";

        /// <summary>
        /// 删除专用曲线
        /// </summary>
        private const string CmdDeleteOneCurve = "$S,R";

        /// <summary>
        /// 删除所有专用曲线
        /// </summary>
        private const string CmdDeleteAllCurve = "$S,S,00";

        /// <summary>
        /// 删除所有数据
        /// </summary>
        private const string CmdDeleteAllData = "$S,G,1,0";

        /// <summary>
        /// Optional sink for diagnostics; every use is guarded by a null check, so passing no
        /// delegate silently drops all messages.
        /// </summary>
        private Action<string> Log;

        /// <summary>
        /// 串口类
        /// </summary>
        private SerialPort SerialPort;

        /// <summary>
        /// Reflects the live port state, so it turns false after Close or if opening failed.
        /// </summary>
        public bool IsOpen { get { return SerialPort.IsOpen; } }
        
        /// <summary>
        /// The port is only configured here, not opened; callers must call Open before any command,
        /// or every write throws and the public methods return false or null.
        /// </summary>
        public DeviceHelper(Action<string> log = null)
        {
            this.Log = log;
            // The port name comes from the "SerialPort" configuration key; an unusable name
            // surfaces only later, as a logged exception from Open.
            var portName = AppConfig.GetValue("SerialPort", true, null);
            this.SerialPort = new SerialPort(portName, 115200);
            // Replies are decoded with the GB2312 code page, so non-ASCII text such as names
            // arrives as the device encodes it.
            this.SerialPort.Encoding = Encoding.GetEncoding("GB2312");
            // ReadLine stops at a carriage return only; the line feed that may follow stays in the
            // buffer and is removed by the Trim on the next read.
            this.SerialPort.NewLine = "\r";
        }
        
        /// <summary>
        /// Runs when the garbage collector finalizes the object and closes the port through
        /// Dispose.
        /// </summary>
        ~DeviceHelper()
        {
            this.Dispose();
        }
        
        public void Dispose()
        {
            // Close already tolerates a port that is not open, so Dispose can run more than once.
            this.Close();
        }

        /// <summary>
        /// 线程锁
        /// </summary>
        private static object _lock = new object();

        /// <summary>
        /// 连接设备
        /// </summary>
        /// <returns></returns>
        public bool Open()
        {
            // An exception from Open (busy, missing or denied port) is logged rather than
            // rethrown; the caller learns the outcome only from the returned IsOpen value.
            try
            {
                this.SerialPort.Open();
            }
            catch (Exception ex)
            {
                if (this.Log != null)
                {
                    this.Log(ex.Message);
                }
            }
            return this.SerialPort.IsOpen;
        }

        /// <summary>
        /// 关闭设备
        /// </summary>
        /// <returns></returns>
        public bool Close()
        {
            // An already closed port counts as a successful close, so the method returns true
            // without touching it.
            if (this.SerialPort.IsOpen)
            {
                try
                {
                    this.SerialPort.Close();
                }
                catch (Exception ex)
                {
                    if (this.Log != null)
                    {
                        this.Log(ex.Message);
                    }
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Sends one command and waits up to 5 seconds for one CR-terminated reply line. A
        /// TimeoutException from ReadLine propagates to the public caller's catch block.
        /// </summary>
        private string WriteLineAndReadLine(string sendStr)
        {
            lock (_lock)
            {
                this.SerialPort.ReadTimeout = 5000;
                // Environment.NewLine is appended even though replies end in "\r" alone, so the
                // outgoing terminator is CR LF on Windows.
                this.SerialPort.Write(sendStr + Environment.NewLine);
                // Trim strips the stray line feed or spaces left from the previous reply, so
                // prefix checks such as StartsWith("$C,1") match.
                string str = this.SerialPort.ReadLine().Trim();
                return str;
            }
        }

        /// <summary>
        /// Same exchange as the overload above, but the read timeout is fixed at 60 seconds.
        /// </summary>
        private string WriteLineAndReadLine(string sendStr, int timeout)
        {
            lock (_lock)
            {
                this.SerialPort.ReadTimeout = 60 * 1000;
                this.SerialPort.Write(sendStr + Environment.NewLine);
                string str = this.SerialPort.ReadLine().Trim();
                return str;
            }
        }

        /// <summary>
        /// Fire-and-forget send: it subscribes the reply handler before writing, so a fast reply is
        /// not missed, and returns without waiting. The lock covers only the write, not the later
        /// read.
        /// </summary>
        private void WriteLineAndWaitRead(string sendStr)
        {
            lock (_lock)
            {
                this.SerialPort.DataReceived += SerialPort_DataReceived;
                this.SerialPort.Write(sendStr + Environment.NewLine);
            }
        }

        /// <summary>
        /// Runs on the port's event thread when bytes arrive. It consumes one reply line, reports
        /// success through the stored callback and unsubscribes, so only the first reply after
        /// DeleteAllData is handled.
        /// </summary>
        private void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // The reply text is read only to drain it from the buffer. Its content is not checked,
            // so any reply triggers the success message.
            this.SerialPort.ReadLine().Trim();
            if (DeleteAllDataCallback != null)
            {
                DeleteAllDataCallback(Resources.设备所有测试数据删除成功);
            }
            this.SerialPort.DataReceived -= SerialPort_DataReceived;
        }

        /// <summary>
        /// Sends a command and returns the raw bytes that arrive. It polls every millisecond until
        /// data appears or 5000 ms pass, then waits another 50 ms so the rest of the reply can
        /// arrive before reading.
        /// </summary>
        private byte[] WriteLineAndRead(string sendStr)
        {
            lock (_lock)
            {
                this.SerialPort.Write(sendStr + Environment.NewLine);
                var startTime = DateTime.Now;
                while (this.SerialPort.BytesToRead == 0)
                {
                    Thread.Sleep(1);
                    if (DateTime.Now.Subtract(startTime).TotalMilliseconds > 5000)
                    {
                        throw new TimeoutException(Resources.设备未响应);
                    }
                }
                Thread.Sleep(50);
                // Only the bytes buffered at this moment are returned, so a reply longer than what
                // arrives within the 50 ms pause is cut short.
                var b = new byte[this.SerialPort.BytesToRead];
                this.SerialPort.Read(b, 0, b.Length);
                return b;
            }
        }

        /// <summary>
        /// Reads exactly lineCount non-blank reply lines for one command, logging each one. Blank
        /// lines from CR LF leftovers are skipped and not counted.
        /// </summary>
        private List<string> WriteLineAndReadLines(string sendStr, int lineCount)
        {
            lock (_lock)
            {
                this.SerialPort.Write(sendStr + Environment.NewLine);
                var strs = new List<string>();
                // The loop counter never increments; decrementing lineCount instead ends the loop.
                // For example, lineCount 3 ends after the third non-blank line, when i < 0 fails.
                for (var i = 0; i < lineCount;)
                {
                    // The 100 ms pause before each read gives the device time to send the next
                    // line. Each ReadLine still uses whatever ReadTimeout was last set.
                    Thread.Sleep(100);
                    var str = this.SerialPort.ReadLine().Trim();
                    if (!string.IsNullOrWhiteSpace(str))
                    {
                        if (this.Log != null)
                        {
                            this.Log(str);
                        }
                        strs.Add(str);
                        lineCount--;
                    }
                }
                return strs;
            }
        }

        /// <summary>
        /// Binary form of WriteLineAndRead: it writes the raw bytes unchanged, then polls and reads
        /// with the same 5000 ms limit and 50 ms settle time.
        /// </summary>
        private byte[] WriteAndRead(byte[] sendData)
        {
            lock (_lock)
            {
                this.SerialPort.Write(sendData, 0, sendData.Length);
                var startTime = DateTime.Now;
                while (this.SerialPort.BytesToRead == 0)
                {
                    Thread.Sleep(1);
                    if (DateTime.Now.Subtract(startTime).TotalMilliseconds > 5000)
                    {
                        throw new TimeoutException(Resources.设备未响应);
                    }
                }
                Thread.Sleep(50);
                var b = new byte[this.SerialPort.BytesToRead];
                this.SerialPort.Read(b, 0, b.Length);
                return b;
            }
        }

        /// <summary>
        /// Writes raw bytes, waits as WriteAndRead does for the first reply byte, then returns one
        /// line read up to a CR. The line is not trimmed.
        /// </summary>
        private string WriteAndReadLine(byte[] sendData)
        {
            lock (_lock)
            {
                this.SerialPort.Write(sendData, 0, sendData.Length);
                var startTime = DateTime.Now;
                while (this.SerialPort.BytesToRead == 0)
                {
                    Thread.Sleep(1);
                    if (DateTime.Now.Subtract(startTime).TotalMilliseconds > 5000)
                    {
                        throw new TimeoutException(Resources.设备未响应);
                    }
                }
                Thread.Sleep(50);
                return this.SerialPort.ReadLine();
            }
        }

        /// <summary>
        /// The device is online only if the reply is exactly "$C,1" after trimming. Any other reply
        /// is logged with the command, and a timeout is logged with whatever text had been read.
        /// </summary>
        public bool CheckOnline()
        {
            var strResult = "";
            try
            {
                strResult = this.WriteLineAndReadLine(CmdCheckOnLine);
                if (strResult == "$C,1")
                {
                    return true;
                }
                if (this.Log != null)
                {
                    this.Log(string.Format(Resources.指令结果, strResult, CmdCheckOnLine));
                }
                return false;
            }
            catch (Exception ex)
            {
                if (this.Log != null)
                {
                    this.Log(Resources.错误 + ex.Message + Environment.NewLine + strResult);
                }
                return false;
            }
        }

        /// <summary>
        /// 获取构件列表
        /// </summary>
        /// <returns></returns>
        public List<string> GetComponentNumberList()
        {
            var result = "";
            try
            {
                if (this.Log != null)
                {
                    this.Log(Resources.获取构件列表);
                }
                result = this.WriteLineAndReadLine(CmdGetComponentCount);
                if (this.Log != null)
                {
                    this.Log(result);
                }
                if (result.StartsWith("$C,2"))
                {
                    var resultArray = result.Split(',');
                    // Empty and blank fields are dropped, so a trailing comma or a double comma
                    // adds no empty names.
                    return resultArray.Skip(3).Where(s => !string.IsNullOrWhiteSpace(s)).Select(s => s).ToList();
                }
                else
                {
                    if (this.Log != null)
                    {
                        this.Log(string.Format(Resources.指令结果, result, CmdGetComponentCount));
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                if (this.Log != null)
                {
                    this.Log(Resources.错误 + ex.Message + Environment.NewLine + result);
                }
                return null;
            }
        }

        /// <summary>
        /// 获取设备编号及设备类型
        /// </summary>
        /// <param name="deviceNo"></param>
        /// <param name="deviceType"></param>
        /// <returns></returns>
        public bool GetDeviceName(out string deviceNo, out string deviceType)
        {
            deviceNo = string.Empty;
            deviceType = string.Empty;
            var result = "";
            try
            {
                if (this.Log != null)
                {
                    this.Log(Resources.获取设备信息);
                }
                result = this.WriteLineAndReadLine(CmdGetDeviceName);
                if (this.Log != null)
                {
                    this.Log(result);
                }
                if (result.StartsWith("$C,3"))
                {
                    var resultArray = result.Split(',');
                    string str;
                    str = resultArray[2].Trim();
                    // The device pads these fields with NUL characters; text up to the first NUL
                    // is kept. A field with no NUL makes IndexOf return -1, Substring throws, and
                    // the method logs and returns false.
                    deviceNo = str.Substring(0, str.IndexOf('\0'));
                    str = resultArray[3].Trim();
                    deviceType = str.Substring(0, str.IndexOf('\0'));
                    return true;
                }
                else
                {
                    if (this.Log != null)
                    {
                        this.Log(string.Format(Resources.指令结果, result, CmdGetDeviceName));
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                if (this.Log != null)
                {
                    this.Log(Resources.错误 + ex.Message + Environment.NewLine + result);
                }
                return false;
            }
        }

        /// <summary>
        /// 获取构件信息
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool GetComponentInfo(string name, out int? areaCount, out string 碳化, out bool? 弹击方式, out int? angle, out bool? 泵送, out int? 测面, out string 检测依据, out string number, out DateTime? testTime)
        {
            // All outputs start as null. If parsing throws partway, the values already assigned
            // remain set even though the method returns false.
            areaCount = null;
            碳化 = null;
            弹击方式 = null;
            angle = null;
            泵送 = null;
            测面 = null;
            检测依据 = null;
            number = null;
            testTime = null;
            var result = "";
            try
            {
                if (this.Log != null)
                {
                    this.Log(Resources.获取构件信息);
                }
                result = this.WriteLineAndReadLine(string.Join(",", CmdGetComponentInfo, name));
                if (this.Log != null)
                {
                    this.Log(result);
                }
                if (result.StartsWith("$C,4"))
                {
                    var resultArray = result.Split(',');
                    // int.Parse throws on a non-numeric field, and a reply with fewer than 10
                    // fields throws IndexOutOfRange; both are caught below and give false.
                    areaCount = int.Parse(resultArray[3]);
                    碳化 = resultArray[4];
                    弹击方式 = resultArray[5] == "1";
                    angle = int.Parse(resultArray[6]);
                    泵送 = resultArray[7] == "1";
                    测面 = int.Parse(resultArray[8]);
                    检测依据 = resultArray[9];
                    // ElementAtOrDefault returns null for a missing field instead of throwing, so
                    // shorter replies without a number or test time still succeed.
                    number = resultArray.ElementAtOrDefault(10);
                    var testTimeString = resultArray.ElementAtOrDefault(11);
                    DateTime testTimeT;
                    // The test time is parsed with the current culture; a missing or unparseable
                    // value leaves testTime null without failing the call.
                    if (!string.IsNullOrWhiteSpace(testTimeString) && DateTime.TryParse(testTimeString, out testTimeT))
                    {
                        testTime = testTimeT;
                    }
                    return true;
                }
                else
                {
                    if (this.Log != null)
                    {
                        this.Log(string.Format(Resources.指令结果, result, string.Join(",", CmdGetComponentInfo, name)));
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                if (this.Log != null)
                {
                    this.Log(Resources.错误 + ex.Message + Environment.NewLine + result);
                }
                return false;
            }
        }

        /// <summary>
        /// 获取工程信息
        /// </summary>
        /// <param name="name"></param>
        /// <param name="委托编号"></param>
        /// <param name="工程名称"></param>
        /// <param name="构件名称"></param>
        /// <returns></returns>
        public bool GetProjectInfo(string name, out string 委托编号, out string 工程名称, out string 构件名称)
        {
            委托编号 = null;
            工程名称 = null;
            构件名称 = null;
            var result = "";
            try
            {
                if (this.Log != null)
                {
                    this.Log(Resources.获取工程信息);
                }
                result = this.WriteLineAndReadLine(string.Join(",", CmdGetProjectInfo, name));
                if (this.Log != null)
                {
                    this.Log(result);
                }
                if (result.StartsWith("$C,5"))
                {
                    var resultArray = result.Split(',');
                    委托编号 = resultArray.ElementAtOrDefault(3);
                    工程名称 = resultArray.ElementAtOrDefault(4);
                    构件名称 = resultArray.ElementAtOrDefault(5);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                if (this.Log != null)
                {
                    this.Log(Resources.错误 + ex.Message + Environment.NewLine + result);
                }
                return false;
            }
        }

        /// <summary>
        /// 获取测区数据
        /// </summary>
        /// <param name="comName"></param>
        /// <param name="count"></param>
        public List<AreaData> GetAreaData(string comName, int count)
        {
            try
            {
                if (this.Log != null)
                {
                    this.Log(Resources.获取测区数据中);
                }
                var strs = WriteLineAndReadLines(string.Join(",", CmdGetAreaData, comName, count.ToString("D2")), count);
                var areaDatas = new List<AreaData>();
                for (var i = 0; i < count; i++)
                {
                    // Empty fields are removed, so a blank field shifts every later index. Each
                    // line needs at least 24 fields; a shorter line throws and the whole call
                    // returns null.
                    var resultArray = strs[i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // The area number is the first digit run in field 3, prefixed with "0" so that
                    // a field with no digits parses as 0. For example, "A12" gives "012", which
                    // parses as 12.
                    AreaData data = new AreaData()
                    {
                        //测区号
                        AreaName = string.Format(Resources.测区, int.Parse("0" + Regex.Match(resultArray[3], @"\d+").Value)),
                        //1~16个测试数据
                        Area01 = resultArray[4],
                        Area02 = resultArray[5],
                        Area03 = resultArray[6],
                        Area04 = resultArray[7],
                        Area05 = resultArray[8],
                        Area06 = resultArray[9],
                        Area07 = resultArray[10],
                        Area08 = resultArray[11],
                        Area09 = resultArray[12],
                        Area10 = resultArray[13],
                        Area11 = resultArray[14],
                        Area12 = resultArray[15],
                        Area13 = resultArray[16],
                        Area14 = resultArray[17],
                        Area15 = resultArray[18],
                        Area16 = resultArray[19],
                    };
                    // Fields 20 to 23 are integers in hundredths, so 125 becomes 1.25 and is shown
                    // as "1.25".
                    var ss1 = int.Parse(resultArray[20]) / 100f;
                    var ss2 = int.Parse(resultArray[21]) / 100f;
                    var ss3 = int.Parse(resultArray[22]) / 100f;
                    var ssAverage = int.Parse(resultArray[23]) / 100f;
                    data.C1 = ss1.ToString("f2");
                    data.C2 = ss2.ToString("f2");
                    data.C3 = ss3.ToString("f2");
                    data.CAverage = ssAverage.ToString("f2");
                    // A raw 999 becomes 9.99, which is displayed as "--". Comparing the formatted
                    // text catches exactly that value.
                    if (data.C1 == "9.99")
                    {
                        data.C1 = "--";
                    }
                    if (data.C2 == "9.99")
                    {
                        data.C2 = "--";
                    }
                    if (data.C3 == "9.99")
                    {
                        data.C3 = "--";
                    }
                    if (data.CAverage == "9.99")
                    {
                        data.CAverage = "--";
                    }
                    // The computed value is shown only when all three readings and the device
                    // average are real. A single "--" makes it "--" too.
                    if (data.C1 == "--" || data.C2 == "--" || data.C3 == "--" || data.CAverage == "--")
                    {
                        data.CCompute = "--";
                    }
                    else
                    {
                        // Mean of the three readings to one decimal. For example, 1.25, 1.30 and
                        // 1.35 sum to 3.90, giving "1.3". The device-supplied average is not used
                        // here.
                        data.CCompute = ((ss1 + ss2 + ss3) / 3).ToString("f1");
                    }
                    // Runs after the 16 readings are set, because GetOtherAverage reads them from
                    // the same AreaData instance.
                    data.平均回弹 = AreaData.GetOtherAverage(data, false).ToString("F1");
                    areaDatas.Add(data);
                }
                return areaDatas;
            }
            catch (Exception ex)
            {
                if (this.Log != null)
                {
                    this.Log(Resources.错误 + ex.Message);
                }
                return null;
            }
        }

        /// <summary>
        /// Parses fields 2 to 4 of a "$C,7" reply as integers. Any parse or index failure is logged
        /// and returns false, and values assigned before the failure stay set.
        /// </summary>
        public bool GetBasicInfo(out int? openTimes, out int? comCount, out int? reboundTimes)
        {
            openTimes = null;
            comCount = null;
            reboundTimes = null;
            try
            {
                var result = this.WriteLineAndReadLine(CmdGetBasicInfo);
                if (result.StartsWith("$C,7"))
                {
                    var resultArray = result.Split(',');
                    openTimes = int.Parse(resultArray[2]);
                    comCount = int.Parse(resultArray[3]);
                    reboundTimes = int.Parse(resultArray[4]);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                if (this.Log != null)
                {
                    this.Log(Resources.错误 + ex.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// The Log parameter hides the Log field inside this method, so progress goes to the
        /// caller's delegate. CheckOnline still reports to the field. Stages run in order: online
        /// check, header, then rows of the three tables.
        /// </summary>
        public bool SetCurve(string curveName, DataTable dt角度修正, DataTable dt浇筑面修正, DataTable dt强度转换, Action<int, int, string> Log)
        {
            // The progress total is all table rows plus 10 for the online check and 10 for the
            // accepted header. For example, 9 + 3 + 40 rows gives 72.
            var max = dt角度修正.Rows.Count + dt浇筑面修正.Rows.Count + dt强度转换.Rows.Count + 10 + 10;
            var cur = 0;
            if (Log != null)
            {
                Log(max, cur, Resources.检测回弹仪);
            }
            if (!this.CheckOnline())
            {
                return false;
            }
            cur += 10;
            if (Log != null)
            {
                Log(max, cur, Resources.检测回弹仪成功);
            }

            try
            {
                if (Log != null)
                {
                    Log(max, cur, Resources.写入专用曲线);
                }
                // The header sends the curve name and, for each table in order, its column count
                // then row count. The device replies "$P,1" when it accepts the header.
                var result = this.WriteLineAndReadLine(string.Join(",",
                    CmdWriteCurveSetting, curveName, dt角度修正.Columns.Count, dt角度修正.Rows.Count,
                    dt浇筑面修正.Columns.Count, dt浇筑面修正.Rows.Count, dt强度转换.Columns.Count, dt强度转换.Rows.Count
                   ));
                if (result.StartsWith("$P,1"))
                {
                    cur += 10;
                    if (Log != null)
                    {
                        Log(max, cur, Resources.写入第1个表_角度修正表_数据);
                    }
                    //角度修正表
                    for (var i = 0; i < dt角度修正.Rows.Count; i++)
                    {
                        // Each row goes out as "$S,Q,01,<row number as three digits>,<cell
                        // values>", so row index 0 is sent as "001". The reply must echo
                        // "$S,Q,01", otherwise writing stops at that row.
                        result = this.WriteLineAndReadLine(string.Join(",", CmdWriteCurveInfo, "01", (i + 1).ToString("000"), string.Join(",", dt角度修正.Rows[i].ItemArray)));
                        if (!result.StartsWith("$S,Q,01"))
                        {
                            // Rows already sent before a rejected row stay on the device; the
                            // method returns false without undoing them.
                            return false;
                        }
                        cur++;
                        if (Log != null)
                        {
                            Log(max, cur, Resources.写入第1个表_角度修正表_数据);
                        }
                    }
                    //浇筑面修正表
                    for (var j = 0; j < dt浇筑面修正.Rows.Count; j++)
                    {
                        // Same row format with table code "02"; row numbering restarts at "001"
                        // for each table.
                        result = this.WriteLineAndReadLine(string.Join(",", CmdWriteCurveInfo, "02", (j + 1).ToString("000"), string.Join(",", dt浇筑面修正.Rows[j].ItemArray)));
                        if (!result.StartsWith("$S,Q,02"))
                        {
                            return false;
                        }
                        cur++;
                        if (Log != null)
                        {
                            Log(max, cur, Resources.写入第2个表_浇筑面修正表_数据);
                        }
                    }
                    //强度转换表
                    for (var j = 0; j < dt强度转换.Rows.Count; j++)
                    {
                        // Table code "03" for the last table. The progress count reaches max only
                        // when every row is accepted.
                        result = this.WriteLineAndReadLine(string.Join(",", CmdWriteCurveInfo, "03", (j + 1).ToString("000"), string.Join(",", dt强度转换.Rows[j].ItemArray)));
                        if (!result.StartsWith("$S,Q,03"))
                        {
                            return false;
                        }
                        cur++;
                        if (Log != null)
                        {
                            Log(max, cur, Resources.写入第2个表_浇筑面修正表_数据);
                        }
                    }
                    if (Log != null)
                    {
                        Log(max, cur, Resources.成功);
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                if (Log != null)
                {
                    Log(max, cur, Resources.错误 + ex.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// 删除专用曲线
        /// </summary>
        /// <param name="curveName"></param>
        /// <returns></returns>
        public bool DeleteCurve(string curveName)
        {
            // Sends "$S,R,<curveName>"; success means the reply starts with "$R,1". Timeouts and
            // port errors are logged and give false.
            try
            {
                var result = this.WriteLineAndReadLine(string.Join(",", CmdDeleteOneCurve, curveName));
                return result.StartsWith("$R,1");
            }
            catch (Exception ex)
            {
                if (this.Log != null)
                {
                    this.Log(Resources.错误 + ex.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// 删除所有专用曲线
        /// </summary>
        /// <returns></returns>
        public bool DeleteAllCurve()
        {
            try
            {
                // The command carries a fixed "00" argument, and the device confirms with a reply
                // starting "$C,S,1".
                var result = this.WriteLineAndReadLine(CmdDeleteAllCurve);
                return result.StartsWith("$C,S,1");
            }
            catch (Exception ex)
            {
                if (this.Log != null)
                {
                    this.Log(Resources.错误 + ex.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// 设置仪器厂商信息
        /// </summary>
        /// <returns></returns>
        public bool SetDeviceInfo(
            string productName, string productType, string prductNo, string bluetooth, DateTime productionDate,
            string softwareVersion, string hardwareVersion, string telephone, string companyName)
        {
            // Stays false, so any caught exception makes the method return false. The success path
            // returns directly from the try block.
            var success = false;
            if (!this.CheckOnline())
            {
                return false;
            }

            try
            {
                // Fields are sent in a fixed order with "00" first. The product type gets a
                // leading space, the date is formatted as yyyy/MM/dd, and the trailing empty
                // string leaves a comma after the last field.
                var result = this.WriteLineAndReadLine(string.Join(",",
                    CmdSetDeviceInfo, "00", productName, " " + productType, prductNo, bluetooth, productionDate.ToString("yyyy/MM/dd")
                    , softwareVersion, hardwareVersion, telephone, companyName, ""));
                return result.StartsWith("$C,A,1");
            }
            catch (Exception ex)
            {
                if (this.Log != null)
                {
                    this.Log(Resources.错误 + ex.Message);
                }
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Set by DeleteAllData and read later from the DataReceived handler on another thread.
        /// Each call replaces the previous callback.
        /// </summary>
        private Action<string> DeleteAllDataCallback;

        /// <summary>
        /// 删除设备所有数据
        /// </summary>
        /// <returns></returns>
        public bool DeleteAllData(Action<string> callBack)
        {
            // Stored before sending, so it is in place when the handler fires. A null callback
            // still lets the reply be drained, just with no notification.
            this.DeleteAllDataCallback = callBack;
            try
            {
                this.WriteLineAndWaitRead(CmdDeleteAllData);
                // True means only that the command was written. Completion is reported later
                // through the callback, and a device that never answers leaves the handler
                // subscribed.
                return true;
            }
            catch (Exception ex)
            {
                if (this.Log != null)
                {
                    this.Log(Resources.错误 + ex.Message);
                }
                return false;
            }
        }
    }
}
