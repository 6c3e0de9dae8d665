/*
 * Estimates a nozzle diameter in millimetres from cylinder count, engine power, reducer pressure
 * and injector type. On load the form copies saved selections and flags from static fields on
 * Form1 into its controls, and the controls' change handlers then fire. The cylinder-list and
 * power-slider handlers store their values in fields, and the reducer list sets the pressure
 * slider to a preset. Calculate reads those fields and the controls, and writes the localized
 * result into labelCalc.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Valsara
{
    public class Calculator : Form
    {
        private IContainer components = null;

        private ComboBox comboBoxCylCalc;

        private Button buttonCalculate;

        private GroupBox groupBoxPowerCalc;

        private Button buttonPowerCalcM;

        private Button buttonPowerCalcP;

        private Label labelPowerCalc;

        private TrackBar trackBarPowerCalc;

        private GroupBox groupBoxReducerCalc;

        private Button buttonReducerCalcM;

        private Button buttonReducerCalcP;

        private Label labelReducerCalc;

        private TrackBar trackBarReducerCalc;

        private CheckBox checkBoxRPM2Calc;

        private CheckBox checkBoxFGCalc;

        private GroupBox groupBoxCylindersCalc;

        private ComboBox comboBoxReducerCalc;

        private Label labelCalc;

        private GroupBox groupBoxRailCalc;

        private ComboBox comboBoxRailCalc;

        /// <summary>
        /// Scratch values used only while formatting the pressure label.
        /// </summary>
        private string strTemp;

        private int len;

        /// <summary>
        /// Divisor for power per cylinder. It starts at 4, which matches list index 1, and changes
        /// only when the cylinder list changes.
        /// </summary>
        private byte BrCylCalc = 4;

        /// <summary>
        /// Engine power in HP, copied from the power slider whenever its value changes.
        /// </summary>
        private ushort PowerCalc;

        /// <summary>
        /// Power per cylinder, found by integer division, so the fraction is dropped.
        /// </summary>
        private ushort PowerCylCalc;

        /// <summary>
        /// Reducer slider value in hundredths of a bar, so 150 means 1.50 bar.
        /// </summary>
        private ushort PressureCalc;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            comboBoxCylCalc = new System.Windows.Forms.ComboBox();
            buttonCalculate = new System.Windows.Forms.Button();
            groupBoxPowerCalc = new System.Windows.Forms.GroupBox();
            buttonPowerCalcM = new System.Windows.Forms.Button();
            buttonPowerCalcP = new System.Windows.Forms.Button();
            labelPowerCalc = new System.Windows.Forms.Label();
            trackBarPowerCalc = new System.Windows.Forms.TrackBar();
            groupBoxReducerCalc = new System.Windows.Forms.GroupBox();
            comboBoxReducerCalc = new System.Windows.Forms.ComboBox();
            buttonReducerCalcM = new System.Windows.Forms.Button();
            buttonReducerCalcP = new System.Windows.Forms.Button();
            labelReducerCalc = new System.Windows.Forms.Label();
            trackBarReducerCalc = new System.Windows.Forms.TrackBar();
            checkBoxRPM2Calc = new System.Windows.Forms.CheckBox();
            checkBoxFGCalc = new System.Windows.Forms.CheckBox();
            groupBoxCylindersCalc = new System.Windows.Forms.GroupBox();
            labelCalc = new System.Windows.Forms.Label();
            groupBoxRailCalc = new System.Windows.Forms.GroupBox();
            comboBoxRailCalc = new System.Windows.Forms.ComboBox();
            groupBoxPowerCalc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)trackBarPowerCalc).BeginInit();
            groupBoxReducerCalc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)trackBarReducerCalc).BeginInit();
            groupBoxCylindersCalc.SuspendLayout();
            groupBoxRailCalc.SuspendLayout();
            SuspendLayout();
            comboBoxCylCalc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxCylCalc.DropDownWidth = 144;
            comboBoxCylCalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            comboBoxCylCalc.FormattingEnabled = true;
            comboBoxCylCalc.Items.AddRange(new object[]
            {
            "3",
            "4",
            "5",
            "6",
            "8"
            });
            comboBoxCylCalc.Location = new System.Drawing.Point(10, 28);
            comboBoxCylCalc.Name = "comboBoxCylCalc";
            comboBoxCylCalc.Size = new System.Drawing.Size(310, 32);
            comboBoxCylCalc.TabIndex = 6;
            comboBoxCylCalc.SelectedIndexChanged += new System.EventHandler(comboBoxCylCalc_SelectedIndexChanged);
            buttonCalculate.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            buttonCalculate.Location = new System.Drawing.Point(171, 587);
            buttonCalculate.Name = "buttonCalculate";
            buttonCalculate.Size = new System.Drawing.Size(190, 38);
            buttonCalculate.TabIndex = 9;
            buttonCalculate.TabStop = false;
            buttonCalculate.Text = "Calculate";
            buttonCalculate.UseCompatibleTextRendering = true;
            buttonCalculate.UseVisualStyleBackColor = true;
            buttonCalculate.Click += new System.EventHandler(buttonCalculate_Click);
            groupBoxPowerCalc.Controls.Add(buttonPowerCalcM);
            groupBoxPowerCalc.Controls.Add(buttonPowerCalcP);
            groupBoxPowerCalc.Controls.Add(labelPowerCalc);
            groupBoxPowerCalc.Controls.Add(trackBarPowerCalc);
            groupBoxPowerCalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            groupBoxPowerCalc.Location = new System.Drawing.Point(12, 95);
            groupBoxPowerCalc.Name = "groupBoxPowerCalc";
            groupBoxPowerCalc.Size = new System.Drawing.Size(329, 130);
            groupBoxPowerCalc.TabIndex = 11;
            groupBoxPowerCalc.TabStop = false;
            groupBoxPowerCalc.Text = "Engine power";
            groupBoxPowerCalc.UseCompatibleTextRendering = true;
            buttonPowerCalcM.Font = new System.Drawing.Font("Microsoft Sans Serif", 36f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            buttonPowerCalcM.Location = new System.Drawing.Point(10, 74);
            buttonPowerCalcM.Name = "buttonPowerCalcM";
            buttonPowerCalcM.Size = new System.Drawing.Size(45, 45);
            buttonPowerCalcM.TabIndex = 0;
            buttonPowerCalcM.TabStop = false;
            buttonPowerCalcM.Text = "-";
            buttonPowerCalcM.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            buttonPowerCalcM.UseVisualStyleBackColor = true;
            buttonPowerCalcM.Click += new System.EventHandler(buttonPowerCalcM_Click);
            buttonPowerCalcP.Font = new System.Drawing.Font("Microsoft Sans Serif", 36f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            buttonPowerCalcP.Location = new System.Drawing.Point(275, 74);
            buttonPowerCalcP.Name = "buttonPowerCalcP";
            buttonPowerCalcP.Size = new System.Drawing.Size(45, 45);
            buttonPowerCalcP.TabIndex = 0;
            buttonPowerCalcP.TabStop = false;
            buttonPowerCalcP.Text = "+";
            buttonPowerCalcP.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            buttonPowerCalcP.UseVisualStyleBackColor = true;
            buttonPowerCalcP.Click += new System.EventHandler(buttonPowerCalcP_Click);
            labelPowerCalc.BackColor = System.Drawing.Color.Black;
            labelPowerCalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            labelPowerCalc.ForeColor = System.Drawing.Color.Red;
            labelPowerCalc.Location = new System.Drawing.Point(71, 74);
            labelPowerCalc.Name = "labelPowerCalc";
            labelPowerCalc.Size = new System.Drawing.Size(190, 45);
            labelPowerCalc.TabIndex = 76;
            labelPowerCalc.Text = "-";
            labelPowerCalc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            trackBarPowerCalc.Location = new System.Drawing.Point(10, 26);
            trackBarPowerCalc.Maximum = 350;
            trackBarPowerCalc.Minimum = 50;
            trackBarPowerCalc.Name = "trackBarPowerCalc";
            trackBarPowerCalc.Size = new System.Drawing.Size(292, 42);
            trackBarPowerCalc.SmallChange = 5;
            trackBarPowerCalc.TabIndex = 4;
            trackBarPowerCalc.TabStop = false;
            trackBarPowerCalc.TickFrequency = 5;
            trackBarPowerCalc.TickStyle = System.Windows.Forms.TickStyle.None;
            trackBarPowerCalc.Value = 50;
            trackBarPowerCalc.ValueChanged += new System.EventHandler(trackBarPowerCalc_ValueChanged);
            groupBoxReducerCalc.Controls.Add(comboBoxReducerCalc);
            groupBoxReducerCalc.Controls.Add(buttonReducerCalcM);
            groupBoxReducerCalc.Controls.Add(buttonReducerCalcP);
            groupBoxReducerCalc.Controls.Add(labelReducerCalc);
            groupBoxReducerCalc.Controls.Add(trackBarReducerCalc);
            groupBoxReducerCalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            groupBoxReducerCalc.Location = new System.Drawing.Point(12, 235);
            groupBoxReducerCalc.Name = "groupBoxReducerCalc";
            groupBoxReducerCalc.Size = new System.Drawing.Size(329, 177);
            groupBoxReducerCalc.TabIndex = 77;
            groupBoxReducerCalc.TabStop = false;
            groupBoxReducerCalc.Text = "Reducer Type  (Pressure)";
            groupBoxReducerCalc.UseCompatibleTextRendering = true;
            comboBoxReducerCalc.BackColor = System.Drawing.SystemColors.Window;
            comboBoxReducerCalc.DropDownHeight = 250;
            comboBoxReducerCalc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxReducerCalc.FormattingEnabled = true;
            comboBoxReducerCalc.IntegralHeight = false;
            comboBoxReducerCalc.Items.AddRange(new object[]
            {
            "GAMA01",
            "TOMASSETO",
            "MOTOR GLP",
            "BRC",
            "ROMANO (CNG)",
            "ZAVOLI ZETA S",
            "VALSARA",
            "REG / OMVL",
            "AutogasItalia",
            "R-UNO",
            "R-DUE"
            });
            comboBoxReducerCalc.Location = new System.Drawing.Point(10, 139);
            comboBoxReducerCalc.Name = "comboBoxReducerCalc";
            comboBoxReducerCalc.Size = new System.Drawing.Size(310, 32);
            comboBoxReducerCalc.TabIndex = 77;
            comboBoxReducerCalc.SelectedIndexChanged += new System.EventHandler(comboBoxReducerCalc_SelectedIndexChanged);
            buttonReducerCalcM.Font = new System.Drawing.Font("Microsoft Sans Serif", 36f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            buttonReducerCalcM.Location = new System.Drawing.Point(10, 74);
            buttonReducerCalcM.Name = "buttonReducerCalcM";
            buttonReducerCalcM.Size = new System.Drawing.Size(45, 45);
            buttonReducerCalcM.TabIndex = 0;
            buttonReducerCalcM.TabStop = false;
            buttonReducerCalcM.Text = "-";
            buttonReducerCalcM.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            buttonReducerCalcM.UseVisualStyleBackColor = true;
            buttonReducerCalcM.Click += new System.EventHandler(buttonReducerCalcM_Click);
            buttonReducerCalcP.Font = new System.Drawing.Font("Microsoft Sans Serif", 36f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            buttonReducerCalcP.Location = new System.Drawing.Point(275, 74);
            buttonReducerCalcP.Name = "buttonReducerCalcP";
            buttonReducerCalcP.Size = new System.Drawing.Size(45, 45);
            buttonReducerCalcP.TabIndex = 0;
            buttonReducerCalcP.TabStop = false;
            buttonReducerCalcP.Text = "+";
            buttonReducerCalcP.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            buttonReducerCalcP.UseVisualStyleBackColor = true;
            buttonReducerCalcP.Click += new System.EventHandler(buttonReducerCalcP_Click);
            labelReducerCalc.BackColor = System.Drawing.Color.Black;
            labelReducerCalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            labelReducerCalc.ForeColor = System.Drawing.Color.Red;
            labelReducerCalc.Location = new System.Drawing.Point(71, 74);
            labelReducerCalc.Name = "labelReducerCalc";
            labelReducerCalc.Size = new System.Drawing.Size(190, 45);
            labelReducerCalc.TabIndex = 76;
            labelReducerCalc.Text = "-";
            labelReducerCalc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            trackBarReducerCalc.Location = new System.Drawing.Point(10, 26);
            trackBarReducerCalc.Maximum = 250;
            trackBarReducerCalc.Minimum = 50;
            trackBarReducerCalc.Name = "trackBarReducerCalc";
            trackBarReducerCalc.Size = new System.Drawing.Size(292, 42);
            trackBarReducerCalc.TabIndex = 4;
            trackBarReducerCalc.TabStop = false;
            trackBarReducerCalc.TickStyle = System.Windows.Forms.TickStyle.None;
            trackBarReducerCalc.Value = 50;
            trackBarReducerCalc.ValueChanged += new System.EventHandler(trackBarReducerCalc_ValueChanged);
            checkBoxRPM2Calc.AutoSize = true;
            checkBoxRPM2Calc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            checkBoxRPM2Calc.Location = new System.Drawing.Point(372, 58);
            checkBoxRPM2Calc.Name = "checkBoxRPM2Calc";
            checkBoxRPM2Calc.Size = new System.Drawing.Size(88, 28);
            checkBoxRPM2Calc.TabIndex = 78;
            checkBoxRPM2Calc.TabStop = false;
            checkBoxRPM2Calc.Text = "RPM/2";
            checkBoxRPM2Calc.UseCompatibleTextRendering = true;
            checkBoxRPM2Calc.UseVisualStyleBackColor = true;
            checkBoxFGCalc.AutoSize = true;
            checkBoxFGCalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            checkBoxFGCalc.Location = new System.Drawing.Point(372, 105);
            checkBoxFGCalc.Name = "checkBoxFGCalc";
            checkBoxFGCalc.Size = new System.Drawing.Size(121, 28);
            checkBoxFGCalc.TabIndex = 79;
            checkBoxFGCalc.Text = "Full Group";
            checkBoxFGCalc.UseCompatibleTextRendering = true;
            checkBoxFGCalc.UseVisualStyleBackColor = true;
            groupBoxCylindersCalc.Controls.Add(comboBoxCylCalc);
            groupBoxCylindersCalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            groupBoxCylindersCalc.Location = new System.Drawing.Point(12, 9);
            groupBoxCylindersCalc.Name = "groupBoxCylindersCalc";
            groupBoxCylindersCalc.Size = new System.Drawing.Size(329, 74);
            groupBoxCylindersCalc.TabIndex = 77;
            groupBoxCylindersCalc.TabStop = false;
            groupBoxCylindersCalc.Text = "Cylinders";
            groupBoxCylindersCalc.UseCompatibleTextRendering = true;
            labelCalc.BackColor = System.Drawing.Color.White;
            labelCalc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            labelCalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            labelCalc.ForeColor = System.Drawing.Color.Red;
            labelCalc.Location = new System.Drawing.Point(12, 505);
            labelCalc.Name = "labelCalc";
            labelCalc.Size = new System.Drawing.Size(507, 76);
            labelCalc.TabIndex = 105;
            labelCalc.UseCompatibleTextRendering = true;
            groupBoxRailCalc.Controls.Add(comboBoxRailCalc);
            groupBoxRailCalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            groupBoxRailCalc.Location = new System.Drawing.Point(12, 423);
            groupBoxRailCalc.Name = "groupBoxRailCalc";
            groupBoxRailCalc.Size = new System.Drawing.Size(329, 74);
            groupBoxRailCalc.TabIndex = 78;
            groupBoxRailCalc.TabStop = false;
            groupBoxRailCalc.Text = "Injector type";
            groupBoxRailCalc.UseCompatibleTextRendering = true;
            comboBoxRailCalc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxRailCalc.DropDownWidth = 144;
            comboBoxRailCalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            comboBoxRailCalc.FormattingEnabled = true;
            comboBoxRailCalc.Items.AddRange(new object[]
            {
            "RAIL 3 Ohm",
            "RAIL 2 Ohm",
            "RAIL 1.5 Ohm",
            "RAIL 1 Ohm",
            "MATRIX",
            "SIGMA 3 Ohm",
            "HORIZON",
            "DELTA 3 Ohm"
            });
            comboBoxRailCalc.Location = new System.Drawing.Point(10, 28);
            comboBoxRailCalc.Name = "comboBoxRailCalc";
            comboBoxRailCalc.Size = new System.Drawing.Size(310, 32);
            comboBoxRailCalc.TabIndex = 6;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(531, 628);
            Controls.Add(groupBoxRailCalc);
            Controls.Add(labelCalc);
            Controls.Add(groupBoxCylindersCalc);
            Controls.Add(checkBoxFGCalc);
            Controls.Add(checkBoxRPM2Calc);
            Controls.Add(groupBoxReducerCalc);
            Controls.Add(groupBoxPowerCalc);
            Controls.Add(buttonCalculate);
            Name = "Calculator";
            Text = "Calculator";
            Load += new System.EventHandler(Calculator_Load);
            groupBoxPowerCalc.ResumeLayout(false);
            groupBoxPowerCalc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)trackBarPowerCalc).EndInit();
            groupBoxReducerCalc.ResumeLayout(false);
            groupBoxReducerCalc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)trackBarReducerCalc).EndInit();
            groupBoxCylindersCalc.ResumeLayout(false);
            groupBoxRailCalc.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        public Calculator()
        {
            InitializeComponent();
        }

        private void Calculator_Load(object sender, EventArgs e)
        {
            // A negative saved index means there is no saved choice, so a default is used. Index 1
            // is "4", which matches the starting BrCylCalc.
            if (Form1.CBC_SI >= 0)
            {
                comboBoxCylCalc.SelectedIndex = Form1.CBC_SI;
            }
            else
            {
                comboBoxCylCalc.SelectedIndex = 1;
            }
            if (Form1.CBR_SI >= 0)
            {
                comboBoxReducerCalc.SelectedIndex = Form1.CBR_SI;
            }
            else
            {
                comboBoxReducerCalc.SelectedIndex = 0;
            }
            if (Form1.CBRa_SI >= 0)
            {
                comboBoxRailCalc.SelectedIndex = Form1.CBRa_SI;
            }
            else
            {
                comboBoxRailCalc.SelectedIndex = 0;
            }
            // Maps the saved power index to a slider value. Every entry is within the slider's
            // range of 50 to 350, but the index must be below 7.
            short[] powers = new short[]
            {
                60,
                80,
                120,
                180,
                220,
                280,
                330
            };
            if (Form1.CBP_SI >= 0)
            {
                trackBarPowerCalc.Value = powers[Form1.CBP_SI];
            }
            else
            {
                trackBarPowerCalc.Value = 100;
            }
            if (Form1.FL_RPM2)
            {
                checkBoxRPM2Calc.CheckState = CheckState.Checked;
            }
            else
            {
                checkBoxRPM2Calc.CheckState = CheckState.Unchecked;
            }
            if (Form1.FL_FG)
            {
                checkBoxFGCalc.CheckState = CheckState.Checked;
            }
            else
            {
                checkBoxFGCalc.CheckState = CheckState.Unchecked;
            }
            labelCalc.Text = "";
            // Captions come from Form1.Languages, indexed by the selected language and a string
            // id.
            groupBoxCylindersCalc.Text = Form1.Languages[Form1.SelLang, 23];
            groupBoxPowerCalc.Text = Form1.Languages[Form1.SelLang, 22];
            groupBoxReducerCalc.Text = Form1.Languages[Form1.SelLang, 173];
            buttonCalculate.Text = Form1.Languages[Form1.SelLang, 174];
            checkBoxFGCalc.Text = Form1.Languages[Form1.SelLang, 92];
        }

        private void comboBoxCylCalc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Must list the same counts in the same order as comboBoxCylCalc's items.
            byte[] cylinders = new byte[]
            {
                3,
                4,
                5,
                6,
                8
            };
            // SelectedIndex is -1 when nothing is selected, and indexing with it would throw.
            if (comboBoxCylCalc.SelectedIndex >= 0)
            {
                BrCylCalc = cylinders[comboBoxCylCalc.SelectedIndex];
            }
        }

        private void trackBarPowerCalc_ValueChanged(object sender, EventArgs e)
        {
            PowerCalc = (ushort)trackBarPowerCalc.Value;
            labelPowerCalc.Text = trackBarPowerCalc.Value + " HP";
        }

        private void buttonPowerCalcM_Click(object sender, EventArgs e)
        {
            // Setting Value outside Minimum..Maximum throws, so each button stops at the slider's
            // limit.
            if (trackBarPowerCalc.Value > trackBarPowerCalc.Minimum)
            {
                trackBarPowerCalc.Value--;
            }
        }

        private void buttonPowerCalcP_Click(object sender, EventArgs e)
        {
            if (trackBarPowerCalc.Value < trackBarPowerCalc.Maximum)
            {
                trackBarPowerCalc.Value++;
            }
        }

        private void trackBarReducerCalc_ValueChanged(object sender, EventArgs e)
        {
            PressureCalc = (ushort)trackBarReducerCalc.Value;
            // Pads the value to two decimals. For 200 the text is "2", length 1, which becomes
            // "2.00". For 150 the text is "1.5", length 3, which becomes "1.50". For 125 the text
            // is "1.25" and stays unchanged.
            strTemp = Convert.ToString(trackBarReducerCalc.Value / 100f);
            len = strTemp.Length;
            if (len > 4)
            {
                len = 4;
            }
            if (len == 1)
            {
                len = 4;
                strTemp += ".00";
            }
            if (len == 3)
            {
                len = 4;
                strTemp += "0";
            }
            labelReducerCalc.Text = strTemp + " Bar";
        }

        private void buttonReducerCalcM_Click(object sender, EventArgs e)
        {
            if (trackBarReducerCalc.Value > trackBarReducerCalc.Minimum)
            {
                trackBarReducerCalc.Value--;
            }
        }

        private void buttonReducerCalcP_Click(object sender, EventArgs e)
        {
            if (trackBarReducerCalc.Value < trackBarReducerCalc.Maximum)
            {
                trackBarReducerCalc.Value++;
            }
        }

        private void comboBoxReducerCalc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Preset pressures in hundredths of a bar, parallel to the reducer list items. Setting
            // the slider fires its ValueChanged handler, which updates the label.
            int[] pressures = new int[]
            {
                150,
                130,
                160,
                150,
                180,
                140,
                110,
                120,
                100,
                120,
                150
            };
            if (comboBoxReducerCalc.SelectedIndex >= 0)
            {
                trackBarReducerCalc.Value = pressures[comboBoxReducerCalc.SelectedIndex];
            }
        }

        private void buttonCalculate_Click(object sender, EventArgs e)
        {
            // Power per cylinder in HP. The result takes the nozzle at the first threshold that is
            // not exceeded. The last value, 200, stops the loop in range, since the largest case
            // is 350/3 = 116.
            float[] cylinderPowerThresholds = new float[]
            {
            15f,
            20f,
            25f,
            30f,
            35f,
            40f,
            45f,
            50f,
            200f
            };
            float[] nozzleDiameters = new float[]
            {
            1.4f,
            1.6f,
            1.8f,
            2f,
            2.2f,
            2.4f,
            2.6f,
            2.8f,
            3f
            };
            // Example: 120 HP over 4 cylinders gives 30. That exceeds 25 but not 30, so step is 3
            // and the diameter is 2.0 mm.
            PowerCylCalc = (ushort)(PowerCalc / BrCylCalc);
            byte step = 0;
            while (PowerCylCalc > cylinderPowerThresholds[step])
            {
                step += 1;
            }
            float diameter = nozzleDiameters[step];
            // Pressure below 1.50 bar widens the nozzle and pressure above it narrows it. At 1.10
            // bar: (150-110)/100*0.67 = 0.268, so 2.0 becomes 2.268, which rounds to 2.3.
            float pressureCorrection = (150 - trackBarReducerCalc.Value) / 100f;
            pressureCorrection *= 0.67f;
            diameter += pressureCorrection;
            diameter = (float)Math.Round(diameter, 1);
            // Takes 0.2 off only when RPM/2 is on and Full Group is off.
            if (checkBoxRPM2Calc.CheckState == CheckState.Checked && checkBoxFGCalc.CheckState == CheckState.Unchecked)
            {
                diameter -= 0.2f;
            }
            // Index 7 is "DELTA 3 Ohm". It takes 0.4 off, with 1.5 mm as the floor.
            if (comboBoxRailCalc.SelectedIndex == 7)
            {
                diameter -= 0.4f;
                if (diameter < 1.5)
                {
                    diameter = 1.5f;
                }
            }
            labelCalc.Text = Form1.Languages[Form1.SelLang, 175] + Convert.ToString(diameter) + " mm";
        }
    }
}
