using System;
using System.Drawing;
using System.Windows.Forms;
using Valsara.Properties;

namespace Valsara {
    public partial class Form1 {
        private void InitializeComponentPart4() {
            labelOneFour.Location = new Point(11, 58);
            labelOneFour.Name = "labelOneFour";
            labelOneFour.Size = new Size(50, 24);
            labelOneFour.TabIndex = 78;
            labelOneFour.Text = "1 / 4";
            //
            // trackBarReserve
            //
            trackBarReserve.AutoSize = false;
            trackBarReserve.LargeChange = 10;
            trackBarReserve.Location = new Point(110, 27);
            trackBarReserve.Maximum = 255;
            trackBarReserve.Name = "trackBarReserve";
            trackBarReserve.Size = new Size(143, 25);
            trackBarReserve.TabIndex = 77;
            trackBarReserve.TickStyle = TickStyle.None;
            trackBarReserve.ValueChanged += trackBarReserve_ValueChanged;
            //
            // labelReserve
            //
            labelReserve.AutoSize = true;
            labelReserve.Location = new Point(11, 29);
            labelReserve.Name = "labelReserve";
            labelReserve.Size = new Size(87, 24);
            labelReserve.TabIndex = 0;
            labelReserve.Text = "Reserve";
            //
            // groupBoxRPMPtoG
            //
            groupBoxRPMPtoG.Controls.Add(buttonRPMPtoGM);
            groupBoxRPMPtoG.Controls.Add(buttonRPMPtoGP);
            groupBoxRPMPtoG.Controls.Add(labelRPMPtoG);
            groupBoxRPMPtoG.Controls.Add(trackBarRPMPtoG);
            groupBoxRPMPtoG.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            groupBoxRPMPtoG.Location = new Point(0, 132);
            groupBoxRPMPtoG.Name = "groupBoxRPMPtoG";
            groupBoxRPMPtoG.Size = new Size(382, 120);
            groupBoxRPMPtoG.TabIndex = 89;
            groupBoxRPMPtoG.TabStop = false;
            groupBoxRPMPtoG.Text = "Switchover RPM Petrol to Gas";
            groupBoxRPMPtoG.Visible = false;
            //
            // buttonRPMPtoGM
            //
            buttonRPMPtoGM.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Regular, GraphicsUnit.Point,
                ((byte)(204)));
            buttonRPMPtoGM.Location = new Point(6, 60);
            buttonRPMPtoGM.Name = "buttonRPMPtoGM";
            buttonRPMPtoGM.Size = new Size(56, 56);
            buttonRPMPtoGM.TabIndex = 0;
            buttonRPMPtoGM.TabStop = false;
            buttonRPMPtoGM.Text = "-";
            buttonRPMPtoGM.TextAlign = ContentAlignment.TopCenter;
            buttonRPMPtoGM.UseVisualStyleBackColor = true;
            buttonRPMPtoGM.Click += buttonRPMPtoGM_Click;
            //
            // buttonRPMPtoGP
            //
            buttonRPMPtoGP.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Regular, GraphicsUnit.Point,
                ((byte)(204)));
            buttonRPMPtoGP.Location = new Point(320, 60);
            buttonRPMPtoGP.Name = "buttonRPMPtoGP";
            buttonRPMPtoGP.Size = new Size(56, 56);
            buttonRPMPtoGP.TabIndex = 0;
            buttonRPMPtoGP.TabStop = false;
            buttonRPMPtoGP.Text = "+";
            buttonRPMPtoGP.TextAlign = ContentAlignment.TopCenter;
            buttonRPMPtoGP.UseVisualStyleBackColor = true;
            buttonRPMPtoGP.Click += buttonRPMPtoGP_Click;
            //
            // labelRPMPtoG
            //
            labelRPMPtoG.BackColor = Color.Black;
            labelRPMPtoG.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            labelRPMPtoG.ForeColor = Color.Yellow;
            labelRPMPtoG.Location = new Point(80, 60);
            labelRPMPtoG.Name = "labelRPMPtoG";
            labelRPMPtoG.Size = new Size(222, 56);
            labelRPMPtoG.TabIndex = 76;
            labelRPMPtoG.Text = "-";
            labelRPMPtoG.TextAlign = ContentAlignment.MiddleCenter;
            //
            // trackBarRPMPtoG
            //
            trackBarRPMPtoG.AutoSize = false;
            trackBarRPMPtoG.LargeChange = 1;
            trackBarRPMPtoG.Location = new Point(11, 28);
            trackBarRPMPtoG.Maximum = 31;
            trackBarRPMPtoG.Minimum = 10;
            trackBarRPMPtoG.Name = "trackBarRPMPtoG";
            trackBarRPMPtoG.Size = new Size(336, 30);
            trackBarRPMPtoG.TabIndex = 1;
            trackBarRPMPtoG.TickStyle = TickStyle.None;
            trackBarRPMPtoG.Value = 10;
            trackBarRPMPtoG.ValueChanged += trackBarRPMPtoG_ValueChanged;
            //
            // groupBoxSensorLevel
            //
            groupBoxSensorLevel.Controls.Add(comboBoxSensorLevel);
            groupBoxSensorLevel.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            groupBoxSensorLevel.Location = new Point(385, 3);
            groupBoxSensorLevel.Name = "groupBoxSensorLevel";
            groupBoxSensorLevel.Size = new Size(380, 62);
            groupBoxSensorLevel.TabIndex = 84;
            groupBoxSensorLevel.TabStop = false;
            groupBoxSensorLevel.Text = "Type of GAS Sensor Level";
            groupBoxSensorLevel.Visible = false;
            //
            // comboBoxSensorLevel
            //
            comboBoxSensorLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxSensorLevel.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            comboBoxSensorLevel.ForeColor = Color.Red;
            comboBoxSensorLevel.FormattingEnabled = true;
            comboBoxSensorLevel.Location = new Point(15, 25);
            comboBoxSensorLevel.Name = "comboBoxSensorLevel";
            comboBoxSensorLevel.Size = new Size(358, 33);
            comboBoxSensorLevel.TabIndex = 0;
            comboBoxSensorLevel.SelectedIndexChanged += comboBoxSensorLevel_SelectedIndexChanged;
            //
            // pictureBoxBENZINLevel
            //
            pictureBoxBENZINLevel.Image = Resources.Red_On;
            pictureBoxBENZINLevel.Location = new Point(732, 212);
            pictureBoxBENZINLevel.Name = "pictureBoxBENZINLevel";
            pictureBoxBENZINLevel.Size = new Size(24, 24);
            pictureBoxBENZINLevel.TabIndex = 98;
            pictureBoxBENZINLevel.TabStop = false;
            pictureBoxBENZINLevel.Visible = false;
            //
            // labelCurrentLevel
            //
            labelCurrentLevel.AutoSize = true;
            labelCurrentLevel.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            labelCurrentLevel.Location = new Point(396, 67);
            labelCurrentLevel.Name = "labelCurrentLevel";
            labelCurrentLevel.Size = new Size(203, 24);
            labelCurrentLevel.TabIndex = 84;
            labelCurrentLevel.Text = "Real time level value";
            labelCurrentLevel.Visible = false;
            //
            // pictureBoxGASLevel
            //
            pictureBoxGASLevel.Image = Resources.Green_Off;
            pictureBoxGASLevel.Location = new Point(732, 236);
            pictureBoxGASLevel.Name = "pictureBoxGASLevel";
            pictureBoxGASLevel.Size = new Size(24, 24);
            pictureBoxGASLevel.TabIndex = 97;
            pictureBoxGASLevel.TabStop = false;
            pictureBoxGASLevel.Visible = false;
            //
            // labelCurrentLevelShow
            //
            labelCurrentLevelShow.BackColor = Color.Black;
            labelCurrentLevelShow.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            labelCurrentLevelShow.ForeColor = Color.Yellow;
            labelCurrentLevelShow.Location = new Point(686, 65);
            labelCurrentLevelShow.Name = "labelCurrentLevelShow";
            labelCurrentLevelShow.Size = new Size(79, 36);
            labelCurrentLevelShow.TabIndex = 92;
            labelCurrentLevelShow.Text = "0,00V";
            labelCurrentLevelShow.TextAlign = ContentAlignment.MiddleCenter;
            labelCurrentLevelShow.Visible = false;
            //
            // pictureBoxThreeFour
            //
            pictureBoxThreeFour.Image = Resources.Yellow_On;
            pictureBoxThreeFour.Location = new Point(732, 138);
            pictureBoxThreeFour.Name = "pictureBoxThreeFour";
            pictureBoxThreeFour.Size = new Size(24, 24);
            pictureBoxThreeFour.TabIndex = 96;
            pictureBoxThreeFour.TabStop = false;
            pictureBoxThreeFour.Visible = false;
            //
            // pictureBoxFourFour
            //
            pictureBoxFourFour.Image = Resources.Yellow_Off;
            pictureBoxFourFour.Location = new Point(732, 114);
            pictureBoxFourFour.Name = "pictureBoxFourFour";
            pictureBoxFourFour.Size = new Size(24, 24);
            pictureBoxFourFour.TabIndex = 93;
            pictureBoxFourFour.TabStop = false;
            pictureBoxFourFour.Visible = false;
            //
            // pictureBoxTwoFour
            //
            pictureBoxTwoFour.Image = Resources.Yellow_On;
            pictureBoxTwoFour.Location = new Point(732, 162);
            pictureBoxTwoFour.Name = "pictureBoxTwoFour";
            pictureBoxTwoFour.Size = new Size(24, 24);
            pictureBoxTwoFour.TabIndex = 95;
            pictureBoxTwoFour.TabStop = false;
            pictureBoxTwoFour.Visible = false;
            //
            // pictureBoxOneFour
            //
            pictureBoxOneFour.Image = Resources.Yellow_On;
            pictureBoxOneFour.Location = new Point(732, 187);
            pictureBoxOneFour.Name = "pictureBoxOneFour";
            pictureBoxOneFour.Size = new Size(24, 24);
            pictureBoxOneFour.TabIndex = 94;
            pictureBoxOneFour.TabStop = false;
            pictureBoxOneFour.Visible = false;
            //
            // groupBoxRPMGtoP
            //
            groupBoxRPMGtoP.Controls.Add(buttonRPMGtoPM);
            groupBoxRPMGtoP.Controls.Add(buttonRPMGtoPP);
            groupBoxRPMGtoP.Controls.Add(labelRPMGtoP);
            groupBoxRPMGtoP.Controls.Add(trackBarRPMGtoP);
            groupBoxRPMGtoP.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            groupBoxRPMGtoP.Location = new Point(0, 3);
            groupBoxRPMGtoP.Name = "groupBoxRPMGtoP";
            groupBoxRPMGtoP.Size = new Size(382, 120);
            groupBoxRPMGtoP.TabIndex = 81;
            groupBoxRPMGtoP.TabStop = false;
            groupBoxRPMGtoP.Text = "Switchover RPM Gas to Petrol";
            groupBoxRPMGtoP.Visible = false;
            //
            // buttonRPMGtoPM
            //
            buttonRPMGtoPM.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Regular, GraphicsUnit.Point,
                ((byte)(204)));
            buttonRPMGtoPM.Location = new Point(6, 60);
            buttonRPMGtoPM.Name = "buttonRPMGtoPM";
            buttonRPMGtoPM.Size = new Size(56, 56);
            buttonRPMGtoPM.TabIndex = 0;
            buttonRPMGtoPM.TabStop = false;
            buttonRPMGtoPM.Text = "-";
            buttonRPMGtoPM.TextAlign = ContentAlignment.TopCenter;
            buttonRPMGtoPM.UseVisualStyleBackColor = true;
            buttonRPMGtoPM.Click += buttonRPMGtoPM_Click;
            //
            // buttonRPMGtoPP
            //
            buttonRPMGtoPP.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Regular, GraphicsUnit.Point,
                ((byte)(204)));
            buttonRPMGtoPP.Location = new Point(320, 60);
            buttonRPMGtoPP.Name = "buttonRPMGtoPP";
            buttonRPMGtoPP.Size = new Size(56, 56);
            buttonRPMGtoPP.TabIndex = 0;
            buttonRPMGtoPP.TabStop = false;
            buttonRPMGtoPP.Text = "+";
            buttonRPMGtoPP.TextAlign = ContentAlignment.TopCenter;
            buttonRPMGtoPP.UseVisualStyleBackColor = true;
            buttonRPMGtoPP.Click += buttonRPMGtoPP_Click;
            //
            // labelRPMGtoP
            //
            labelRPMGtoP.BackColor = Color.Black;
            labelRPMGtoP.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            labelRPMGtoP.ForeColor = Color.Yellow;
            labelRPMGtoP.Location = new Point(80, 60);
            labelRPMGtoP.Name = "labelRPMGtoP";
            labelRPMGtoP.Size = new Size(222, 56);
            labelRPMGtoP.TabIndex = 76;
            labelRPMGtoP.Text = "-";
            labelRPMGtoP.TextAlign = ContentAlignment.MiddleCenter;
            //
            // trackBarRPMGtoP
            //
            trackBarRPMGtoP.AutoSize = false;
            trackBarRPMGtoP.LargeChange = 1;
            trackBarRPMGtoP.Location = new Point(11, 28);
            trackBarRPMGtoP.Maximum = 81;
            trackBarRPMGtoP.Minimum = 20;
            trackBarRPMGtoP.Name = "trackBarRPMGtoP";
            trackBarRPMGtoP.Size = new Size(336, 30);
            trackBarRPMGtoP.TabIndex = 1;
            trackBarRPMGtoP.TickStyle = TickStyle.None;
            trackBarRPMGtoP.Value = 20;
            trackBarRPMGtoP.ValueChanged += trackBarRPMGtoP_ValueChanged;
            //
            // tabPageAdv2
            //
            tabPageAdv2.Controls.Add(groupBoxMilSecPPH);
            tabPageAdv2.Controls.Add(groupBoxTimeCyl);
            tabPageAdv2.Controls.Add(groupBoxPPH);
            tabPageAdv2.Controls.Add(groupBoxSecPPH);
            tabPageAdv2.Controls.Add(groupBoxStartPulse);
            tabPageAdv2.Location = new Point(4, 34);
            tabPageAdv2.Name = "tabPageAdv2";
            tabPageAdv2.Padding = new Padding(3);
            tabPageAdv2.Size = new Size(765, 382);
            tabPageAdv2.TabIndex = 1;
            tabPageAdv2.Text = "Advance2";
            tabPageAdv2.UseVisualStyleBackColor = true;
            //
            // groupBoxMilSecPPH
            //
            groupBoxMilSecPPH.Controls.Add(buttonMilSecPPHM);
            groupBoxMilSecPPH.Controls.Add(buttonMilSecPPHP);
            groupBoxMilSecPPH.Controls.Add(labelMilSecPPH);
            groupBoxMilSecPPH.Controls.Add(trackBarMilSecPPH);
            groupBoxMilSecPPH.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            groupBoxMilSecPPH.Location = new Point(0, 203);
            groupBoxMilSecPPH.Name = "groupBoxMilSecPPH";
            groupBoxMilSecPPH.Size = new Size(382, 172);
            groupBoxMilSecPPH.TabIndex = 87;
            groupBoxMilSecPPH.TabStop = false;
            groupBoxMilSecPPH.Text = "Инжекторно време след Принудителен празен ход (ms.)";
            groupBoxMilSecPPH.Visible = false;
            //
            // buttonMilSecPPHM
            //
            buttonMilSecPPHM.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Regular, GraphicsUnit.Point,
                ((byte)(204)));
            buttonMilSecPPHM.Location = new Point(6, 110);
            buttonMilSecPPHM.Name = "buttonMilSecPPHM";
            buttonMilSecPPHM.Size = new Size(56, 56);
            buttonMilSecPPHM.TabIndex = 0;
            buttonMilSecPPHM.TabStop = false;
            buttonMilSecPPHM.Text = "-";
            buttonMilSecPPHM.TextAlign = ContentAlignment.TopCenter;
            buttonMilSecPPHM.UseVisualStyleBackColor = true;
            buttonMilSecPPHM.Click += buttonMilSecPPHM_Click;
            //
            // buttonMilSecPPHP
            //
            buttonMilSecPPHP.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Regular, GraphicsUnit.Point,
                ((byte)(204)));
            buttonMilSecPPHP.Location = new Point(320, 110);
            buttonMilSecPPHP.Name = "buttonMilSecPPHP";
            buttonMilSecPPHP.Size = new Size(56, 56);
            buttonMilSecPPHP.TabIndex = 0;
            buttonMilSecPPHP.TabStop = false;
            buttonMilSecPPHP.Text = "+";
            buttonMilSecPPHP.TextAlign = ContentAlignment.TopCenter;
            buttonMilSecPPHP.UseVisualStyleBackColor = true;
            buttonMilSecPPHP.Click += buttonMilSecPPHP_Click;
            //
            // labelMilSecPPH
            //
            labelMilSecPPH.BackColor = Color.Black;
            labelMilSecPPH.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            labelMilSecPPH.ForeColor = Color.Lime;
            labelMilSecPPH.Location = new Point(80, 110);
            labelMilSecPPH.Name = "labelMilSecPPH";
            labelMilSecPPH.Size = new Size(222, 56);
            labelMilSecPPH.TabIndex = 76;
            labelMilSecPPH.Text = "-";
            labelMilSecPPH.TextAlign = ContentAlignment.MiddleCenter;
            //
            // trackBarMilSecPPH
            //
            trackBarMilSecPPH.LargeChange = 1;
            trackBarMilSecPPH.Location = new Point(11, 64);
            trackBarMilSecPPH.Maximum = 250;
            trackBarMilSecPPH.Name = "trackBarMilSecPPH";
            trackBarMilSecPPH.Size = new Size(347, 42);
            trackBarMilSecPPH.TabIndex = 1;
            trackBarMilSecPPH.TickStyle = TickStyle.None;
            trackBarMilSecPPH.ValueChanged += trackBarMilSecPPH_ValueChanged;
            //
            // groupBoxTimeCyl
            //
            groupBoxTimeCyl.Controls.Add(buttonTimeCylM);
            groupBoxTimeCyl.Controls.Add(buttonTimeCylP);
            groupBoxTimeCyl.Controls.Add(labelTimeCyl);
            groupBoxTimeCyl.Controls.Add(trackBarTimeCyl);
            groupBoxTimeCyl.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            groupBoxTimeCyl.Location = new Point(385, 4);
            groupBoxTimeCyl.Name = "groupBoxTimeCyl";
            groupBoxTimeCyl.Size = new Size(380, 130);
            groupBoxTimeCyl.TabIndex = 90;
            groupBoxTimeCyl.TabStop = false;
            groupBoxTimeCyl.Text = "Време за превкл. на цилиндрите";
            groupBoxTimeCyl.Visible = false;
            //
            // buttonTimeCylM
            //
            buttonTimeCylM.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Regular, GraphicsUnit.Point,
                ((byte)(204)));
            buttonTimeCylM.Location = new Point(6, 73);
            buttonTimeCylM.Name = "buttonTimeCylM";
            buttonTimeCylM.Size = new Size(56, 56);
            buttonTimeCylM.TabIndex = 0;
            buttonTimeCylM.TabStop = false;
            buttonTimeCylM.Text = "-";
            buttonTimeCylM.TextAlign = ContentAlignment.TopCenter;
            buttonTimeCylM.UseVisualStyleBackColor = true;
            buttonTimeCylM.Click += buttonTimeCylM_Click;
            //
            // buttonTimeCylP
            //
            buttonTimeCylP.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Regular, GraphicsUnit.Point,
                ((byte)(204)));
            buttonTimeCylP.Location = new Point(318, 73);
            buttonTimeCylP.Name = "buttonTimeCylP";
            buttonTimeCylP.Size = new Size(56, 56);
            buttonTimeCylP.TabIndex = 0;
            buttonTimeCylP.TabStop = false;
            buttonTimeCylP.Text = "+";
            buttonTimeCylP.TextAlign = ContentAlignment.TopCenter;
            buttonTimeCylP.UseVisualStyleBackColor = true;
            buttonTimeCylP.Click += buttonTimeCylP_Click;
            //
            // labelTimeCyl
            //
            labelTimeCyl.BackColor = Color.Black;
            labelTimeCyl.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            labelTimeCyl.ForeColor = Color.Lime;
            labelTimeCyl.Location = new Point(80, 73);
            labelTimeCyl.Name = "labelTimeCyl";
            labelTimeCyl.Size = new Size(222, 56);
            labelTimeCyl.TabIndex = 76;
            labelTimeCyl.Text = "-";
            labelTimeCyl.TextAlign = ContentAlignment.MiddleCenter;
            //
            // trackBarTimeCyl
            //
            trackBarTimeCyl.LargeChange = 1;
            trackBarTimeCyl.Location = new Point(11, 28);
            trackBarTimeCyl.Maximum = 21;
            trackBarTimeCyl.Minimum = 1;
            trackBarTimeCyl.Name = "trackBarTimeCyl";
            trackBarTimeCyl.Size = new Size(336, 42);
            trackBarTimeCyl.TabIndex = 1;
            trackBarTimeCyl.TickStyle = TickStyle.None;
            trackBarTimeCyl.Value = 1;
            trackBarTimeCyl.ValueChanged += trackBarTimeCyl_ValueChanged;
            //
            // groupBoxPPH
            //
            groupBoxPPH.Controls.Add(numericUpDownPPH);
            groupBoxPPH.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            groupBoxPPH.Location = new Point(385, 290);
            groupBoxPPH.Name = "groupBoxPPH";
            groupBoxPPH.Size = new Size(380, 85);
            groupBoxPPH.TabIndex = 82;
            groupBoxPPH.TabStop = false;
            groupBoxPPH.Text = "Тактове на бензин при излизане от принудителен празен ход";
            groupBoxPPH.Visible = false;
            //
            // numericUpDownPPH
            //
            numericUpDownPPH.Location = new Point(11, 49);
            numericUpDownPPH.Maximum = new decimal(new[] {
                7,
                0,
                0,
                0});
            numericUpDownPPH.Name = "numericUpDownPPH";
            numericUpDownPPH.Size = new Size(143, 29);
            numericUpDownPPH.TabIndex = 83;
            numericUpDownPPH.ValueChanged += numericUpDownPPH_ValueChanged;
            //
            // groupBoxSecPPH
            //
            groupBoxSecPPH.Controls.Add(buttonSecPPHM);
            groupBoxSecPPH.Controls.Add(buttonSecPPHP);
            groupBoxSecPPH.Controls.Add(labelSecPPH);
            groupBoxSecPPH.Controls.Add(trackBarSecPPH);
            groupBoxSecPPH.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            groupBoxSecPPH.Location = new Point(0, 4);
            groupBoxSecPPH.Name = "groupBoxSecPPH";
            groupBoxSecPPH.Size = new Size(382, 172);
            groupBoxSecPPH.TabIndex = 86;
            groupBoxSecPPH.TabStop = false;
            groupBoxSecPPH.Text = "Време на работа след Принудителен празен ход (Sec.)";
            groupBoxSecPPH.Visible = false;
            //
            // buttonSecPPHM
            //
            buttonSecPPHM.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Regular, GraphicsUnit.Point,
                ((byte)(204)));
            buttonSecPPHM.Location = new Point(6, 110);
            buttonSecPPHM.Name = "buttonSecPPHM";
            buttonSecPPHM.Size = new Size(56, 56);
            buttonSecPPHM.TabIndex = 0;
            buttonSecPPHM.TabStop = false;
            buttonSecPPHM.Text = "-";
            buttonSecPPHM.TextAlign = ContentAlignment.TopCenter;
            buttonSecPPHM.UseVisualStyleBackColor = true;
            buttonSecPPHM.Click += buttonSecPPHM_Click;
            //
            // buttonSecPPHP
            //
            buttonSecPPHP.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Regular, GraphicsUnit.Point,
                ((byte)(204)));
            buttonSecPPHP.Location = new Point(320, 110);
            buttonSecPPHP.Name = "buttonSecPPHP";
            buttonSecPPHP.Size = new Size(56, 56);
            buttonSecPPHP.TabIndex = 0;
            buttonSecPPHP.TabStop = false;
            buttonSecPPHP.Text = "+";
            buttonSecPPHP.TextAlign = ContentAlignment.TopCenter;
            buttonSecPPHP.UseVisualStyleBackColor = true;
            buttonSecPPHP.Click += buttonSecPPHP_Click;
            //
            // labelSecPPH
            //
            labelSecPPH.BackColor = Color.Black;
            labelSecPPH.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            labelSecPPH.ForeColor = Color.Lime;
            labelSecPPH.Location = new Point(80, 110);
            labelSecPPH.Name = "labelSecPPH";
            labelSecPPH.Size = new Size(222, 56);
            labelSecPPH.TabIndex = 76;
            labelSecPPH.Text = "-";
            labelSecPPH.TextAlign = ContentAlignment.MiddleCenter;
            //
            // trackBarSecPPH
            //
            trackBarSecPPH.LargeChange = 1;
            trackBarSecPPH.Location = new Point(11, 64);
            trackBarSecPPH.Name = "trackBarSecPPH";
            trackBarSecPPH.Size = new Size(347, 42);
            trackBarSecPPH.TabIndex = 1;
            trackBarSecPPH.TickStyle = TickStyle.None;
            trackBarSecPPH.ValueChanged += trackBarSecPPH_ValueChanged;
            //
            // groupBoxStartPulse
            //
            groupBoxStartPulse.Controls.Add(buttonStartPulseM);
            groupBoxStartPulse.Controls.Add(buttonStartPulseP);
            groupBoxStartPulse.Controls.Add(labelStartPulse);
            groupBoxStartPulse.Controls.Add(trackBarStartPulse);
            groupBoxStartPulse.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            groupBoxStartPulse.Location = new Point(385, 147);
            groupBoxStartPulse.Name = "groupBoxStartPulse";
            groupBoxStartPulse.Size = new Size(380, 130);
            groupBoxStartPulse.TabIndex = 99;
            groupBoxStartPulse.TabStop = false;
            groupBoxStartPulse.Text = "Start pusle Gas injector (ms.)";
            groupBoxStartPulse.Visible = false;
            //
            // buttonStartPulseM
            //
            buttonStartPulseM.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Regular, GraphicsUnit.Point,
                ((byte)(204)));
            buttonStartPulseM.Location = new Point(6, 73);
            buttonStartPulseM.Name = "buttonStartPulseM";
            buttonStartPulseM.Size = new Size(56, 56);
            buttonStartPulseM.TabIndex = 0;
            buttonStartPulseM.TabStop = false;
            buttonStartPulseM.Text = "-";
            buttonStartPulseM.TextAlign = ContentAlignment.TopCenter;
            buttonStartPulseM.UseVisualStyleBackColor = true;
            buttonStartPulseM.Click += buttonStartPulseM_Click;
            //
            // buttonStartPulseP
            //
            buttonStartPulseP.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Regular, GraphicsUnit.Point,
                ((byte)(204)));
            buttonStartPulseP.Location = new Point(318, 73);
            buttonStartPulseP.Name = "buttonStartPulseP";
            buttonStartPulseP.Size = new Size(56, 56);
            buttonStartPulseP.TabIndex = 0;
            buttonStartPulseP.TabStop = false;
            buttonStartPulseP.Text = "+";
            buttonStartPulseP.TextAlign = ContentAlignment.TopCenter;
            buttonStartPulseP.UseVisualStyleBackColor = true;
            buttonStartPulseP.Click += buttonStartPulseP_Click;
            //
            // labelStartPulse
            //
            labelStartPulse.BackColor = Color.Black;
            labelStartPulse.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            labelStartPulse.ForeColor = Color.Lime;
            labelStartPulse.Location = new Point(80, 73);
            labelStartPulse.Name = "labelStartPulse";
            labelStartPulse.Size = new Size(222, 56);
            labelStartPulse.TabIndex = 76;
            labelStartPulse.Text = "-";
            labelStartPulse.TextAlign = ContentAlignment.MiddleCenter;
            //
            // trackBarStartPulse
            //
            trackBarStartPulse.LargeChange = 1;
            trackBarStartPulse.Location = new Point(11, 28);
            trackBarStartPulse.Maximum = 88;
            trackBarStartPulse.Minimum = 39;
            trackBarStartPulse.Name = "trackBarStartPulse";
            trackBarStartPulse.Size = new Size(336, 42);
            trackBarStartPulse.TabIndex = 1;
            trackBarStartPulse.TickStyle = TickStyle.None;
            trackBarStartPulse.Value = 39;
            trackBarStartPulse.ValueChanged += trackBarStartPulse_ValueChanged;
            //
            // tabPageAdv3
            //
            tabPageAdv3.Controls.Add(groupBoxUsingCable);
            tabPageAdv3.Controls.Add(groupBoxIgnGAS);
            tabPageAdv3.Controls.Add(groupBoxOpenGI);
            tabPageAdv3.Controls.Add(groupBoxMinGASTime);
            tabPageAdv3.Controls.Add(groupBoxOverlap);
            tabPageAdv3.Controls.Add(groupBoxPWM);
            tabPageAdv3.Controls.Add(groupBoxTogether);
            tabPageAdv3.Location = new Point(4, 34);
            tabPageAdv3.Name = "tabPageAdv3";
            tabPageAdv3.Size = new Size(765, 382);
            tabPageAdv3.TabIndex = 2;
            tabPageAdv3.Text = "Advance3";
            tabPageAdv3.UseVisualStyleBackColor = true;
            //
            // groupBoxUsingCable
            //
            groupBoxUsingCable.Controls.Add(cButtonUsingCable);
            groupBoxUsingCable.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            groupBoxUsingCable.Location = new Point(385, 159);
            groupBoxUsingCable.Name = "groupBoxUsingCable";
            groupBoxUsingCable.Size = new Size(380, 90);
            groupBoxUsingCable.TabIndex = 85;
            groupBoxUsingCable.TabStop = false;
            groupBoxUsingCable.Text = "Usage red-white wire";
            groupBoxUsingCable.Visible = false;
            //
            // cButtonUsingCable
            //
            cButtonUsingCable.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            cButtonUsingCable.Location = new Point(6, 51);
            cButtonUsingCable.Name = "cButtonUsingCable";
            cButtonUsingCable.Size = new Size(368, 35);
            cButtonUsingCable.TabIndex = 76;
            cButtonUsingCable.TabStop = false;
            cButtonUsingCable.Text = "Lambda sensor";
            cButtonUsingCable.UseVisualStyleBackColor = true;
            cButtonUsingCable.Click += cButtonUsingCable_Click;
            //
            // groupBoxIgnGAS
            //
            groupBoxIgnGAS.Controls.Add(buttonIgnGASM);
            groupBoxIgnGAS.Controls.Add(buttonIgnGASP);
            groupBoxIgnGAS.Controls.Add(labelIgnGAS);
            groupBoxIgnGAS.Controls.Add(trackBarIgnGAS);
            groupBoxIgnGAS.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            groupBoxIgnGAS.Location = new Point(0, 3);
            groupBoxIgnGAS.Name = "groupBoxIgnGAS";
            groupBoxIgnGAS.Size = new Size(380, 150);
            groupBoxIgnGAS.TabIndex = 90;
            groupBoxIgnGAS.TabStop = false;
            groupBoxIgnGAS.Text = "Температура за директно запалване на Газ";
            groupBoxIgnGAS.Visible = false;
            //
            // buttonIgnGASM
            //
            buttonIgnGASM.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Regular, GraphicsUnit.Point,
                ((byte)(204)));
            buttonIgnGASM.Location = new Point(6, 91);
            buttonIgnGASM.Name = "buttonIgnGASM";
            buttonIgnGASM.Size = new Size(56, 56);
            buttonIgnGASM.TabIndex = 0;
            buttonIgnGASM.TabStop = false;
            buttonIgnGASM.Text = "-";
            buttonIgnGASM.TextAlign = ContentAlignment.TopCenter;
            buttonIgnGASM.UseVisualStyleBackColor = true;
            buttonIgnGASM.Click += buttonIgnGASM_Click;
            //
            // buttonIgnGASP
            //
            buttonIgnGASP.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Regular, GraphicsUnit.Point,
                ((byte)(204)));
            buttonIgnGASP.Location = new Point(320, 91);
            buttonIgnGASP.Name = "buttonIgnGASP";
            buttonIgnGASP.Size = new Size(56, 56);
            buttonIgnGASP.TabIndex = 0;
            buttonIgnGASP.TabStop = false;
            buttonIgnGASP.Text = "+";
            buttonIgnGASP.TextAlign = ContentAlignment.TopCenter;
            buttonIgnGASP.UseVisualStyleBackColor = true;
            buttonIgnGASP.Click += buttonIgnGASP_Click;
            //
            // labelIgnGAS
            //
            labelIgnGAS.BackColor = Color.Black;
            labelIgnGAS.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            labelIgnGAS.ForeColor = Color.DodgerBlue;
            labelIgnGAS.Location = new Point(80, 91);
            labelIgnGAS.Name = "labelIgnGAS";
            labelIgnGAS.Size = new Size(222, 56);
            labelIgnGAS.TabIndex = 76;
            labelIgnGAS.Text = "-";
            labelIgnGAS.TextAlign = ContentAlignment.MiddleCenter;
            //
            // trackBarIgnGAS
            //
            trackBarIgnGAS.LargeChange = 1;
            trackBarIgnGAS.Location = new Point(13, 48);
            trackBarIgnGAS.Maximum = 60;
            trackBarIgnGAS.Name = "trackBarIgnGAS";
            trackBarIgnGAS.Size = new Size(336, 42);
            trackBarIgnGAS.TabIndex = 1;
            trackBarIgnGAS.TickStyle = TickStyle.None;
            trackBarIgnGAS.ValueChanged += trackBarIgnGAS_ValueChanged;
            //
            // groupBoxOpenGI
            //
            groupBoxOpenGI.Controls.Add(checkBoxOpenGI);
            groupBoxOpenGI.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            groupBoxOpenGI.Location = new Point(0, 295);
            groupBoxOpenGI.Name = "groupBoxOpenGI";
            groupBoxOpenGI.Size = new Size(380, 84);
            groupBoxOpenGI.TabIndex = 90;
            groupBoxOpenGI.TabStop = false;
            groupBoxOpenGI.Text = "Possibility to permanently open GAS injector";
            groupBoxOpenGI.Visible = false;
            //
            // checkBoxOpenGI
            //
            checkBoxOpenGI.AutoSize = true;
            checkBoxOpenGI.Location = new Point(11, 53);
            checkBoxOpenGI.Name = "checkBoxOpenGI";
            checkBoxOpenGI.Size = new Size(132, 28);
            checkBoxOpenGI.TabIndex = 0;
            checkBoxOpenGI.Text = "checkBox1";
            checkBoxOpenGI.UseVisualStyleBackColor = true;
            checkBoxOpenGI.CheckedChanged += checkBoxOpenGI_CheckedChanged;
            //
            // groupBoxMinGASTime
            //
            groupBoxMinGASTime.Controls.Add(buttonMinGASTimeM);
            groupBoxMinGASTime.Controls.Add(buttonMinGASTimeP);
            groupBoxMinGASTime.Controls.Add(labelMinGASTime);
            groupBoxMinGASTime.Controls.Add(trackBarMinGASTime);
            groupBoxMinGASTime.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            groupBoxMinGASTime.Location = new Point(0, 159);
            groupBoxMinGASTime.Name = "groupBoxMinGASTime";
            groupBoxMinGASTime.Size = new Size(380, 129);
            groupBoxMinGASTime.TabIndex = 89;
            groupBoxMinGASTime.TabStop = false;
            groupBoxMinGASTime.Text = "Minimum GAS time";
            groupBoxMinGASTime.Visible = false;
            //
            // buttonMinGASTimeM
            //
            buttonMinGASTimeM.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Regular, GraphicsUnit.Point,
                ((byte)(204)));
            buttonMinGASTimeM.Location = new Point(6, 70);
            buttonMinGASTimeM.Name = "buttonMinGASTimeM";
            buttonMinGASTimeM.Size = new Size(56, 56);
            buttonMinGASTimeM.TabIndex = 0;
            buttonMinGASTimeM.TabStop = false;
            buttonMinGASTimeM.Text = "-";
            buttonMinGASTimeM.TextAlign = ContentAlignment.TopCenter;
            buttonMinGASTimeM.UseVisualStyleBackColor = true;
            buttonMinGASTimeM.Click += buttonMinGASTimeM_Click;
            //
            // buttonMinGASTimeP
            //
            buttonMinGASTimeP.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Regular, GraphicsUnit.Point,
                ((byte)(204)));
            buttonMinGASTimeP.Location = new Point(320, 70);
            buttonMinGASTimeP.Name = "buttonMinGASTimeP";
            buttonMinGASTimeP.Size = new Size(56, 56);
            buttonMinGASTimeP.TabIndex = 0;
            buttonMinGASTimeP.TabStop = false;
            buttonMinGASTimeP.Text = "+";
            buttonMinGASTimeP.TextAlign = ContentAlignment.TopCenter;
            buttonMinGASTimeP.UseVisualStyleBackColor = true;
            buttonMinGASTimeP.Click += buttonMinGASTimeP_Click;
            //
            // labelMinGASTime
            //
            labelMinGASTime.BackColor = Color.Black;
            labelMinGASTime.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            labelMinGASTime.ForeColor = Color.DodgerBlue;
            labelMinGASTime.Location = new Point(80, 70);
            labelMinGASTime.Name = "labelMinGASTime";
            labelMinGASTime.Size = new Size(222, 56);
            labelMinGASTime.TabIndex = 76;
            labelMinGASTime.Text = "-";
            labelMinGASTime.TextAlign = ContentAlignment.MiddleCenter;
            //
            // trackBarMinGASTime
            //
            trackBarMinGASTime.LargeChange = 1;
            trackBarMinGASTime.Location = new Point(13, 28);
            trackBarMinGASTime.Maximum = 100;
            trackBarMinGASTime.Name = "trackBarMinGASTime";
            trackBarMinGASTime.Size = new Size(336, 42);
            trackBarMinGASTime.TabIndex = 1;
            trackBarMinGASTime.TickStyle = TickStyle.None;
            trackBarMinGASTime.ValueChanged += trackBarMinGASTime_ValueChanged;
            //
            // groupBoxOverlap
            //
            groupBoxOverlap.Controls.Add(buttonOverlapM);
            groupBoxOverlap.Controls.Add(buttonOverlapP);
            groupBoxOverlap.Controls.Add(labelOverlap);
            groupBoxOverlap.Controls.Add(trackBarOverlap);
            groupBoxOverlap.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            groupBoxOverlap.Location = new Point(385, 159);
            groupBoxOverlap.Name = "groupBoxOverlap";
            groupBoxOverlap.Size = new Size(380, 129);
            groupBoxOverlap.TabIndex = 88;
            groupBoxOverlap.TabStop = false;
            groupBoxOverlap.Text = "Overlapping time";
            groupBoxOverlap.Visible = false;
            //
            // buttonOverlapM
            //
            buttonOverlapM.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Regular, GraphicsUnit.Point,
                ((byte)(204)));
            buttonOverlapM.Location = new Point(6, 70);
            buttonOverlapM.Name = "buttonOverlapM";
            buttonOverlapM.Size = new Size(56, 56);
            buttonOverlapM.TabIndex = 0;
            buttonOverlapM.TabStop = false;
            buttonOverlapM.Text = "-";
            buttonOverlapM.TextAlign = ContentAlignment.TopCenter;
            buttonOverlapM.UseVisualStyleBackColor = true;
            buttonOverlapM.Click += buttonOverlapM_Click;
            //
            // buttonOverlapP
            //
            buttonOverlapP.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Regular, GraphicsUnit.Point,
                ((byte)(204)));
            buttonOverlapP.Location = new Point(320, 70);
            buttonOverlapP.Name = "buttonOverlapP";
            buttonOverlapP.Size = new Size(56, 56);
            buttonOverlapP.TabIndex = 0;
            buttonOverlapP.TabStop = false;
            buttonOverlapP.Text = "+";
            buttonOverlapP.TextAlign = ContentAlignment.TopCenter;
            buttonOverlapP.UseVisualStyleBackColor = true;
            buttonOverlapP.Click += buttonOverlapP_Click;
            //
            // labelOverlap
            //
            labelOverlap.BackColor = Color.Black;
            labelOverlap.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            labelOverlap.ForeColor = Color.DodgerBlue;
            labelOverlap.Location = new Point(80, 70);
            labelOverlap.Name = "labelOverlap";
            labelOverlap.Size = new Size(222, 56);
            labelOverlap.TabIndex = 76;
            labelOverlap.Text = "-";
            labelOverlap.TextAlign = ContentAlignment.MiddleCenter;
            //
            // trackBarOverlap
            //
            trackBarOverlap.LargeChange = 1;
            trackBarOverlap.Location = new Point(13, 28);
            trackBarOverlap.Maximum = 250;
            trackBarOverlap.Name = "trackBarOverlap";
            trackBarOverlap.Size = new Size(336, 42);
            trackBarOverlap.TabIndex = 1;
            trackBarOverlap.TickStyle = TickStyle.None;
            trackBarOverlap.ValueChanged += trackBarOverlap_ValueChanged;
            //
            // groupBoxPWM
            //
            groupBoxPWM.Controls.Add(buttonPWMM);
            groupBoxPWM.Controls.Add(buttonPWMP);
            groupBoxPWM.Controls.Add(labelPWM);
            groupBoxPWM.Controls.Add(trackBarPWM);
            groupBoxPWM.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            groupBoxPWM.Location = new Point(385, 3);
            groupBoxPWM.Name = "groupBoxPWM";
            groupBoxPWM.Size = new Size(380, 150);
            groupBoxPWM.TabIndex = 89;
            groupBoxPWM.TabStop = false;
            groupBoxPWM.Text = "PWM";
            groupBoxPWM.Visible = false;
            //
            // buttonPWMM
            //
            buttonPWMM.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Regular, GraphicsUnit.Point,
                ((byte)(204)));
            buttonPWMM.Location = new Point(6, 91);
            buttonPWMM.Name = "buttonPWMM";
            buttonPWMM.Size = new Size(56, 56);
            buttonPWMM.TabIndex = 0;
            buttonPWMM.TabStop = false;
            buttonPWMM.Text = "-";
            buttonPWMM.TextAlign = ContentAlignment.TopCenter;
            buttonPWMM.UseVisualStyleBackColor = true;
            buttonPWMM.Click += buttonPWMM_Click;
            //
            // buttonPWMP
            //
            buttonPWMP.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Regular, GraphicsUnit.Point,
                ((byte)(204)));
            buttonPWMP.Location = new Point(320, 91);
            buttonPWMP.Name = "buttonPWMP";
            buttonPWMP.Size = new Size(56, 56);
            buttonPWMP.TabIndex = 0;
            buttonPWMP.TabStop = false;
            buttonPWMP.Text = "+";
            buttonPWMP.TextAlign = ContentAlignment.TopCenter;
            buttonPWMP.UseVisualStyleBackColor = true;
            buttonPWMP.Click += buttonPWMP_Click;
            //
            // labelPWM
            //
            labelPWM.BackColor = Color.Black;
            labelPWM.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            labelPWM.ForeColor = Color.DodgerBlue;
            labelPWM.Location = new Point(80, 91);
            labelPWM.Name = "labelPWM";
            labelPWM.Size = new Size(222, 56);
            labelPWM.TabIndex = 76;
            labelPWM.Text = "-";
            labelPWM.TextAlign = ContentAlignment.MiddleCenter;
            //
            // trackBarPWM
            //
            trackBarPWM.LargeChange = 1;
            trackBarPWM.Location = new Point(13, 48);
            trackBarPWM.Maximum = 37;
            trackBarPWM.Minimum = 3;
            trackBarPWM.Name = "trackBarPWM";
            trackBarPWM.Size = new Size(336, 42);
            trackBarPWM.TabIndex = 1;
            trackBarPWM.TickStyle = TickStyle.None;
            trackBarPWM.Value = 3;
            trackBarPWM.ValueChanged += trackBarPWM_ValueChanged;
            //
            // groupBoxTogether
            //
            groupBoxTogether.Controls.Add(checkBoxTogether);
            groupBoxTogether.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            groupBoxTogether.Location = new Point(385, 295);
            groupBoxTogether.Name = "groupBoxTogether";
            groupBoxTogether.Size = new Size(380, 84);
            groupBoxTogether.TabIndex = 84;
            groupBoxTogether.TabStop = false;
            groupBoxTogether.Text = "Едновременно превключване на цилиндрите от Бензин на Газ";
            groupBoxTogether.Visible = false;
            //
            // checkBoxTogether
            //
            checkBoxTogether.AutoSize = true;
            checkBoxTogether.Location = new Point(11, 53);
            checkBoxTogether.Name = "checkBoxTogether";
            checkBoxTogether.Size = new Size(132, 28);
            checkBoxTogether.TabIndex = 0;
            checkBoxTogether.Text = "checkBox1";
            checkBoxTogether.UseVisualStyleBackColor = true;
            checkBoxTogether.CheckedChanged += checkBoxTogether_CheckedChanged;
            //
            // tabPage7
            //
            tabPage7.AccessibleName = "";
            tabPage7.Controls.Add(checkBoxMAP1);
            tabPage7.Controls.Add(buttonRecordMAP);
            tabPage7.Controls.Add(dataGridView1);
            tabPage7.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            tabPage7.Location = new Point(4, 34);
            tabPage7.Name = "tabPage7";
            tabPage7.Padding = new Padding(3);
            tabPage7.Size = new Size(773, 420);
            tabPage7.TabIndex = 6;
            tabPage7.Text = "MAP";
            tabPage7.UseVisualStyleBackColor = true;
            //
            // checkBoxMAP1
            //
            checkBoxMAP1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            checkBoxMAP1.Location = new Point(658, 98);
            checkBoxMAP1.Name = "checkBoxMAP1";
            checkBoxMAP1.Size = new Size(113, 60);
            checkBoxMAP1.TabIndex = 3;
            checkBoxMAP1.Text = "Use MAP";
            checkBoxMAP1.UseVisualStyleBackColor = true;
            checkBoxMAP1.CheckedChanged += checkBoxMAP1_CheckedChanged;
            //
            // buttonRecordMAP
            //
            buttonRecordMAP.Location = new Point(658, 30);
            buttonRecordMAP.Name = "buttonRecordMAP";
            buttonRecordMAP.Size = new Size(113, 62);
            buttonRecordMAP.TabIndex = 1;
            buttonRecordMAP.TabStop = false;
            buttonRecordMAP.Text = "Save";
            buttonRecordMAP.UseVisualStyleBackColor = true;
            buttonRecordMAP.Click += buttonRecordMAP_Click;
            //
            // dataGridView1
            //
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AllowUserToResizeColumns = false;
            dataGridView1.AllowUserToResizeRows = false;
            var dataGridViewCellStyle17 = new DataGridViewCellStyle();
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = Color.Yellow;
            dataGridViewCellStyle17.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            dataGridViewCellStyle17.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = DataGridViewTriState.True;
            dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            dataGridView1.ColumnHeadersHeight = 24;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridView1.Columns.AddRange(Column1, Column2, Column3, Column4, Column5, Column6, Column7, Column8, Column9, Column10, Column11, Column12);
            var dataGridViewCellStyle19 = new DataGridViewCellStyle();
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = SystemColors.Window;
            dataGridViewCellStyle19.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            dataGridViewCellStyle19.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle19.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = DataGridViewTriState.False;
            dataGridView1.DefaultCellStyle = dataGridViewCellStyle19;
            dataGridView1.Location = new Point(0, 5);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            var dataGridViewCellStyle20 = new DataGridViewCellStyle();
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))),
                ((int)(((byte)(255)))));
            dataGridViewCellStyle20.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point,
                ((byte)(204)));
            dataGridViewCellStyle20.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = DataGridViewTriState.True;
            dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
            dataGridView1.RowHeadersWidth = 100;
            dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView1.ScrollBars = ScrollBars.None;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.ColumnHeaderSelect;
            dataGridView1.Size = new Size(656, 410);
            dataGridView1.TabIndex = 0;
            dataGridView1.TabStop = false;
            dataGridView1.Paint += dataGridView1_Paint;
            dataGridView1.KeyDown += dataGridView1_KeyDown;
            //
            // Column1
            //
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            dataGridViewCellStyle1.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))),
                ((int)(((byte)(255)))));
            Column1.DefaultCellStyle = dataGridViewCellStyle1;
            Column1.HeaderText = "500";
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            Column1.Resizable = DataGridViewTriState.False;
            Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column1.Width = 46;
            //
            // Column2
            //
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            dataGridViewCellStyle2.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))),
                ((int)(((byte)(192)))));
            Column2.DefaultCellStyle = dataGridViewCellStyle2;
            Column2.HeaderText = "1000";
            Column2.Name = "Column2";
            Column2.ReadOnly = true;
            Column2.Resizable = DataGridViewTriState.False;
            Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column2.Width = 46;
            //
            // Column3
            //
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            dataGridViewCellStyle3.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))),
                ((int)(((byte)(255)))));
            Column3.DefaultCellStyle = dataGridViewCellStyle3;
            Column3.HeaderText = "1500";
            Column3.Name = "Column3";
            Column3.ReadOnly = true;
            Column3.Resizable = DataGridViewTriState.False;
            Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column3.Width = 46;
            //
            // Column4
            //
            var dataGridViewCellStyle4 = new DataGridViewCellStyle();
            dataGridViewCellStyle4.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))),
                ((int)(((byte)(192)))));
            Column4.DefaultCellStyle = dataGridViewCellStyle4;
            Column4.HeaderText = "2000";
            Column4.Name = "Column4";
            Column4.ReadOnly = true;
            Column4.Resizable = DataGridViewTriState.False;
            Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column4.Width = 47;
            //
            // Column5
            //
            var dataGridViewCellStyle5 = new DataGridViewCellStyle();
            dataGridViewCellStyle5.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))),
                ((int)(((byte)(255)))));
            Column5.DefaultCellStyle = dataGridViewCellStyle5;
            Column5.HeaderText = "2500";
            Column5.Name = "Column5";
            Column5.ReadOnly = true;
            Column5.Resizable = DataGridViewTriState.False;
            Column5.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column5.Width = 46;
            //
            // Column6
            //
            var dataGridViewCellStyle6 = new DataGridViewCellStyle();
            dataGridViewCellStyle6.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))),
                ((int)(((byte)(192)))));
            Column6.DefaultCellStyle = dataGridViewCellStyle6;
            Column6.HeaderText = "3000";
            Column6.Name = "Column6";
            Column6.ReadOnly = true;
            Column6.Resizable = DataGridViewTriState.False;
            Column6.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column6.Width = 46;
            //
            // Column7
            //
            var dataGridViewCellStyle7 = new DataGridViewCellStyle();
            dataGridViewCellStyle7.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))),
                ((int)(((byte)(255)))));
            Column7.DefaultCellStyle = dataGridViewCellStyle7;
        }
    }
}
