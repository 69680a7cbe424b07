using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using brivilor.DeviceCommunication;
using brivilor.Properties;
using Common;

namespace brivilor
{
    public partial class FormDeviceSetting : Form
    {
        private Action<string> log;

        /// <summary>
        /// The curve last chosen in the curve manager, offered again when it next opens.
        /// </summary>
        private static string curveName = "";

        public FormDeviceSetting(Action<string> log)
        {
            InitializeComponent();
            this.log = log;
            // The current setting is listed even when it is not one of this machine's ports.
            var port = AppConfig.GetValue("SerialPort", true, null);
            cmb串口.Items.AddRange(SerialPort.GetPortNames().Union(new[] { port }).ToArray<object>());
            cmb串口.Text = port;
        }

        private void cmb串口_TextChanged(object sender, EventArgs e)
        {
            // DeviceHelper reads the setting when it is created, so the next command uses this port.
            AppConfig.SetValue("SerialPort", cmb串口.Text);
        }

        /// <summary>
        /// Opens the instrument as btnReadDevice_Click does and, once it answers, runs the command
        /// and logs the button's text with the outcome. The port is closed afterwards.
        /// </summary>
        private void Run(Button button, Func<DeviceHelper, bool> command)
        {
            using (DeviceHelper device = new DeviceHelper(log))
            {
                if (device.Open() && device.CheckOnline())
                {
                    log(command(device) ? button.Text + " " + Resources.成功 : Resources.错误 + button.Text);
                }
                else
                {
                    log(Resources.请将仪表调整至数据传输界面);
                    MessageBox.Show(Resources.请将仪表调整至数据传输界面, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                device.Close();
            }
        }

        private void btn基本信息_Click(object sender, EventArgs e)
        {
            Run(btn基本信息, device =>
            {
                var read = device.GetBasicInfo(out var openTimes, out var comCount, out var reboundTimes);
                txt开机次数.Text = openTimes.ToString();
                txt构件数.Text = comCount.ToString();
                txt回弹次数.Text = reboundTimes.ToString();
                log(string.Join("  ", lbl开机次数.Text + txt开机次数.Text, lbl构件数.Text + txt构件数.Text, lbl回弹次数.Text + txt回弹次数.Text));
                return read;
            });
        }

        private void btn写入厂商信息_Click(object sender, EventArgs e)
        {
            Run(btn写入厂商信息, device => device.SetDeviceInfo(txt产品名称.Text, txt产品型号.Text, txt产品编号.Text, txt蓝牙.Text,
                dtp生产日期.Value, txt软件版本.Text, txt硬件版本.Text, txt电话.Text, txt公司名称.Text));
        }

        private void btn删除所有曲线_Click(object sender, EventArgs e)
        {
            // The default button is No, as in FormCurve, so pressing Enter never deletes.
            if (MessageBox.Show(Resources.数据删除后无法恢复, btn删除所有曲线.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                Run(btn删除所有曲线, device => device.DeleteAllCurve());
            }
        }

        private void btn曲线管理_Click(object sender, EventArgs e)
        {
            using (FormCurve f = new FormCurve(curveName))
            {
                f.ShowDialog();
                curveName = f.FileName ?? curveName;
            }
        }
    }
}
