/*
 * Dialog for entering sixteen rebound readings for one area, shown as a fixed dialog with Enter
 * mapped to OK and Esc to Cancel. The optional callback supplies the AreaData to edit. SetAreaData
 * copies it into the text boxes and recomputes the average. On OK the readings, the average and
 * the depth fields are written back into that AreaData and raised through UpdateAreaData. With
 * chkNext checked the dialog stays open and reloads from the callback instead of closing.
 */
using Model;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace brivilor
{
    public class FormRebound_Carbide : Form
    {
        /// <summary>
        /// Holds txt01 to txt16 in order, so index i is reading i+1; btnRandom_Click and SetAverage
        /// rely on this array rather than the individual fields.
        /// </summary>
        private TextBox[] textBoxList;

        public FormRebound_Carbide()
        {
            InitializeComponent();
            // Must run after InitializeComponent, otherwise every element would be null.
            textBoxList = new TextBox[] { txt01, txt02, txt03, txt04,
            txt05, txt06, txt07, txt08, txt09, txt10, txt11, txt12 ,txt13, txt14, txt15, txt16 };
        }

        private Func<AreaData> CallBack;
        public FormRebound_Carbide(Func<AreaData> CallBack)
            : this()
        {
            this.CallBack = CallBack;
            // Loads the first area immediately so the dialog opens already filled.
            SetAreaData(CallBack);
        }

        private AreaData AreaData;

        private void SetAreaData(Func<AreaData> CallBack)
        {
            // With a null callback or null result, all sixteen boxes are cleared through the
            // null-conditional reads and the label shows area 1.
            AreaData = CallBack == null ? null : CallBack();
            txt01.Text = AreaData?.Area01;
            txt02.Text = AreaData?.Area02;
            txt03.Text = AreaData?.Area03;
            txt04.Text = AreaData?.Area04;
            txt05.Text = AreaData?.Area05;
            txt06.Text = AreaData?.Area06;
            txt07.Text = AreaData?.Area07;
            txt08.Text = AreaData?.Area08;
            txt09.Text = AreaData?.Area09;
            txt10.Text = AreaData?.Area10;
            txt11.Text = AreaData?.Area11;
            txt12.Text = AreaData?.Area12;
            txt13.Text = AreaData?.Area13;
            txt14.Text = AreaData?.Area14;
            txt15.Text = AreaData?.Area15;
            txt16.Text = AreaData?.Area16;
            SetAverage();
            // The area number is the first run of digits in AreaName, so a name containing "12"
            // gives 12.
            lblAreaName.Text = string.Format(Properties.Resources.第个测区的回弹值,
                AreaData == null ? 1 : int.Parse(System.Text.RegularExpressions.Regex.Match(AreaData.AreaName, @"\d+").Value));
        }

        public event EventHandler<UpdateAreaEventArgs> UpdateAreaData;
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Matches SetAreaData's null case: the area created here is numbered 1, the same
            // number the label showed.
            if (AreaData == null)
            {
                AreaData = new AreaData()
                {
                    AreaName = string.Format(Properties.Resources.测区, 1),
                };
            }
            AreaData.Area01 = txt01.Text;
            AreaData.Area02 = txt02.Text;
            AreaData.Area03 = txt03.Text;
            AreaData.Area04 = txt04.Text;
            AreaData.Area05 = txt05.Text;
            AreaData.Area06 = txt06.Text;
            AreaData.Area07 = txt07.Text;
            AreaData.Area08 = txt08.Text;
            AreaData.Area09 = txt09.Text;
            AreaData.Area10 = txt10.Text;
            AreaData.Area11 = txt11.Text;
            AreaData.Area12 = txt12.Text;
            AreaData.Area13 = txt13.Text;
            AreaData.Area14 = txt14.Text;
            AreaData.Area15 = txt15.Text;
            AreaData.Area16 = txt16.Text;
            AreaData.平均回弹 = txtAverage.Text;

            if (chkDepth.Checked)
            {
                float depthValue = 0;
                // A failed TryParse leaves depthValue at 0, so the box is reset to "0" and 0 is
                // what gets stored.
                if (!float.TryParse(txtDepth.Text, out depthValue))
                {
                    txtDepth.Text = depthValue.ToString();
                }

                AreaData.CAverage = FormMain.FormatAverage(depthValue);
                AreaData.CCompute = AreaData.CAverage;

                // All four C readings get the same value, derived from CAverage.
                AreaData.C1 = FormMain.FormatCarbonize(AreaData.CAverage);
                AreaData.C2 = FormMain.FormatCarbonize(AreaData.CAverage);
                AreaData.C3 = FormMain.FormatCarbonize(AreaData.CAverage);
                AreaData.C4 = FormMain.FormatCarbonize(AreaData.CAverage);
            }
            else
            {
                AreaData.C1 = "--";
                AreaData.C2 = "--";
                AreaData.C3 = "--";
                AreaData.C4 = "--";
                AreaData.CAverage = "--";
                AreaData.CCompute = "--";
            }

            // The event is raised before the dialog closes or reloads, so handlers see the values
            // just entered along with both checkbox states.
            OnUpdateAreaData(AreaData, chkDepth.Checked, chkNext.Checked);

            if (!chkNext.Checked)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
            {
                // The callback is invoked again, and whatever it returns replaces AreaData and
                // refills the boxes.
                LastAreaData = AreaData;
                this.SetAreaData(this.CallBack);
            }
        }

        private void OnUpdateAreaData(AreaData areaData, bool cardbonation, bool autoNext)
        {
            if (UpdateAreaData != null)
            {
                UpdateAreaData(this, new UpdateAreaEventArgs(areaData, cardbonation, autoNext));
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The base defaults to 40 and the error to 3 when their boxes do not parse. Each reading
        /// is base plus an offset drawn from -error to +error inclusive, because Next's upper bound
        /// is exclusive, so 40 and 3 give values from 37 to 43.
        /// </summary>
        private void btnRandom_Click(object sender, EventArgs e)
        {
            int baseValue = 40;
            if (!int.TryParse(txtBase.Text, out baseValue))
            {
                baseValue = 40;
                txtBase.Text = baseValue.ToString();
            }

            int error = 3;
            if (!int.TryParse(txtError.Text, out error))
            {
                error = 3;
                txtError.Text = error.ToString();
            }

            Random r = new Random();
            for (int i = 0; i < 16; i++)
            {
                int temp = r.Next(-error, error + 1);
                this.textBoxList[i].Text = (baseValue + temp).ToString();
            }
            SetAverage();
        }

        /// <summary>
        /// Shared by every reading box and by txtBase and txtError. Only numeric characters and
        /// backspace (char 8) are let through, so a minus sign or decimal point cannot be typed.
        /// </summary>
        private void txt01_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        /// <summary>
        /// An emptied reading becomes "0" on leaving, so it still counts in the average as zero.
        /// </summary>
        private void txt01_Leave(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            if (txt.TextLength == 0)
                txt.Text = "0";
            SetAverage();
        }

        /// <summary>
        /// Averages all sixteen boxes, with unparsable text counted as 0. For example, fifteen
        /// readings of 40 and one of 43 give 643/16 = 40.1875, shown as "40.2".
        /// </summary>
        private void SetAverage()
        {
            double avg = textBoxList.Average(t =>
            {
                int value = 0;
                return int.TryParse(t.Text, out value) ? value : 0;
            });
            this.txtAverage.Text = avg.ToString("F1");
        }

        /// <summary>
        /// Also wired to txtBase and txtDepth. It only replaces an empty box with "0" and does not
        /// recompute the average.
        /// </summary>
        private void txtError_Leave(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            if (txt.TextLength == 0)
                txt.Text = "0";
        }

        private void chkDepth_CheckedChanged(object sender, EventArgs e)
        {
            // txtDepth starts read-only and is editable only while chkDepth is checked.
            this.txtDepth.ReadOnly = !this.chkDepth.Checked;
        }

        private string lastDepthStr;
        /// <summary>
        /// Reverts any edit that does not parse as a float to the last text that did, so clearing
        /// the box restores the previous value.
        /// </summary>
        private void txtDepth_TextChanged(object sender, EventArgs e)
        {
            float temp = 0;
            if (float.TryParse(txtDepth.Text, out temp)) lastDepthStr = txtDepth.Text;
            else txtDepth.Text = this.lastDepthStr;
        }

        private AreaData LastAreaData;

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Positions and texts come from the form's resources. Every reading box shares the txt01
        /// key and leave handlers, while txtBase, txtError and txtDepth share txtError_Leave.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormRebound_Carbide));
            this.groupBox1 = new GroupBox();
            this.label20 = new Label();
            this.label21 = new Label();
            this.txt16 = new TextBox();
            this.label12 = new Label();
            this.txt15 = new TextBox();
            this.label13 = new Label();
            this.txt14 = new TextBox();
            this.label14 = new Label();
            this.txt13 = new TextBox();
            this.label15 = new Label();
            this.txt12 = new TextBox();
            this.label16 = new Label();
            this.txt11 = new TextBox();
            this.label17 = new Label();
            this.txt10 = new TextBox();
            this.label18 = new Label();
            this.txt09 = new TextBox();
            this.label19 = new Label();
            this.txt08 = new TextBox();
            this.label8 = new Label();
            this.txt07 = new TextBox();
            this.label9 = new Label();
            this.txt06 = new TextBox();
            this.label10 = new Label();
            this.txt05 = new TextBox();
            this.label11 = new Label();
            this.txt04 = new TextBox();
            this.label6 = new Label();
            this.txt03 = new TextBox();
            this.label7 = new Label();
            this.txt02 = new TextBox();
            this.label5 = new Label();
            this.txt01 = new TextBox();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.lblAreaName = new Label();
            this.label22 = new Label();
            this.txtAverage = new TextBox();
            this.label23 = new Label();
            this.txtError = new TextBox();
            this.txtBase = new TextBox();
            this.label24 = new Label();
            this.btnRandom = new Button();
            this.chkDepth = new CheckBox();
            this.chkNext = new CheckBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.label1 = new Label();
            this.txtDepth = new TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.txt16);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txt15);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txt14);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txt13);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txt12);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.txt11);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.txt10);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.txt09);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.txt08);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txt07);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txt06);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txt05);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txt04);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txt03);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txt02);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txt01);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblAreaName);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // txt16
            // 
            resources.ApplyResources(this.txt16, "txt16");
            this.txt16.Name = "txt16";
            this.txt16.KeyPress += new KeyPressEventHandler(this.txt01_KeyPress);
            this.txt16.Leave += new EventHandler(this.txt01_Leave);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // txt15
            // 
            resources.ApplyResources(this.txt15, "txt15");
            this.txt15.Name = "txt15";
            this.txt15.KeyPress += new KeyPressEventHandler(this.txt01_KeyPress);
            this.txt15.Leave += new EventHandler(this.txt01_Leave);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // txt14
            // 
            resources.ApplyResources(this.txt14, "txt14");
            this.txt14.Name = "txt14";
            this.txt14.KeyPress += new KeyPressEventHandler(this.txt01_KeyPress);
            this.txt14.Leave += new EventHandler(this.txt01_Leave);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // txt13
            // 
            resources.ApplyResources(this.txt13, "txt13");
            this.txt13.Name = "txt13";
            this.txt13.KeyPress += new KeyPressEventHandler(this.txt01_KeyPress);
            this.txt13.Leave += new EventHandler(this.txt01_Leave);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // txt12
            // 
            resources.ApplyResources(this.txt12, "txt12");
            this.txt12.Name = "txt12";
            this.txt12.KeyPress += new KeyPressEventHandler(this.txt01_KeyPress);
            this.txt12.Leave += new EventHandler(this.txt01_Leave);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // txt11
            // 
            resources.ApplyResources(this.txt11, "txt11");
            this.txt11.Name = "txt11";
            this.txt11.KeyPress += new KeyPressEventHandler(this.txt01_KeyPress);
            this.txt11.Leave += new EventHandler(this.txt01_Leave);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // txt10
            // 
            resources.ApplyResources(this.txt10, "txt10");
            this.txt10.Name = "txt10";
            this.txt10.KeyPress += new KeyPressEventHandler(this.txt01_KeyPress);
            this.txt10.Leave += new EventHandler(this.txt01_Leave);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // txt09
            // 
            resources.ApplyResources(this.txt09, "txt09");
            this.txt09.Name = "txt09";
            this.txt09.KeyPress += new KeyPressEventHandler(this.txt01_KeyPress);
            this.txt09.Leave += new EventHandler(this.txt01_Leave);
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // txt08
            // 
            resources.ApplyResources(this.txt08, "txt08");
            this.txt08.Name = "txt08";
            this.txt08.KeyPress += new KeyPressEventHandler(this.txt01_KeyPress);
            this.txt08.Leave += new EventHandler(this.txt01_Leave);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // txt07
            // 
            resources.ApplyResources(this.txt07, "txt07");
            this.txt07.Name = "txt07";
            this.txt07.KeyPress += new KeyPressEventHandler(this.txt01_KeyPress);
            this.txt07.Leave += new EventHandler(this.txt01_Leave);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // txt06
            // 
            resources.ApplyResources(this.txt06, "txt06");
            this.txt06.Name = "txt06";
            this.txt06.KeyPress += new KeyPressEventHandler(this.txt01_KeyPress);
            this.txt06.Leave += new EventHandler(this.txt01_Leave);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // txt05
            // 
            resources.ApplyResources(this.txt05, "txt05");
            this.txt05.Name = "txt05";
            this.txt05.KeyPress += new KeyPressEventHandler(this.txt01_KeyPress);
            this.txt05.Leave += new EventHandler(this.txt01_Leave);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // txt04
            // 
            resources.ApplyResources(this.txt04, "txt04");
            this.txt04.Name = "txt04";
            this.txt04.KeyPress += new KeyPressEventHandler(this.txt01_KeyPress);
            this.txt04.Leave += new EventHandler(this.txt01_Leave);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // txt03
            // 
            resources.ApplyResources(this.txt03, "txt03");
            this.txt03.Name = "txt03";
            this.txt03.KeyPress += new KeyPressEventHandler(this.txt01_KeyPress);
            this.txt03.Leave += new EventHandler(this.txt01_Leave);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // txt02
            // 
            resources.ApplyResources(this.txt02, "txt02");
            this.txt02.Name = "txt02";
            this.txt02.KeyPress += new KeyPressEventHandler(this.txt01_KeyPress);
            this.txt02.Leave += new EventHandler(this.txt01_Leave);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txt01
            // 
            resources.ApplyResources(this.txt01, "txt01");
            this.txt01.Name = "txt01";
            this.txt01.KeyPress += new KeyPressEventHandler(this.txt01_KeyPress);
            this.txt01.Leave += new EventHandler(this.txt01_Leave);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // lblAreaName
            // 
            resources.ApplyResources(this.lblAreaName, "lblAreaName");
            this.lblAreaName.Name = "lblAreaName";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // txtAverage
            // 
            resources.ApplyResources(this.txtAverage, "txtAverage");
            this.txtAverage.Name = "txtAverage";
            this.txtAverage.ReadOnly = true;
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // txtError
            // 
            resources.ApplyResources(this.txtError, "txtError");
            this.txtError.Name = "txtError";
            this.txtError.KeyPress += new KeyPressEventHandler(this.txt01_KeyPress);
            this.txtError.Leave += new EventHandler(this.txtError_Leave);
            // 
            // txtBase
            // 
            resources.ApplyResources(this.txtBase, "txtBase");
            this.txtBase.Name = "txtBase";
            this.txtBase.KeyPress += new KeyPressEventHandler(this.txt01_KeyPress);
            this.txtBase.Leave += new EventHandler(this.txtError_Leave);
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // btnRandom
            // 
            resources.ApplyResources(this.btnRandom, "btnRandom");
            this.btnRandom.Name = "btnRandom";
            this.btnRandom.UseVisualStyleBackColor = true;
            this.btnRandom.Click += new EventHandler(this.btnRandom_Click);
            // 
            // chkDepth
            // 
            resources.ApplyResources(this.chkDepth, "chkDepth");
            this.chkDepth.Name = "chkDepth";
            this.chkDepth.UseVisualStyleBackColor = true;
            this.chkDepth.CheckedChanged += new EventHandler(this.chkDepth_CheckedChanged);
            // 
            // chkNext
            // 
            resources.ApplyResources(this.chkNext, "chkNext");
            this.chkNext.Name = "chkNext";
            this.chkNext.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtDepth
            // 
            resources.ApplyResources(this.txtDepth, "txtDepth");
            this.txtDepth.Name = "txtDepth";
            this.txtDepth.ReadOnly = true;
            this.txtDepth.TextChanged += new EventHandler(this.txtDepth_TextChanged);
            this.txtDepth.Leave += new EventHandler(this.txtError_Leave);
            // 
            // FormRebound_Carbide
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(213, 222, 242);
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.txtDepth);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.chkNext);
            this.Controls.Add(this.chkDepth);
            this.Controls.Add(this.btnRandom);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.txtError);
            this.Controls.Add(this.txtBase);
            this.Controls.Add(this.txtAverage);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label24);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRebound_Carbide";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The controls created in InitializeComponent; the txt fields are the reading boxes
        /// collected into textBoxList.
        /// </summary>
        private GroupBox groupBox1;
        private Label label20;
        private Label label21;
        private TextBox txt16;
        private Label label12;
        private TextBox txt15;
        private Label label13;
        private TextBox txt14;
        private Label label14;
        private TextBox txt13;
        private Label label15;
        private TextBox txt12;
        private Label label16;
        private TextBox txt11;
        private Label label17;
        private TextBox txt10;
        private Label label18;
        private TextBox txt09;
        private Label label19;
        private TextBox txt08;
        private Label label8;
        private TextBox txt07;
        private Label label9;
        private TextBox txt06;
        private Label label10;
        private TextBox txt05;
        private Label label11;
        private TextBox txt04;
        private Label label6;
        private TextBox txt03;
        private Label label7;
        private TextBox txt02;
        private Label label5;
        private TextBox txt01;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label lblAreaName;
        private Label label22;
        private TextBox txtAverage;
        private Label label23;
        private TextBox txtError;
        private TextBox txtBase;
        private Label label24;
        private Button btnRandom;
        private CheckBox chkDepth;
        private CheckBox chkNext;
        private Button btnOk;
        private Button btnCancel;
        private Label label1;
        private TextBox txtDepth;
    }

    /// <summary>
    /// Carries the edited area to UpdateAreaData handlers, together with whether chkDepth
    /// (Carbonation) and chkNext (AutoNext) were checked when OK was pressed.
    /// </summary>
    public class UpdateAreaEventArgs : EventArgs
    {
        public AreaData AreaData { get; private set; }
        public bool AutoNext { get; private set; }
        public bool Carbonation { get; private set; }
        public UpdateAreaEventArgs(AreaData areaData, bool cardbonation, bool autoNext)
        {
            this.AreaData = areaData;
            this.Carbonation = cardbonation;
            this.AutoNext = autoNext;
        }
    }
}
