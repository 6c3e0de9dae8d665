using System;
using System.Drawing;
using System.Windows.Forms;
using Valsara.Properties;

namespace Valsara {
    public partial class Form1 {
        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            InitializeComponentPart1();
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }

        private void InitializeComponentPart1()
        {
            components = new System.ComponentModel.Container();
            groupBox1 = new GroupBox();
            pictureBoxLambda = new PictureBox();
            pictureBoxRPM = new PictureBox();
            labelLambdaV = new Label();
            labelRPM = new Label();
            labelCapPetrolMs = new Label();
            labelBenzinInjTime = new Label();
            labelCapGasMs = new Label();
            labelLPGInjTime = new Label();
            labelCapTempGas = new Label();
            labelTempReika = new Label();
            labelCapTempReducer = new Label();
            labelTempIzp = new Label();
            labelCapPB1 = new Label();
            labelPB1 = new Label();
            labelCapPB2 = new Label();
            labelPB2 = new Label();
            labelCapPB3 = new Label();
            labelPB3 = new Label();
            labelCapBattery = new Label();
            labelBatteryVoltage = new Label();
            labelTempECU2 = new Label();
            labelTempECU = new Label();
            groupBox2 = new GroupBox();
            labelCapHW = new Label();
            textBoxHV = new TextBox();
            labelCapSW = new Label();
            textBoxSV = new TextBox();
            labelCapCyl = new Label();
            textBox7 = new TextBox();
            groupBox10 = new GroupBox();
            trackBar1 = new TrackBar();
            groupBox3 = new GroupBox();
            pictureBoxLPG = new PictureBox();
            pictureBoxBENZIN = new PictureBox();
            pictureBoxComm = new PictureBox();
            labelCurrFuel = new Label();
            label_LowPr = new Label();
            buttonDefault = new Button();
            buttonLambdaV = new Button();
            labelShort = new Label();
            labelOBD_STFT = new Label();
            labelLong = new Label();
            labelOBD_LTFT = new Label();
            sp = new System.IO.Ports.SerialPort(components);
            timer1 = new System.Windows.Forms.Timer(components);
            toolTip2 = new ToolTip(components);
            openFileDialogAD = new OpenFileDialog();
            openFileDialogUECU = new OpenFileDialog();
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            groupBox13 = new GroupBox();
            labelDwarm = new Label();
            trackBarDwarm = new TrackBar();
            groupBox12 = new GroupBox();
            labelDcold = new Label();
            trackBarDcold = new TrackBar();
            groupBox8 = new GroupBox();
            labelPressPr = new Label();
            trackBarPressSwitch = new TrackBar();
            groupBox6 = new GroupBox();
            labelCapFuelType = new Label();
            comboBoxFuelType = new ComboBox();
            labelCapPower = new Label();
            comboBoxPower = new ComboBox();
            labelCapCylinders = new Label();
            comboBoxCyl = new ComboBox();
            labelCapPressureSensor = new Label();
            comboBoxPressureSensor = new ComboBox();
            checkBoxRPM2 = new CheckBox();
            checkBoxFG = new CheckBox();
            buttonCalc = new Button();
            groupBox4 = new GroupBox();
            labelCapTempS = new Label();
            comboBoxTempS = new ComboBox();
            labelTempPr = new Label();
            trackBarTempSwitch = new TrackBar();
            tabPage2 = new TabPage();
            buttonCalculateMAP = new Button();
            checkedListBox3 = new CheckedListBox();
            vScrollBar1 = new VScrollBar();
            groupBox11 = new GroupBox();
            labelCapKoef = new Label();
            trackBarKoef = new TrackBar();
            labelCapMinPT = new Label();
            numericUpDownMinPT = new NumericUpDown();
            labelCapMaxPT = new Label();
            numericUpDownMaxPT = new NumericUpDown();
            buttonSAutoTuning = new Button();
            buttonATNext = new Button();
            labelMaxPetrolTime = new Label();
            labelCapOldPetrol = new Label();
            labelOldPetrol = new Label();
            labelCapNewPetrol = new Label();
            labelNewPetrol = new Label();
            groupBox9 = new GroupBox();
            labelKoef = new Label();
            labelKoef2 = new Label();
            tabPage3 = new TabPage();
            groupBox7 = new GroupBox();
            checkedListBox4 = new CheckedListBox();
            pictureBoxGraph = new PictureBox();
            tabPage4 = new TabPage();
            tabControlDiagnostics = new TabControl();
            tabPageDiag1 = new TabPage();
            groupBox14 = new GroupBox();
            groupBox5 = new GroupBox();
            pictureBoxVLPG = new PictureBox();
            groupBoxHtoS = new GroupBox();
            labelHtoS = new Label();
            trackBarHtoS = new TrackBar();
            groupBoxSelfCleaning = new GroupBox();
            labelSelfCleaning = new Label();
            trackBarSelfCleaning = new TrackBar();
            groupBoxCounters = new GroupBox();
            labelCapWTP = new Label();
            labelWTPVal = new Label();
            labelCapWTG = new Label();
            labelWTGVal = new Label();
            labelCapBrInj = new Label();
            labelBrInjVal = new Label();
            labelCapMinGasLS = new Label();
            labelMinGasLSVal = new Label();
            tabPageDiag2 = new TabPage();
            labelCapSequence = new Label();
            labelSequence = new Label();
            tabPageDiag3 = new TabPage();
            labelOBD = new Label();
            labelOBDVariant = new Label();
            labelOBD_Lambda = new Label();
            listBoxOBDErrors = new ListBox();
            textBoxOBDErrorsDescription = new TextBox();
            textBoxOBDErrorsDescription2 = new TextBox();
            buttonOBD_READ_ERS = new Button();
            buttonOBD_CLEAR_ERS = new Button();
            tabPage5 = new TabPage();
            groupBoxCustomerData = new GroupBox();
            labelCapCustomerName = new Label();
            textBoxCustomerName = new TextBox();
            labelCapCarNumber = new Label();
            textBoxCarNumber = new TextBox();
            labelCapEngineNumber = new Label();
            textBoxEngineNumber = new TextBox();
            labelCapKm = new Label();
            textBoxKm = new TextBox();
            labelCapDate = new Label();
            dateTimePicker1 = new DateTimePicker();
            labelCapAddInfo = new Label();
            textBoxAddInfo = new TextBox();
            buttonLoadCD = new Button();
            groupBoxAutoData = new GroupBox();
            labelCapAutomobile = new Label();
            textBoxAutomobile = new TextBox();
            labelCapModel = new Label();
            textBoxModel = new TextBox();
            labelCapEngineType = new Label();
            textBoxEngineType = new TextBox();
            labelCapYear = new Label();
            comboBoxYear = new ComboBox();
            labelCapNozzles = new Label();
            comboBoxNozzles = new ComboBox();
            labelCapReducer = new Label();
            comboBoxReducer = new ComboBox();
            labelCapRail = new Label();
            comboBoxRail = new ComboBox();
            buttonLoadAD = new Button();
            buttonLoadECU = new Button();
            tabPage8 = new TabPage();
            tabControlAdvance = new TabControl();
            tabPageAdv1 = new TabPage();
            groupBoxSLDelay = new GroupBox();
            labelSLDelay = new Label();
            trackBarSLDelay = new TrackBar();
            groupBoxRPMGtoPIdle = new GroupBox();
            labelRPMGtoPIdle = new Label();
            trackBarRPMGtoPIdle = new TrackBar();
            groupBoxLevelReferences = new GroupBox();
            trackBarThreeFour = new TrackBar();
            labelThreeFour = new Label();
            trackBarTwoFour = new TrackBar();
            labelTwoFour = new Label();
            trackBarOneFour = new TrackBar();
            labelOneFour = new Label();
            buttonIgnGASM = new Button();
            buttonIgnGASP = new Button();
            buttonMilSecPPHM = new Button();
            buttonMilSecPPHP = new Button();
            buttonMinGASTimeM = new Button();
            buttonMinGASTimeP = new Button();
            buttonOverlapM = new Button();
            buttonOverlapP = new Button();
            buttonPWMM = new Button();
            buttonPWMP = new Button();
            buttonRPMGtoPM = new Button();
            buttonRPMGtoPP = new Button();
            buttonRPMPtoGM = new Button();
            buttonRPMPtoGP = new Button();
            buttonRecordMAP = new Button();
            buttonSecPPHM = new Button();
            buttonSecPPHP = new Button();
            buttonSend = new Button();
            buttonStartPulseM = new Button();
            buttonStartPulseP = new Button();
            buttonTimeCylM = new Button();
            buttonTimeCylP = new Button();
            buttonUpdateOpen = new Button();
            cButtonUsingCable = new Button();
            checkBoxMAP1 = new CheckBox();
            checkBoxOpenGI = new CheckBox();
            checkBoxTogether = new CheckBox();
            comboBoxSensorLevel = new ComboBox();
            dataGridView1 = new DataGridView();
            groupBoxIgnGAS = new GroupBox();
            groupBoxMilSecPPH = new GroupBox();
            groupBoxMinGASTime = new GroupBox();
            groupBoxOpenGI = new GroupBox();
            groupBoxOverlap = new GroupBox();
            groupBoxPPH = new GroupBox();
            groupBoxPWM = new GroupBox();
            groupBoxRPMGtoP = new GroupBox();
            groupBoxRPMPtoG = new GroupBox();
            groupBoxSecPPH = new GroupBox();
            groupBoxSensorLevel = new GroupBox();
            groupBoxStartPulse = new GroupBox();
            groupBoxTimeCyl = new GroupBox();
            groupBoxTogether = new GroupBox();
            groupBoxUsingCable = new GroupBox();
            labelCurrentLevel = new Label();
            labelCurrentLevelShow = new Label();
            labelIgnGAS = new Label();
            labelMilSecPPH = new Label();
            labelMinGASTime = new Label();
            labelOverlap = new Label();
            labelPWM = new Label();
            labelRPMGtoP = new Label();
            labelRPMPtoG = new Label();
            labelReserve = new Label();
            labelSecPPH = new Label();
            labelStartPulse = new Label();
            labelTest = new Label();
            labelTest2 = new Label();
            labelTest3 = new Label();
            labelTimeCyl = new Label();
            labelUpdate = new Label();
            numericUpDownPPH = new NumericUpDown();
            pictureBoxBENZINLevel = new PictureBox();
            pictureBoxFourFour = new PictureBox();
            pictureBoxGASLevel = new PictureBox();
            pictureBoxOneFour = new PictureBox();
            pictureBoxThreeFour = new PictureBox();
            pictureBoxTwoFour = new PictureBox();
            progressBarBoot = new ProgressBar();
            tabPage10 = new TabPage();
            tabPage7 = new TabPage();
            tabPageAdv2 = new TabPage();
            tabPageAdv3 = new TabPage();
            trackBarIgnGAS = new TrackBar();
            trackBarMilSecPPH = new TrackBar();
            trackBarMinGASTime = new TrackBar();
            trackBarOverlap = new TrackBar();
            trackBarPWM = new TrackBar();
            trackBarRPMGtoP = new TrackBar();
            trackBarRPMPtoG = new TrackBar();
            trackBarReserve = new TrackBar();
            trackBarSecPPH = new TrackBar();
            trackBarStartPulse = new TrackBar();
            trackBarTimeCyl = new TrackBar();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            Column5 = new DataGridViewTextBoxColumn();
            Column6 = new DataGridViewTextBoxColumn();
            Column7 = new DataGridViewTextBoxColumn();
            Column8 = new DataGridViewTextBoxColumn();
            Column9 = new DataGridViewTextBoxColumn();
            Column10 = new DataGridViewTextBoxColumn();
            Column11 = new DataGridViewTextBoxColumn();
            Column12 = new DataGridViewTextBoxColumn();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxLambda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxRPM)).BeginInit();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxLPG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxComm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxBENZIN)).BeginInit();
            groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(trackBar1)).BeginInit();
            tabPage5.SuspendLayout();
            groupBoxCustomerData.SuspendLayout();
            groupBoxAutoData.SuspendLayout();
            tabPage4.SuspendLayout();
            tabControlDiagnostics.SuspendLayout();
            tabPageDiag1.SuspendLayout();
            groupBoxCounters.SuspendLayout();
            groupBoxSelfCleaning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(trackBarSelfCleaning)).BeginInit();
            groupBoxHtoS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(trackBarHtoS)).BeginInit();
            groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxVLPG)).BeginInit();
            groupBox14.SuspendLayout();
            tabPageDiag2.SuspendLayout();
            tabPageDiag3.SuspendLayout();
            tabPage3.SuspendLayout();
            groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxGraph)).BeginInit();
            tabPage2.SuspendLayout();
            groupBox9.SuspendLayout();
            groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(trackBarKoef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownMaxPT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownMinPT)).BeginInit();
            tabPage1.SuspendLayout();
            groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(trackBarDwarm)).BeginInit();
            groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(trackBarDcold)).BeginInit();
            groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(trackBarPressSwitch)).BeginInit();
            groupBox6.SuspendLayout();
            groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(trackBarTempSwitch)).BeginInit();
            tabControl1.SuspendLayout();
            tabPage8.SuspendLayout();
            tabControlAdvance.SuspendLayout();
            tabPageAdv1.SuspendLayout();
            groupBoxSLDelay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(trackBarSLDelay)).BeginInit();
            groupBoxRPMGtoPIdle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(trackBarRPMGtoPIdle)).BeginInit();
            groupBoxLevelReferences.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(trackBarThreeFour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarTwoFour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarOneFour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarReserve)).BeginInit();
            groupBoxRPMPtoG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(trackBarRPMPtoG)).BeginInit();
            groupBoxSensorLevel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxBENZINLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxGASLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxThreeFour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxFourFour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxTwoFour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxOneFour)).BeginInit();
            groupBoxRPMGtoP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(trackBarRPMGtoP)).BeginInit();
            tabPageAdv2.SuspendLayout();
            groupBoxMilSecPPH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(trackBarMilSecPPH)).BeginInit();
            groupBoxTimeCyl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(trackBarTimeCyl)).BeginInit();
            groupBoxPPH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(numericUpDownPPH)).BeginInit();
            groupBoxSecPPH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(trackBarSecPPH)).BeginInit();
            groupBoxStartPulse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(trackBarStartPulse)).BeginInit();
            tabPageAdv3.SuspendLayout();
            groupBoxUsingCable.SuspendLayout();
            groupBoxIgnGAS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(trackBarIgnGAS)).BeginInit();
            groupBoxOpenGI.SuspendLayout();
            groupBoxMinGASTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(trackBarMinGASTime)).BeginInit();
            groupBoxOverlap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(trackBarOverlap)).BeginInit();
            groupBoxPWM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(trackBarPWM)).BeginInit();
            groupBoxTogether.SuspendLayout();
            tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).BeginInit();
            tabPage10.SuspendLayout();
            SuspendLayout();
            Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column5.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column6.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column7.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column8.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column9.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column10.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column11.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column12.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // groupBox1
            //
            groupBox1.Controls.Add(pictureBoxLambda);
            groupBox1.Controls.Add(pictureBoxRPM);
            groupBox1.Controls.Add(labelLambdaV);
            groupBox1.Controls.Add(labelRPM);
            groupBox1.Controls.Add(labelCapPetrolMs);
            groupBox1.Controls.Add(labelBenzinInjTime);
            groupBox1.Controls.Add(labelCapGasMs);
            groupBox1.Controls.Add(labelLPGInjTime);
            groupBox1.Controls.Add(labelCapTempGas);
            groupBox1.Controls.Add(labelTempReika);
            groupBox1.Controls.Add(labelCapTempReducer);
            groupBox1.Controls.Add(labelTempIzp);
            groupBox1.Controls.Add(labelCapPB1);
            groupBox1.Controls.Add(labelPB1);
            groupBox1.Controls.Add(labelCapPB2);
            groupBox1.Controls.Add(labelPB2);
            groupBox1.Controls.Add(labelCapPB3);
            groupBox1.Controls.Add(labelPB3);
            groupBox1.Controls.Add(labelCapBattery);
            groupBox1.Controls.Add(labelBatteryVoltage);
            groupBox1.Controls.Add(labelTempECU2);
            groupBox1.Controls.Add(labelTempECU);
            groupBox1.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            groupBox1.Location = new Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(781, 280);
            groupBox1.TabIndex = 5;
            groupBox1.TabStop = false;
            groupBox1.Text = "Live data";
            //
            // pictureBoxLambda
            //
            pictureBoxLambda.BackColor = Color.White;
            pictureBoxLambda.Image = Resources.Lambda;
            pictureBoxLambda.Location = new Point(8, 28);
            pictureBoxLambda.Name = "pictureBoxLambda";
            pictureBoxLambda.Size = new Size(300, 182);
            pictureBoxLambda.TabIndex = 0;
            pictureBoxLambda.TabStop = false;
            //
            // pictureBoxRPM
            //
            pictureBoxRPM.Image = Resources.RPM;
            pictureBoxRPM.Location = new Point(314, 28);
            pictureBoxRPM.Name = "pictureBoxRPM";
            pictureBoxRPM.Size = new Size(182, 182);
            pictureBoxRPM.TabIndex = 1;
            pictureBoxRPM.TabStop = false;
            //
            // labelLambdaV
            //
            labelLambdaV.BackColor = Color.Black;
            labelLambdaV.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            labelLambdaV.ForeColor = Color.Lime;
            labelLambdaV.Location = new Point(8, 214);
            labelLambdaV.Name = "labelLambdaV";
            labelLambdaV.Size = new Size(300, 32);
            labelLambdaV.TabIndex = 2;
            labelLambdaV.Text = "0.00V";
            labelLambdaV.TextAlign = ContentAlignment.MiddleCenter;
            //
            // labelRPM
            //
            labelRPM.BackColor = Color.Black;
            labelRPM.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            labelRPM.ForeColor = Color.Lime;
            labelRPM.Location = new Point(314, 214);
            labelRPM.Name = "labelRPM";
            labelRPM.Size = new Size(182, 32);
            labelRPM.TabIndex = 3;
            labelRPM.Text = "0";
            labelRPM.TextAlign = ContentAlignment.MiddleCenter;
            //
            // labelCapPetrolMs
            //
            labelCapPetrolMs.AutoSize = true;
            labelCapPetrolMs.Location = new Point(504, 27);
            labelCapPetrolMs.Name = "labelCapPetrolMs";
            labelCapPetrolMs.Size = new Size(101, 24);
            labelCapPetrolMs.TabIndex = 4;
            labelCapPetrolMs.Text = "Petrol ms";
            //
            // labelBenzinInjTime
            //
            labelBenzinInjTime.BackColor = Color.Black;
            labelBenzinInjTime.ForeColor = Color.Red;
            labelBenzinInjTime.Location = new Point(654, 26);
            labelBenzinInjTime.Name = "labelBenzinInjTime";
            labelBenzinInjTime.Size = new Size(120, 25);
            labelBenzinInjTime.TabIndex = 5;
            labelBenzinInjTime.Text = "-";
            labelBenzinInjTime.TextAlign = ContentAlignment.MiddleCenter;
            //
            // labelCapGasMs
            //
            labelCapGasMs.AutoSize = true;
            labelCapGasMs.Location = new Point(504, 54);
            labelCapGasMs.Name = "labelCapGasMs";
            labelCapGasMs.Size = new Size(69, 24);
            labelCapGasMs.TabIndex = 6;
            labelCapGasMs.Text = "Gas ms";
            //
            // labelLPGInjTime
            //
            labelLPGInjTime.BackColor = Color.Black;
            labelLPGInjTime.ForeColor = Color.Lime;
            labelLPGInjTime.Location = new Point(654, 53);
            labelLPGInjTime.Name = "labelLPGInjTime";
            labelLPGInjTime.Size = new Size(120, 25);
            labelLPGInjTime.TabIndex = 7;
            labelLPGInjTime.Text = "-";
            labelLPGInjTime.TextAlign = ContentAlignment.MiddleCenter;
            //
            // labelCapTempGas
            //
            labelCapTempGas.AutoSize = true;
            labelCapTempGas.Location = new Point(504, 81);
            labelCapTempGas.Name = "labelCapTempGas";
            labelCapTempGas.Size = new Size(69, 24);
            labelCapTempGas.TabIndex = 8;
            labelCapTempGas.Text = "Gas °C";
            //
            // labelTempReika
            //
            labelTempReika.BackColor = Color.Black;
            labelTempReika.ForeColor = Color.Yellow;
            labelTempReika.Location = new Point(654, 80);
            labelTempReika.Name = "labelTempReika";
            labelTempReika.Size = new Size(120, 25);
            labelTempReika.TabIndex = 9;
            labelTempReika.Text = "-";
            labelTempReika.TextAlign = ContentAlignment.MiddleCenter;
            //
            // labelCapTempReducer
            //
            labelCapTempReducer.AutoSize = true;
            labelCapTempReducer.Location = new Point(504, 108);
            labelCapTempReducer.Name = "labelCapTempReducer";
            labelCapTempReducer.Size = new Size(112, 24);
            labelCapTempReducer.TabIndex = 10;
            labelCapTempReducer.Text = "Reducer °C";
            //
            // labelTempIzp
            //
            labelTempIzp.BackColor = Color.Black;
            labelTempIzp.ForeColor = Color.Yellow;
            labelTempIzp.Location = new Point(654, 107);
            labelTempIzp.Name = "labelTempIzp";
            labelTempIzp.Size = new Size(120, 25);
            labelTempIzp.TabIndex = 11;
            labelTempIzp.Text = "-";
            labelTempIzp.TextAlign = ContentAlignment.MiddleCenter;
            //
            // labelCapPB1
            //
            labelCapPB1.AutoSize = true;
            labelCapPB1.Location = new Point(504, 135);
            labelCapPB1.Name = "labelCapPB1";
            labelCapPB1.Size = new Size(90, 24);
            labelCapPB1.TabIndex = 12;
            labelCapPB1.Text = "Gas, bar";
            //
            // labelPB1
            //
            labelPB1.BackColor = Color.Black;
            labelPB1.ForeColor = Color.Yellow;
            labelPB1.Location = new Point(654, 134);
            labelPB1.Name = "labelPB1";
            labelPB1.Size = new Size(120, 25);
            labelPB1.TabIndex = 13;
            labelPB1.Text = "-";
            labelPB1.TextAlign = ContentAlignment.MiddleCenter;
            //
            // labelCapPB2
            //
            labelCapPB2.AutoSize = true;
            labelCapPB2.Location = new Point(504, 162);
            labelCapPB2.Name = "labelCapPB2";
            labelCapPB2.Size = new Size(90, 24);
            labelCapPB2.TabIndex = 14;
            labelCapPB2.Text = "MAP, bar";
            //
            // labelPB2
            //
            labelPB2.BackColor = Color.Black;
            labelPB2.ForeColor = Color.Yellow;
            labelPB2.Location = new Point(654, 161);
            labelPB2.Name = "labelPB2";
            labelPB2.Size = new Size(120, 25);
            labelPB2.TabIndex = 15;
            labelPB2.Text = "-";
            labelPB2.TextAlign = ContentAlignment.MiddleCenter;
            //
            // labelCapPB3
            //
            labelCapPB3.AutoSize = true;
            labelCapPB3.Location = new Point(504, 189);
            labelCapPB3.Name = "labelCapPB3";
            labelCapPB3.Size = new Size(80, 24);
            labelCapPB3.TabIndex = 16;
            labelCapPB3.Text = "P3, bar";
            //
            // labelPB3
            //
            labelPB3.BackColor = Color.Black;
            labelPB3.ForeColor = Color.Yellow;
            labelPB3.Location = new Point(654, 188);
            labelPB3.Name = "labelPB3";
            labelPB3.Size = new Size(120, 25);
            labelPB3.TabIndex = 17;
            labelPB3.Text = "-";
            labelPB3.TextAlign = ContentAlignment.MiddleCenter;
            //
            // labelCapBattery
            //
            labelCapBattery.AutoSize = true;
            labelCapBattery.Location = new Point(504, 216);
            labelCapBattery.Name = "labelCapBattery";
            labelCapBattery.Size = new Size(80, 24);
            labelCapBattery.TabIndex = 18;
            labelCapBattery.Text = "Battery";
            //
            // labelBatteryVoltage
            //
            labelBatteryVoltage.BackColor = Color.Black;
            labelBatteryVoltage.ForeColor = Color.Yellow;
            labelBatteryVoltage.Location = new Point(654, 215);
            labelBatteryVoltage.Name = "labelBatteryVoltage";
            labelBatteryVoltage.Size = new Size(120, 25);
            labelBatteryVoltage.TabIndex = 19;
            labelBatteryVoltage.Text = "-";
            labelBatteryVoltage.TextAlign = ContentAlignment.MiddleCenter;
            //
            // labelTempECU2
            //
            labelTempECU2.AutoSize = true;
            labelTempECU2.Location = new Point(504, 243);
            labelTempECU2.Name = "labelTempECU2";
            labelTempECU2.Size = new Size(37, 24);
            labelTempECU2.TabIndex = 20;
            labelTempECU2.Text = "ECU";
            labelTempECU2.Visible = false;
            //
            // labelTempECU
            //
            labelTempECU.BackColor = Color.Black;
            labelTempECU.ForeColor = Color.Yellow;
            labelTempECU.Location = new Point(654, 242);
            labelTempECU.Name = "labelTempECU";
            labelTempECU.Size = new Size(120, 25);
            labelTempECU.TabIndex = 21;
            labelTempECU.Text = "-";
            labelTempECU.TextAlign = ContentAlignment.MiddleCenter;
            labelTempECU.Visible = false;
            //
            // groupBox2
            //
            groupBox2.Controls.Add(labelCapHW);
            groupBox2.Controls.Add(textBoxHV);
            groupBox2.Controls.Add(labelCapSW);
            groupBox2.Controls.Add(textBoxSV);
            groupBox2.Controls.Add(labelCapCyl);
            groupBox2.Controls.Add(textBox7);
            groupBox2.Controls.Add(groupBox10);
            groupBox2.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            groupBox2.Location = new Point(785, 0);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(228, 218);
            groupBox2.TabIndex = 4;
            groupBox2.TabStop = false;
            groupBox2.Text = "ECU";
            //
            // labelCapHW
            //
            labelCapHW.AutoSize = true;
            labelCapHW.Location = new Point(8, 32);
            labelCapHW.Name = "labelCapHW";
            labelCapHW.Size = new Size(27, 24);
            labelCapHW.TabIndex = 0;
            labelCapHW.Text = "HW";
            //
            // textBoxHV
            //
            textBoxHV.Location = new Point(60, 29);
            textBoxHV.Name = "textBoxHV";
            textBoxHV.ReadOnly = true;
            textBoxHV.Size = new Size(160, 29);
            textBoxHV.TabIndex = 1;
            //
            // labelCapSW
            //
            labelCapSW.AutoSize = true;
            labelCapSW.Location = new Point(8, 66);
            labelCapSW.Name = "labelCapSW";
            labelCapSW.Size = new Size(27, 24);
            labelCapSW.TabIndex = 2;
            labelCapSW.Text = "SW";
            //
            // textBoxSV
            //
            textBoxSV.Location = new Point(60, 63);
            textBoxSV.Name = "textBoxSV";
            textBoxSV.ReadOnly = true;
            textBoxSV.Size = new Size(160, 29);
            textBoxSV.TabIndex = 3;
            //
            // labelCapCyl
            //
            labelCapCyl.AutoSize = true;
            labelCapCyl.Location = new Point(8, 100);
            labelCapCyl.Name = "labelCapCyl";
            labelCapCyl.Size = new Size(37, 24);
            labelCapCyl.TabIndex = 4;
            labelCapCyl.Text = "Cyl";
            //
            // textBox7
            //
            textBox7.Location = new Point(60, 97);
            textBox7.Name = "textBox7";
            textBox7.ReadOnly = true;
            textBox7.Size = new Size(160, 29);
            textBox7.TabIndex = 5;
            //
            // groupBox10
            //
            groupBox10.Controls.Add(trackBar1);
            groupBox10.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            groupBox10.Location = new Point(8, 162);
            groupBox10.Name = "groupBox10";
            groupBox10.Size = new Size(212, 50);
            groupBox10.TabIndex = 6;
            groupBox10.TabStop = false;
            groupBox10.Visible = false;
            //
            // trackBar1
            //
            trackBar1.AutoSize = false;
            trackBar1.Location = new Point(6, 20);
            trackBar1.Name = "trackBar1";
            trackBar1.Size = new Size(200, 24);
            trackBar1.TabIndex = 0;
            trackBar1.TickStyle = TickStyle.None;
            //
            // groupBox3
            //
            groupBox3.Controls.Add(pictureBoxLPG);
            groupBox3.Controls.Add(pictureBoxBENZIN);
            groupBox3.Controls.Add(pictureBoxComm);
            groupBox3.Controls.Add(labelCurrFuel);
            groupBox3.Controls.Add(label_LowPr);
            groupBox3.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            groupBox3.Location = new Point(785, 222);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(228, 104);
            groupBox3.TabIndex = 2;
            groupBox3.TabStop = false;
            groupBox3.Text = "Fuel";
            //
            // pictureBoxLPG
            //
            pictureBoxLPG.Image = Resources.Green_On;
            pictureBoxLPG.Location = new Point(10, 30);
            pictureBoxLPG.Name = "pictureBoxLPG";
            pictureBoxLPG.Size = new Size(24, 24);
            pictureBoxLPG.TabIndex = 0;
            pictureBoxLPG.TabStop = false;
            pictureBoxLPG.Visible = false;
            //
            // pictureBoxBENZIN
            //
            pictureBoxBENZIN.Image = Resources.Red_On;
            pictureBoxBENZIN.Location = new Point(10, 30);
            pictureBoxBENZIN.Name = "pictureBoxBENZIN";
            pictureBoxBENZIN.Size = new Size(24, 24);
            pictureBoxBENZIN.TabIndex = 1;
            pictureBoxBENZIN.TabStop = false;
            //
            // pictureBoxComm
            //
            pictureBoxComm.Image = Resources.Red_On;
            pictureBoxComm.Location = new Point(194, 30);
            pictureBoxComm.Name = "pictureBoxComm";
            pictureBoxComm.Size = new Size(24, 24);
            pictureBoxComm.TabIndex = 2;
            pictureBoxComm.TabStop = false;
            //
            // labelCurrFuel
            //
            labelCurrFuel.BackColor = Color.Black;
            labelCurrFuel.ForeColor = Color.Red;
            labelCurrFuel.Location = new Point(40, 28);
            labelCurrFuel.Name = "labelCurrFuel";
            labelCurrFuel.Size = new Size(148, 28);
            labelCurrFuel.TabIndex = 3;
            labelCurrFuel.Text = "Petrol";
            labelCurrFuel.TextAlign = ContentAlignment.MiddleCenter;
            //
            // label_LowPr
            //
            label_LowPr.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            label_LowPr.ForeColor = Color.Red;
            label_LowPr.Location = new Point(8, 62);
            label_LowPr.Name = "label_LowPr";
            label_LowPr.Size = new Size(212, 36);
            label_LowPr.TabIndex = 4;
            label_LowPr.TextAlign = ContentAlignment.MiddleCenter;
            //
            // buttonDefault
            //
            buttonDefault.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            buttonDefault.Location = new Point(789, 690);
            buttonDefault.Name = "buttonDefault";
            buttonDefault.Size = new Size(220, 44);
            buttonDefault.TabIndex = 0;
            buttonDefault.Text = "Default settings";
            buttonDefault.UseVisualStyleBackColor = true;
            buttonDefault.Click += buttonDefault_Click;
            //
            // buttonLambdaV
            //
            buttonLambdaV.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            buttonLambdaV.Location = new Point(789, 404);
            buttonLambdaV.Name = "buttonLambdaV";
            buttonLambdaV.Size = new Size(220, 44);
            buttonLambdaV.TabIndex = 3;
            buttonLambdaV.Text = "5V";
            buttonLambdaV.UseVisualStyleBackColor = true;
            buttonLambdaV.Click += buttonLambdaV_Click;
            //
            // labelShort
            //
            labelShort.AutoSize = true;
            labelShort.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            labelShort.Location = new Point(789, 334);
            labelShort.Name = "labelShort";
            labelShort.Size = new Size(90, 24);
            labelShort.TabIndex = 6;
            labelShort.Text = "Short FT";
            //
            // labelOBD_STFT
            //
            labelOBD_STFT.BackColor = Color.Black;
            labelOBD_STFT.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            labelOBD_STFT.ForeColor = Color.Lime;
            labelOBD_STFT.Location = new Point(900, 330);
            labelOBD_STFT.Name = "labelOBD_STFT";
            labelOBD_STFT.Size = new Size(110, 30);
            labelOBD_STFT.TabIndex = 7;
            labelOBD_STFT.Text = "-";
            labelOBD_STFT.TextAlign = ContentAlignment.MiddleCenter;
            //
            // labelLong
            //
            labelLong.AutoSize = true;
            labelLong.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            labelLong.Location = new Point(789, 370);
            labelLong.Name = "labelLong";
            labelLong.Size = new Size(80, 24);
            labelLong.TabIndex = 8;
            labelLong.Text = "Long FT";
            //
            // labelOBD_LTFT
            //
            labelOBD_LTFT.BackColor = Color.Black;
            labelOBD_LTFT.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            labelOBD_LTFT.ForeColor = Color.Lime;
            labelOBD_LTFT.Location = new Point(900, 366);
            labelOBD_LTFT.Name = "labelOBD_LTFT";
            labelOBD_LTFT.Size = new Size(110, 30);
            labelOBD_LTFT.TabIndex = 9;
            labelOBD_LTFT.Text = "-";
            labelOBD_LTFT.TextAlign = ContentAlignment.MiddleCenter;
            //
            // sp
            //
            sp.BaudRate = 19200;
            //
            // timer1
            //
            timer1.Enabled = true;
            timer1.Interval = 100;
            timer1.Tick += timer1_Tick;
        }

        private void InitializeComponentPart2()
        {
            //
            // tabControl1
            //
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Controls.Add(tabPage4);
            tabControl1.Controls.Add(tabPage5);
            tabControl1.Controls.Add(tabPage7);
            tabControl1.Controls.Add(tabPage8);
            tabControl1.Controls.Add(tabPage10);
            tabControl1.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            tabControl1.Location = new Point(0, 283);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(781, 458);
            tabControl1.TabIndex = 1;
            //
            // tabPage1
            //
            tabPage1.Controls.Add(groupBox13);
            tabPage1.Controls.Add(groupBox12);
            tabPage1.Controls.Add(groupBox8);
            tabPage1.Controls.Add(groupBox6);
            tabPage1.Controls.Add(groupBox4);
            tabPage1.Location = new Point(4, 34);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(773, 420);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Settings";
            tabPage1.UseVisualStyleBackColor = true;
            //
            // groupBox13
            //
            groupBox13.Controls.Add(labelDwarm);
            groupBox13.Controls.Add(trackBarDwarm);
            groupBox13.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            groupBox13.Location = new Point(194, 270);
            groupBox13.Name = "groupBox13";
            groupBox13.Size = new Size(188, 126);
            groupBox13.TabIndex = 0;
            groupBox13.TabStop = false;
            groupBox13.Text = "Dwarm";
            //
            // labelDwarm
            //
            labelDwarm.BackColor = Color.Black;
            labelDwarm.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            labelDwarm.ForeColor = Color.Yellow;
            labelDwarm.Location = new Point(8, 66);
            labelDwarm.Name = "labelDwarm";
            labelDwarm.Size = new Size(172, 52);
            labelDwarm.TabIndex = 0;
            labelDwarm.Text = "-";
            labelDwarm.TextAlign = ContentAlignment.MiddleCenter;
            //
            // trackBarDwarm
            //
            trackBarDwarm.AutoSize = false;
            trackBarDwarm.LargeChange = 1;
            trackBarDwarm.Location = new Point(8, 28);
            trackBarDwarm.Maximum = 100;
            trackBarDwarm.Name = "trackBarDwarm";
            trackBarDwarm.Size = new Size(172, 30);
            trackBarDwarm.TabIndex = 1;
            trackBarDwarm.TickStyle = TickStyle.None;
            trackBarDwarm.Value = 1;
            trackBarDwarm.ValueChanged += trackBarDwarm_ValueChanged;
            //
            // groupBox12
            //
            groupBox12.Controls.Add(labelDcold);
            groupBox12.Controls.Add(trackBarDcold);
            groupBox12.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            groupBox12.Location = new Point(0, 270);
            groupBox12.Name = "groupBox12";
            groupBox12.Size = new Size(188, 126);
            groupBox12.TabIndex = 1;
            groupBox12.TabStop = false;
            groupBox12.Text = "Dcold";
            //
            // labelDcold
            //
            labelDcold.BackColor = Color.Black;
            labelDcold.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            labelDcold.ForeColor = Color.Yellow;
            labelDcold.Location = new Point(8, 66);
            labelDcold.Name = "labelDcold";
            labelDcold.Size = new Size(172, 52);
            labelDcold.TabIndex = 0;
            labelDcold.Text = "-";
            labelDcold.TextAlign = ContentAlignment.MiddleCenter;
            //
            // trackBarDcold
            //
            trackBarDcold.AutoSize = false;
            trackBarDcold.LargeChange = 1;
            trackBarDcold.Location = new Point(8, 28);
            trackBarDcold.Maximum = 100;
            trackBarDcold.Name = "trackBarDcold";
            trackBarDcold.Size = new Size(172, 30);
            trackBarDcold.TabIndex = 1;
            trackBarDcold.TickStyle = TickStyle.None;
            trackBarDcold.Value = 1;
            trackBarDcold.ValueChanged += trackBarDcold_ValueChanged;
            //
            // groupBox8
            //
            groupBox8.Controls.Add(labelPressPr);
            groupBox8.Controls.Add(trackBarPressSwitch);
            groupBox8.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            groupBox8.Location = new Point(0, 139);
            groupBox8.Name = "groupBox8";
            groupBox8.Size = new Size(382, 124);
            groupBox8.TabIndex = 2;
            groupBox8.TabStop = false;
            groupBox8.Text = "Switchover pressure";
            //
            // labelPressPr
            //
            labelPressPr.BackColor = Color.Black;
            labelPressPr.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            labelPressPr.ForeColor = Color.Yellow;
            labelPressPr.Location = new Point(80, 64);
            labelPressPr.Name = "labelPressPr";
            labelPressPr.Size = new Size(222, 52);
            labelPressPr.TabIndex = 0;
            labelPressPr.Text = "-";
            labelPressPr.TextAlign = ContentAlignment.MiddleCenter;
            //
            // trackBarPressSwitch
            //
            trackBarPressSwitch.AutoSize = false;
            trackBarPressSwitch.LargeChange = 1;
            trackBarPressSwitch.Location = new Point(11, 28);
            trackBarPressSwitch.Maximum = 127;
            trackBarPressSwitch.Minimum = 1;
            trackBarPressSwitch.Name = "trackBarPressSwitch";
            trackBarPressSwitch.Size = new Size(360, 30);
            trackBarPressSwitch.TabIndex = 1;
            trackBarPressSwitch.TickStyle = TickStyle.None;
            trackBarPressSwitch.Value = 1;
            trackBarPressSwitch.ValueChanged += trackBarPressSwitch_ValueChanged;
            //
            // groupBox6
            //
            groupBox6.Controls.Add(labelCapFuelType);
            groupBox6.Controls.Add(comboBoxFuelType);
            groupBox6.Controls.Add(labelCapPower);
            groupBox6.Controls.Add(comboBoxPower);
            groupBox6.Controls.Add(labelCapCylinders);
            groupBox6.Controls.Add(comboBoxCyl);
            groupBox6.Controls.Add(labelCapPressureSensor);
            groupBox6.Controls.Add(comboBoxPressureSensor);
            groupBox6.Controls.Add(checkBoxRPM2);
            groupBox6.Controls.Add(checkBoxFG);
            groupBox6.Controls.Add(buttonCalc);
            groupBox6.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            groupBox6.Location = new Point(385, 3);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new Size(380, 412);
            groupBox6.TabIndex = 3;
            groupBox6.TabStop = false;
            groupBox6.Text = "Vehicle";
            //
            // labelCapFuelType
            //
            labelCapFuelType.AutoSize = true;
            labelCapFuelType.Location = new Point(11, 36);
            labelCapFuelType.Name = "labelCapFuelType";
            labelCapFuelType.Size = new Size(48, 24);
            labelCapFuelType.TabIndex = 0;
            labelCapFuelType.Text = "Fuel";
            //
            // comboBoxFuelType
            //
            comboBoxFuelType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxFuelType.FormattingEnabled = true;
            comboBoxFuelType.Items.AddRange(new object[] {"LPG", "CNG"});
            comboBoxFuelType.Location = new Point(190, 32);
            comboBoxFuelType.Name = "comboBoxFuelType";
            comboBoxFuelType.Size = new Size(180, 32);
            comboBoxFuelType.TabIndex = 1;
            comboBoxFuelType.SelectedIndexChanged += comboBoxFuelType_SelectedIndexChanged;
            //
            // labelCapPower
            //
            labelCapPower.AutoSize = true;
            labelCapPower.Location = new Point(11, 78);
            labelCapPower.Name = "labelCapPower";
            labelCapPower.Size = new Size(59, 24);
            labelCapPower.TabIndex = 2;
            labelCapPower.Text = "Power";
            //
            // comboBoxPower
            //
            comboBoxPower.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxPower.FormattingEnabled = true;
            comboBoxPower.Items.AddRange(new object[] {"60 HP", "80 HP", "120 HP", "180 HP", "220 HP", "280 HP", "330 HP"});
            comboBoxPower.Location = new Point(190, 74);
            comboBoxPower.Name = "comboBoxPower";
            comboBoxPower.Size = new Size(180, 32);
            comboBoxPower.TabIndex = 3;
            comboBoxPower.SelectedIndexChanged += comboBoxPower_SelectedIndexChanged;
            //
            // labelCapCylinders
            //
            labelCapCylinders.AutoSize = true;
            labelCapCylinders.Location = new Point(11, 120);
            labelCapCylinders.Name = "labelCapCylinders";
            labelCapCylinders.Size = new Size(101, 24);
            labelCapCylinders.TabIndex = 4;
            labelCapCylinders.Text = "Cylinders";
            //
            // comboBoxCyl
            //
            comboBoxCyl.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxCyl.FormattingEnabled = true;
            comboBoxCyl.Items.AddRange(new object[] {"3", "4", "5", "6", "8"});
            comboBoxCyl.Location = new Point(190, 116);
            comboBoxCyl.Name = "comboBoxCyl";
            comboBoxCyl.Size = new Size(180, 32);
            comboBoxCyl.TabIndex = 5;
            comboBoxCyl.SelectedIndexChanged += comboBoxCyl_SelectedIndexChanged;
            //
            // labelCapPressureSensor
            //
            labelCapPressureSensor.AutoSize = true;
            labelCapPressureSensor.Location = new Point(11, 162);
            labelCapPressureSensor.Name = "labelCapPressureSensor";
            labelCapPressureSensor.Size = new Size(165, 24);
            labelCapPressureSensor.TabIndex = 6;
            labelCapPressureSensor.Text = "Pressure sensor";
            //
            // comboBoxPressureSensor
            //
            comboBoxPressureSensor.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxPressureSensor.FormattingEnabled = true;
            comboBoxPressureSensor.Location = new Point(190, 158);
            comboBoxPressureSensor.Name = "comboBoxPressureSensor";
            comboBoxPressureSensor.Size = new Size(180, 32);
            comboBoxPressureSensor.TabIndex = 7;
            comboBoxPressureSensor.SelectedIndexChanged += comboBoxPressureSensor_SelectedIndexChanged;
            //
            // checkBoxRPM2
            //
            checkBoxRPM2.AutoSize = true;
            checkBoxRPM2.Location = new Point(15, 206);
            checkBoxRPM2.Name = "checkBoxRPM2";
            checkBoxRPM2.Size = new Size(82, 28);
            checkBoxRPM2.TabIndex = 8;
            checkBoxRPM2.Text = "RPM/2";
            checkBoxRPM2.UseVisualStyleBackColor = true;
            checkBoxRPM2.CheckedChanged += checkBoxRPM2_CheckedChanged;
            //
            // checkBoxFG
            //
            checkBoxFG.AutoSize = true;
            checkBoxFG.Location = new Point(190, 206);
            checkBoxFG.Name = "checkBoxFG";
            checkBoxFG.Size = new Size(121, 28);
            checkBoxFG.TabIndex = 9;
            checkBoxFG.Text = "Full Group";
            checkBoxFG.UseVisualStyleBackColor = true;
            checkBoxFG.Visible = false;
            checkBoxFG.CheckedChanged += checkBoxFG_CheckedChanged;
            //
            // buttonCalc
            //
            buttonCalc.Location = new Point(11, 252);
            buttonCalc.Name = "buttonCalc";
            buttonCalc.Size = new Size(358, 44);
            buttonCalc.TabIndex = 10;
            buttonCalc.Text = "Calculator";
            buttonCalc.UseVisualStyleBackColor = true;
            buttonCalc.Click += buttonCalc_Click;
            //
            // groupBox4
            //
            groupBox4.Controls.Add(labelCapTempS);
            groupBox4.Controls.Add(comboBoxTempS);
            groupBox4.Controls.Add(labelTempPr);
            groupBox4.Controls.Add(trackBarTempSwitch);
            groupBox4.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            groupBox4.Location = new Point(0, 3);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(382, 130);
            groupBox4.TabIndex = 4;
            groupBox4.TabStop = false;
            groupBox4.Text = "Switchover temperature";
            //
            // labelCapTempS
            //
            labelCapTempS.AutoSize = true;
            labelCapTempS.Location = new Point(172, 62);
            labelCapTempS.Name = "labelCapTempS";
            labelCapTempS.Size = new Size(69, 24);
            labelCapTempS.TabIndex = 0;
            labelCapTempS.Text = "Sensor";
            //
            // comboBoxTempS
            //
            comboBoxTempS.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTempS.FormattingEnabled = true;
            comboBoxTempS.Location = new Point(172, 88);
            comboBoxTempS.Name = "comboBoxTempS";
            comboBoxTempS.Size = new Size(200, 32);
            comboBoxTempS.TabIndex = 1;
            comboBoxTempS.SelectedIndexChanged += comboBoxTempS_SelectedIndexChanged;
            //
            // labelTempPr
            //
            labelTempPr.BackColor = Color.Black;
            labelTempPr.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            labelTempPr.ForeColor = Color.Yellow;
            labelTempPr.Location = new Point(11, 64);
            labelTempPr.Name = "labelTempPr";
            labelTempPr.Size = new Size(150, 56);
            labelTempPr.TabIndex = 2;
            labelTempPr.Text = "-";
            labelTempPr.TextAlign = ContentAlignment.MiddleCenter;
            //
            // trackBarTempSwitch
            //
            trackBarTempSwitch.AutoSize = false;
            trackBarTempSwitch.LargeChange = 1;
            trackBarTempSwitch.Location = new Point(11, 28);
            trackBarTempSwitch.Maximum = 100;
            trackBarTempSwitch.Name = "trackBarTempSwitch";
            trackBarTempSwitch.Size = new Size(360, 30);
            trackBarTempSwitch.TabIndex = 3;
            trackBarTempSwitch.TickStyle = TickStyle.None;
            trackBarTempSwitch.ValueChanged += trackBarTempSwitch_ValueChanged;
            //
            // tabPage2
            //
            tabPage2.Controls.Add(buttonCalculateMAP);
            tabPage2.Controls.Add(checkedListBox3);
            tabPage2.Controls.Add(vScrollBar1);
            tabPage2.Controls.Add(groupBox11);
            tabPage2.Controls.Add(groupBox9);
            tabPage2.Location = new Point(4, 34);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(773, 420);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Factors";
            tabPage2.UseVisualStyleBackColor = true;
            //
            // buttonCalculateMAP
            //
            buttonCalculateMAP.Location = new Point(170, 346);
            buttonCalculateMAP.Name = "buttonCalculateMAP";
            buttonCalculateMAP.Size = new Size(253, 44);
            buttonCalculateMAP.TabIndex = 0;
            buttonCalculateMAP.Text = "Calculate MAP";
            buttonCalculateMAP.UseVisualStyleBackColor = true;
            buttonCalculateMAP.Click += buttonCalculateMAP_Click;
            //
            // checkedListBox3
            //
            checkedListBox3.CheckOnClick = true;
            checkedListBox3.FormattingEnabled = true;
            checkedListBox3.Items.AddRange(new object[] {"Economy", "Normal", "Sport"});
            checkedListBox3.Location = new Point(0, 342);
            checkedListBox3.Name = "checkedListBox3";
            checkedListBox3.Size = new Size(160, 76);
            checkedListBox3.TabIndex = 1;
            checkedListBox3.ItemCheck += checkedListBox3_ItemCheck;
            //
            // vScrollBar1
            //
            vScrollBar1.LargeChange = 1;
            vScrollBar1.Location = new Point(712, 8);
            vScrollBar1.Maximum = 255;
            vScrollBar1.Name = "vScrollBar1";
            vScrollBar1.Size = new Size(26, 155);
            vScrollBar1.TabIndex = 2;
            vScrollBar1.ValueChanged += vScrollBar1_ValueChanged;
            //
            // groupBox11
            //
            groupBox11.Controls.Add(labelCapKoef);
            groupBox11.Controls.Add(trackBarKoef);
            groupBox11.Controls.Add(labelCapMinPT);
            groupBox11.Controls.Add(numericUpDownMinPT);
            groupBox11.Controls.Add(labelCapMaxPT);
            groupBox11.Controls.Add(numericUpDownMaxPT);
            groupBox11.Controls.Add(buttonSAutoTuning);
            groupBox11.Controls.Add(buttonATNext);
            groupBox11.Controls.Add(labelMaxPetrolTime);
            groupBox11.Controls.Add(labelCapOldPetrol);
            groupBox11.Controls.Add(labelOldPetrol);
            groupBox11.Controls.Add(labelCapNewPetrol);
            groupBox11.Controls.Add(labelNewPetrol);
            groupBox11.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            groupBox11.Location = new Point(0, 168);
            groupBox11.Name = "groupBox11";
            groupBox11.Size = new Size(765, 168);
            groupBox11.TabIndex = 3;
            groupBox11.TabStop = false;
            groupBox11.Text = "Auto tuning";
            //
            // labelCapKoef
            //
            labelCapKoef.AutoSize = true;
            labelCapKoef.Location = new Point(11, 34);
            labelCapKoef.Name = "labelCapKoef";
            labelCapKoef.Size = new Size(48, 24);
            labelCapKoef.TabIndex = 0;
            labelCapKoef.Text = "Step";
            //
            // trackBarKoef
            //
            trackBarKoef.AutoSize = false;
            trackBarKoef.LargeChange = 1;
            trackBarKoef.Location = new Point(110, 30);
            trackBarKoef.Minimum = 1;
            trackBarKoef.Name = "trackBarKoef";
            trackBarKoef.Size = new Size(310, 30);
            trackBarKoef.TabIndex = 1;
            trackBarKoef.TickStyle = TickStyle.None;
            trackBarKoef.Value = 5;
            trackBarKoef.ValueChanged += trackBarKoef_ValueChanged;
            //
            // labelCapMinPT
            //
            labelCapMinPT.AutoSize = true;
            labelCapMinPT.Location = new Point(11, 74);
            labelCapMinPT.Name = "labelCapMinPT";
            labelCapMinPT.Size = new Size(69, 24);
            labelCapMinPT.TabIndex = 2;
            labelCapMinPT.Text = "Min ms";
            //
            // numericUpDownMinPT
            //
            numericUpDownMinPT.DecimalPlaces = 2;
            numericUpDownMinPT.Increment = new decimal(new[] {1, 0, 0, 65536});
            numericUpDownMinPT.Location = new Point(110, 72);
            numericUpDownMinPT.Maximum = new decimal(new[] {20, 0, 0, 0});
            numericUpDownMinPT.Name = "numericUpDownMinPT";
            numericUpDownMinPT.Size = new Size(100, 29);
            numericUpDownMinPT.TabIndex = 3;
            numericUpDownMinPT.ValueChanged += numericUpDownMinPT_ValueChanged;
            //
            // labelCapMaxPT
            //
            labelCapMaxPT.AutoSize = true;
            labelCapMaxPT.Location = new Point(220, 74);
            labelCapMaxPT.Name = "labelCapMaxPT";
            labelCapMaxPT.Size = new Size(69, 24);
            labelCapMaxPT.TabIndex = 4;
            labelCapMaxPT.Text = "Max ms";
            //
            // numericUpDownMaxPT
            //
            numericUpDownMaxPT.DecimalPlaces = 2;
            numericUpDownMaxPT.Increment = new decimal(new[] {1, 0, 0, 65536});
            numericUpDownMaxPT.Location = new Point(320, 72);
            numericUpDownMaxPT.Maximum = new decimal(new[] {20, 0, 0, 0});
            numericUpDownMaxPT.Name = "numericUpDownMaxPT";
            numericUpDownMaxPT.Size = new Size(100, 29);
            numericUpDownMaxPT.TabIndex = 5;
            numericUpDownMaxPT.ValueChanged += numericUpDownMaxPT_ValueChanged;
            //
            // buttonSAutoTuning
            //
            buttonSAutoTuning.Location = new Point(11, 116);
            buttonSAutoTuning.Name = "buttonSAutoTuning";
            buttonSAutoTuning.Size = new Size(199, 44);
            buttonSAutoTuning.TabIndex = 6;
            buttonSAutoTuning.Text = "Start";
            buttonSAutoTuning.UseVisualStyleBackColor = true;
            buttonSAutoTuning.Click += buttonSAutoTuning_Click;
            //
            // buttonATNext
            //
            buttonATNext.Location = new Point(220, 116);
            buttonATNext.Name = "buttonATNext";
            buttonATNext.Size = new Size(200, 44);
            buttonATNext.TabIndex = 7;
            buttonATNext.Text = "Next";
            buttonATNext.UseVisualStyleBackColor = true;
            buttonATNext.Visible = false;
            buttonATNext.Click += buttonATNext_Click;
            //
            // labelMaxPetrolTime
            //
            labelMaxPetrolTime.BackColor = Color.Black;
            labelMaxPetrolTime.ForeColor = Color.Yellow;
            labelMaxPetrolTime.Location = new Point(430, 120);
            labelMaxPetrolTime.Name = "labelMaxPetrolTime";
            labelMaxPetrolTime.Size = new Size(120, 36);
            labelMaxPetrolTime.TabIndex = 8;
            labelMaxPetrolTime.Text = "-";
            labelMaxPetrolTime.TextAlign = ContentAlignment.MiddleCenter;
            labelMaxPetrolTime.Visible = false;
            //
            // labelCapOldPetrol
            //
            labelCapOldPetrol.AutoSize = true;
            labelCapOldPetrol.Location = new Point(450, 34);
            labelCapOldPetrol.Name = "labelCapOldPetrol";
            labelCapOldPetrol.Size = new Size(69, 24);
            labelCapOldPetrol.TabIndex = 9;
            labelCapOldPetrol.Text = "Petrol";
            //
            // labelOldPetrol
            //
            labelOldPetrol.BackColor = Color.Black;
            labelOldPetrol.ForeColor = Color.Red;
            labelOldPetrol.Location = new Point(560, 30);
            labelOldPetrol.Name = "labelOldPetrol";
            labelOldPetrol.Size = new Size(120, 30);
            labelOldPetrol.TabIndex = 10;
            labelOldPetrol.Text = "-";
            labelOldPetrol.TextAlign = ContentAlignment.MiddleCenter;
            //
            // labelCapNewPetrol
            //
            labelCapNewPetrol.AutoSize = true;
            labelCapNewPetrol.Location = new Point(450, 74);
            labelCapNewPetrol.Name = "labelCapNewPetrol";
            labelCapNewPetrol.Size = new Size(69, 24);
            labelCapNewPetrol.TabIndex = 11;
            labelCapNewPetrol.Text = "On gas";
            //
            // labelNewPetrol
            //
            labelNewPetrol.BackColor = Color.Black;
            labelNewPetrol.ForeColor = Color.Lime;
            labelNewPetrol.Location = new Point(560, 70);
            labelNewPetrol.Name = "labelNewPetrol";
            labelNewPetrol.Size = new Size(120, 30);
            labelNewPetrol.TabIndex = 12;
            labelNewPetrol.Text = "-";
            labelNewPetrol.TextAlign = ContentAlignment.MiddleCenter;
            //
            // groupBox9
            //
            groupBox9.Controls.Add(labelKoef);
            groupBox9.Controls.Add(labelKoef2);
            groupBox9.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            groupBox9.Location = new Point(0, 3);
            groupBox9.Name = "groupBox9";
            groupBox9.Size = new Size(704, 160);
            groupBox9.TabIndex = 4;
            groupBox9.TabStop = false;
            groupBox9.Text = "Correction factors";
            //
            // labelKoef
            //
            labelKoef.BackColor = Color.Black;
            labelKoef.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            labelKoef.ForeColor = Color.Yellow;
            labelKoef.Location = new Point(10, 98);
            labelKoef.Name = "labelKoef";
            labelKoef.Size = new Size(98, 40);
            labelKoef.TabIndex = 0;
            labelKoef.Text = "-";
            labelKoef.TextAlign = ContentAlignment.MiddleCenter;
            //
            // labelKoef2
            //
            labelKoef2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            labelKoef2.ForeColor = Color.Red;
            labelKoef2.Location = new Point(116, 98);
            labelKoef2.Name = "labelKoef2";
            labelKoef2.Size = new Size(578, 56);
            labelKoef2.TabIndex = 1;
            //
            // tabPage3
            //
            tabPage3.Controls.Add(groupBox7);
            tabPage3.Location = new Point(4, 34);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new Padding(3);
            tabPage3.Size = new Size(773, 420);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "Graph";
            tabPage3.UseVisualStyleBackColor = true;
            //
            // groupBox7
            //
            groupBox7.Controls.Add(checkedListBox4);
            groupBox7.Controls.Add(pictureBoxGraph);
            groupBox7.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            groupBox7.Location = new Point(0, 3);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new Size(765, 414);
            groupBox7.TabIndex = 0;
            groupBox7.TabStop = false;
            groupBox7.Text = "Graph";
            //
            // checkedListBox4
            //
            checkedListBox4.CheckOnClick = true;
            checkedListBox4.FormattingEnabled = true;
            checkedListBox4.Items.AddRange(new object[] {"Economy", "Normal", "Sport"});
            checkedListBox4.Location = new Point(580, 30);
            checkedListBox4.Name = "checkedListBox4";
            checkedListBox4.Size = new Size(170, 79);
            checkedListBox4.TabIndex = 0;
            checkedListBox4.ItemCheck += checkedListBox4_ItemCheck;
            //
            // pictureBoxGraph
            //
            pictureBoxGraph.BackColor = Color.White;
            pictureBoxGraph.Location = new Point(8, 26);
            pictureBoxGraph.Name = "pictureBoxGraph";
            pictureBoxGraph.Size = new Size(560, 380);
            pictureBoxGraph.TabIndex = 1;
            pictureBoxGraph.TabStop = false;
            pictureBoxGraph.Paint += pictureBoxGraph_Paint;
        }

        private void InitializeComponentPart3()
        {
            //
            // tabPage4
            //
            tabPage4.Controls.Add(tabControlDiagnostics);
            tabPage4.Location = new Point(4, 34);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new Padding(3);
            tabPage4.Size = new Size(773, 420);
            tabPage4.TabIndex = 3;
            tabPage4.Text = "Diagnostics";
            tabPage4.UseVisualStyleBackColor = true;
            //
            // tabControlDiagnostics
            //
            tabControlDiagnostics.Controls.Add(tabPageDiag1);
            tabControlDiagnostics.Controls.Add(tabPageDiag2);
            tabControlDiagnostics.Controls.Add(tabPageDiag3);
            tabControlDiagnostics.Location = new Point(0, 0);
            tabControlDiagnostics.Name = "tabControlDiagnostics";
            tabControlDiagnostics.SelectedIndex = 0;
            tabControlDiagnostics.Size = new Size(773, 420);
            tabControlDiagnostics.TabIndex = 0;
            //
            // tabPageDiag1
            //
            tabPageDiag1.Controls.Add(groupBox14);
            tabPageDiag1.Controls.Add(groupBox5);
            tabPageDiag1.Controls.Add(groupBoxHtoS);
            tabPageDiag1.Controls.Add(groupBoxSelfCleaning);
            tabPageDiag1.Controls.Add(groupBoxCounters);
            tabPageDiag1.Location = new Point(4, 34);
            tabPageDiag1.Name = "tabPageDiag1";
            tabPageDiag1.Padding = new Padding(3);
            tabPageDiag1.Size = new Size(765, 382);
            tabPageDiag1.TabIndex = 0;
            tabPageDiag1.Text = "Counters";
            tabPageDiag1.UseVisualStyleBackColor = true;
            //
            // groupBox14
            //
            groupBox14.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            groupBox14.Location = new Point(446, 72);
            groupBox14.Name = "groupBox14";
            groupBox14.Size = new Size(316, 90);
            groupBox14.TabIndex = 0;
            groupBox14.TabStop = false;
            groupBox14.Text = "Injectors";
            //
            // groupBox5
            //
            groupBox5.Controls.Add(pictureBoxVLPG);
            groupBox5.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            groupBox5.Location = new Point(446, 3);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(316, 64);
            groupBox5.TabIndex = 1;
            groupBox5.TabStop = false;
            groupBox5.Text = "Gas valve";
            //
            // pictureBoxVLPG
            //
            pictureBoxVLPG.Image = Resources.Red_On;
            pictureBoxVLPG.Location = new Point(14, 30);
            pictureBoxVLPG.Name = "pictureBoxVLPG";
            pictureBoxVLPG.Size = new Size(24, 24);
            pictureBoxVLPG.TabIndex = 0;
            pictureBoxVLPG.TabStop = false;
            //
            // groupBoxHtoS
            //
            groupBoxHtoS.Controls.Add(labelHtoS);
            groupBoxHtoS.Controls.Add(trackBarHtoS);
            groupBoxHtoS.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            groupBoxHtoS.Location = new Point(0, 276);
            groupBoxHtoS.Name = "groupBoxHtoS";
            groupBoxHtoS.Size = new Size(440, 100);
            groupBoxHtoS.TabIndex = 2;
            groupBoxHtoS.TabStop = false;
            groupBoxHtoS.Text = "Service interval";
            groupBoxHtoS.Visible = false;
            //
            // labelHtoS
            //
            labelHtoS.BackColor = Color.Black;
            labelHtoS.ForeColor = Color.Yellow;
            labelHtoS.Location = new Point(110, 62);
            labelHtoS.Name = "labelHtoS";
            labelHtoS.Size = new Size(222, 32);
            labelHtoS.TabIndex = 0;
            labelHtoS.Text = "-";
            labelHtoS.TextAlign = ContentAlignment.MiddleCenter;
            //
            // trackBarHtoS
            //
            trackBarHtoS.AutoSize = false;
            trackBarHtoS.LargeChange = 10;
            trackBarHtoS.Location = new Point(11, 30);
            trackBarHtoS.Maximum = 1000;
            trackBarHtoS.Name = "trackBarHtoS";
            trackBarHtoS.Size = new Size(418, 30);
            trackBarHtoS.TabIndex = 1;
            trackBarHtoS.TickStyle = TickStyle.None;
            trackBarHtoS.ValueChanged += trackBarHtoS_ValueChanged;
            //
            // groupBoxSelfCleaning
            //
            groupBoxSelfCleaning.Controls.Add(labelSelfCleaning);
            groupBoxSelfCleaning.Controls.Add(trackBarSelfCleaning);
            groupBoxSelfCleaning.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            groupBoxSelfCleaning.Location = new Point(0, 172);
            groupBoxSelfCleaning.Name = "groupBoxSelfCleaning";
            groupBoxSelfCleaning.Size = new Size(440, 100);
            groupBoxSelfCleaning.TabIndex = 3;
            groupBoxSelfCleaning.TabStop = false;
            groupBoxSelfCleaning.Text = "Self-cleaning";
            groupBoxSelfCleaning.Visible = false;
            //
            // labelSelfCleaning
            //
            labelSelfCleaning.BackColor = Color.Black;
            labelSelfCleaning.ForeColor = Color.Yellow;
            labelSelfCleaning.Location = new Point(110, 62);
            labelSelfCleaning.Name = "labelSelfCleaning";
            labelSelfCleaning.Size = new Size(222, 32);
            labelSelfCleaning.TabIndex = 0;
            labelSelfCleaning.Text = "-";
            labelSelfCleaning.TextAlign = ContentAlignment.MiddleCenter;
            //
            // trackBarSelfCleaning
            //
            trackBarSelfCleaning.AutoSize = false;
            trackBarSelfCleaning.LargeChange = 1;
            trackBarSelfCleaning.Location = new Point(11, 30);
            trackBarSelfCleaning.Maximum = 255;
            trackBarSelfCleaning.Name = "trackBarSelfCleaning";
            trackBarSelfCleaning.Size = new Size(418, 30);
            trackBarSelfCleaning.TabIndex = 1;
            trackBarSelfCleaning.TickStyle = TickStyle.None;
            trackBarSelfCleaning.ValueChanged += trackBarSelfCleaning_ValueChanged;
            //
            // groupBoxCounters
            //
            groupBoxCounters.Controls.Add(labelCapWTP);
            groupBoxCounters.Controls.Add(labelWTPVal);
            groupBoxCounters.Controls.Add(labelCapWTG);
            groupBoxCounters.Controls.Add(labelWTGVal);
            groupBoxCounters.Controls.Add(labelCapBrInj);
            groupBoxCounters.Controls.Add(labelBrInjVal);
            groupBoxCounters.Controls.Add(labelCapMinGasLS);
            groupBoxCounters.Controls.Add(labelMinGasLSVal);
            groupBoxCounters.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            groupBoxCounters.Location = new Point(0, 3);
            groupBoxCounters.Name = "groupBoxCounters";
            groupBoxCounters.Size = new Size(440, 164);
            groupBoxCounters.TabIndex = 4;
            groupBoxCounters.TabStop = false;
            groupBoxCounters.Text = "Counters";
            groupBoxCounters.Visible = false;
            //
            // labelCapWTP
            //
            labelCapWTP.AutoSize = true;
            labelCapWTP.Location = new Point(11, 32);
            labelCapWTP.Name = "labelCapWTP";
            labelCapWTP.Size = new Size(122, 24);
            labelCapWTP.TabIndex = 0;
            labelCapWTP.Text = "Petrol time";
            //
            // labelWTPVal
            //
            labelWTPVal.BackColor = Color.Black;
            labelWTPVal.ForeColor = Color.Yellow;
            labelWTPVal.Location = new Point(220, 30);
            labelWTPVal.Name = "labelWTPVal";
            labelWTPVal.Size = new Size(210, 28);
            labelWTPVal.TabIndex = 1;
            labelWTPVal.Text = "-";
            labelWTPVal.TextAlign = ContentAlignment.MiddleCenter;
            //
            // labelCapWTG
            //
            labelCapWTG.AutoSize = true;
            labelCapWTG.Location = new Point(11, 64);
            labelCapWTG.Name = "labelCapWTG";
            labelCapWTG.Size = new Size(90, 24);
            labelCapWTG.TabIndex = 2;
            labelCapWTG.Text = "Gas time";
            //
            // labelWTGVal
            //
            labelWTGVal.BackColor = Color.Black;
            labelWTGVal.ForeColor = Color.Yellow;
            labelWTGVal.Location = new Point(220, 62);
            labelWTGVal.Name = "labelWTGVal";
            labelWTGVal.Size = new Size(210, 28);
            labelWTGVal.TabIndex = 3;
            labelWTGVal.Text = "-";
            labelWTGVal.TextAlign = ContentAlignment.MiddleCenter;
            //
            // labelCapBrInj
            //
            labelCapBrInj.AutoSize = true;
            labelCapBrInj.Location = new Point(11, 96);
            labelCapBrInj.Name = "labelCapBrInj";
            labelCapBrInj.Size = new Size(112, 24);
            labelCapBrInj.TabIndex = 4;
            labelCapBrInj.Text = "Injections";
            //
            // labelBrInjVal
            //
            labelBrInjVal.BackColor = Color.Black;
            labelBrInjVal.ForeColor = Color.Yellow;
            labelBrInjVal.Location = new Point(220, 94);
            labelBrInjVal.Name = "labelBrInjVal";
            labelBrInjVal.Size = new Size(210, 28);
            labelBrInjVal.TabIndex = 5;
            labelBrInjVal.Text = "-";
            labelBrInjVal.TextAlign = ContentAlignment.MiddleCenter;
            //
            // labelCapMinGasLS
            //
            labelCapMinGasLS.AutoSize = true;
            labelCapMinGasLS.Location = new Point(11, 128);
            labelCapMinGasLS.Name = "labelCapMinGasLS";
            labelCapMinGasLS.Size = new Size(133, 24);
            labelCapMinGasLS.TabIndex = 6;
            labelCapMinGasLS.Text = "Reserve time";
            //
            // labelMinGasLSVal
            //
            labelMinGasLSVal.BackColor = Color.Black;
            labelMinGasLSVal.ForeColor = Color.Yellow;
            labelMinGasLSVal.Location = new Point(220, 126);
            labelMinGasLSVal.Name = "labelMinGasLSVal";
            labelMinGasLSVal.Size = new Size(210, 28);
            labelMinGasLSVal.TabIndex = 7;
            labelMinGasLSVal.Text = "-";
            labelMinGasLSVal.TextAlign = ContentAlignment.MiddleCenter;
            //
            // tabPageDiag2
            //
            tabPageDiag2.Controls.Add(labelCapSequence);
            tabPageDiag2.Controls.Add(labelSequence);
            tabPageDiag2.Location = new Point(4, 34);
            tabPageDiag2.Name = "tabPageDiag2";
            tabPageDiag2.Padding = new Padding(3);
            tabPageDiag2.Size = new Size(765, 382);
            tabPageDiag2.TabIndex = 1;
            tabPageDiag2.Text = "Equalization";
            tabPageDiag2.UseVisualStyleBackColor = true;
            //
            // labelCapSequence
            //
            labelCapSequence.AutoSize = true;
            labelCapSequence.Location = new Point(8, 216);
            labelCapSequence.Name = "labelCapSequence";
            labelCapSequence.Size = new Size(90, 24);
            labelCapSequence.TabIndex = 0;
            labelCapSequence.Text = "Sequence";
            //
            // labelSequence
            //
            labelSequence.BackColor = Color.White;
            labelSequence.BorderStyle = BorderStyle.Fixed3D;
            labelSequence.Location = new Point(8, 244);
            labelSequence.Name = "labelSequence";
            labelSequence.Size = new Size(749, 40);
            labelSequence.TabIndex = 1;
            //
            // tabPageDiag3
            //
            tabPageDiag3.Controls.Add(labelOBD);
            tabPageDiag3.Controls.Add(labelOBDVariant);
            tabPageDiag3.Controls.Add(labelOBD_Lambda);
            tabPageDiag3.Controls.Add(listBoxOBDErrors);
            tabPageDiag3.Controls.Add(textBoxOBDErrorsDescription);
            tabPageDiag3.Controls.Add(textBoxOBDErrorsDescription2);
            tabPageDiag3.Controls.Add(buttonOBD_READ_ERS);
            tabPageDiag3.Controls.Add(buttonOBD_CLEAR_ERS);
            tabPageDiag3.Location = new Point(4, 34);
            tabPageDiag3.Name = "tabPageDiag3";
            tabPageDiag3.Padding = new Padding(3);
            tabPageDiag3.Size = new Size(765, 382);
            tabPageDiag3.TabIndex = 2;
            tabPageDiag3.Text = "OBD";
            tabPageDiag3.UseVisualStyleBackColor = true;
            //
            // labelOBD
            //
            labelOBD.ForeColor = Color.Red;
            labelOBD.Location = new Point(6, 320);
            labelOBD.Name = "labelOBD";
            labelOBD.Size = new Size(410, 28);
            labelOBD.TabIndex = 0;
            //
            // labelOBDVariant
            //
            labelOBDVariant.Location = new Point(6, 350);
            labelOBDVariant.Name = "labelOBDVariant";
            labelOBDVariant.Size = new Size(200, 28);
            labelOBDVariant.TabIndex = 1;
            //
            // labelOBD_Lambda
            //
            labelOBD_Lambda.Location = new Point(212, 350);
            labelOBD_Lambda.Name = "labelOBD_Lambda";
            labelOBD_Lambda.Size = new Size(204, 28);
            labelOBD_Lambda.TabIndex = 2;
            //
            // listBoxOBDErrors
            //
            listBoxOBDErrors.FormattingEnabled = true;
            listBoxOBDErrors.ItemHeight = 24;
            listBoxOBDErrors.Location = new Point(424, 6);
            listBoxOBDErrors.Name = "listBoxOBDErrors";
            listBoxOBDErrors.Size = new Size(110, 196);
            listBoxOBDErrors.TabIndex = 3;
            //
            // textBoxOBDErrorsDescription
            //
            textBoxOBDErrorsDescription.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            textBoxOBDErrorsDescription.Location = new Point(540, 6);
            textBoxOBDErrorsDescription.Multiline = true;
            textBoxOBDErrorsDescription.Name = "textBoxOBDErrorsDescription";
            textBoxOBDErrorsDescription.ReadOnly = true;
            textBoxOBDErrorsDescription.ScrollBars = ScrollBars.Vertical;
            textBoxOBDErrorsDescription.Size = new Size(219, 96);
            textBoxOBDErrorsDescription.TabIndex = 4;
            //
            // textBoxOBDErrorsDescription2
            //
            textBoxOBDErrorsDescription2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            textBoxOBDErrorsDescription2.Location = new Point(540, 106);
            textBoxOBDErrorsDescription2.Multiline = true;
            textBoxOBDErrorsDescription2.Name = "textBoxOBDErrorsDescription2";
            textBoxOBDErrorsDescription2.ReadOnly = true;
            textBoxOBDErrorsDescription2.ScrollBars = ScrollBars.Vertical;
            textBoxOBDErrorsDescription2.Size = new Size(219, 96);
            textBoxOBDErrorsDescription2.TabIndex = 5;
            //
            // buttonOBD_READ_ERS
            //
            buttonOBD_READ_ERS.Location = new Point(424, 210);
            buttonOBD_READ_ERS.Name = "buttonOBD_READ_ERS";
            buttonOBD_READ_ERS.Size = new Size(164, 44);
            buttonOBD_READ_ERS.TabIndex = 6;
            buttonOBD_READ_ERS.Text = "Read codes";
            buttonOBD_READ_ERS.UseVisualStyleBackColor = true;
            buttonOBD_READ_ERS.Visible = false;
            buttonOBD_READ_ERS.Click += buttonOBD_READ_ERS_Click;
            //
            // buttonOBD_CLEAR_ERS
            //
            buttonOBD_CLEAR_ERS.Location = new Point(595, 210);
            buttonOBD_CLEAR_ERS.Name = "buttonOBD_CLEAR_ERS";
            buttonOBD_CLEAR_ERS.Size = new Size(164, 44);
            buttonOBD_CLEAR_ERS.TabIndex = 7;
            buttonOBD_CLEAR_ERS.Text = "Clear codes";
            buttonOBD_CLEAR_ERS.UseVisualStyleBackColor = true;
            buttonOBD_CLEAR_ERS.Visible = false;
            buttonOBD_CLEAR_ERS.Click += buttonOBD_CLEAR_ERS_Click;
            //
            // tabPage5
            //
            tabPage5.Controls.Add(groupBoxCustomerData);
            tabPage5.Controls.Add(groupBoxAutoData);
            tabPage5.Location = new Point(4, 34);
            tabPage5.Name = "tabPage5";
            tabPage5.Padding = new Padding(3);
            tabPage5.Size = new Size(773, 420);
            tabPage5.TabIndex = 4;
            tabPage5.Text = "Client";
            tabPage5.UseVisualStyleBackColor = true;
            //
            // groupBoxCustomerData
            //
            groupBoxCustomerData.Controls.Add(labelCapCustomerName);
            groupBoxCustomerData.Controls.Add(textBoxCustomerName);
            groupBoxCustomerData.Controls.Add(labelCapCarNumber);
            groupBoxCustomerData.Controls.Add(textBoxCarNumber);
            groupBoxCustomerData.Controls.Add(labelCapEngineNumber);
            groupBoxCustomerData.Controls.Add(textBoxEngineNumber);
            groupBoxCustomerData.Controls.Add(labelCapKm);
            groupBoxCustomerData.Controls.Add(textBoxKm);
            groupBoxCustomerData.Controls.Add(labelCapDate);
            groupBoxCustomerData.Controls.Add(dateTimePicker1);
            groupBoxCustomerData.Controls.Add(labelCapAddInfo);
            groupBoxCustomerData.Controls.Add(textBoxAddInfo);
            groupBoxCustomerData.Controls.Add(buttonLoadCD);
            groupBoxCustomerData.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            groupBoxCustomerData.Location = new Point(385, 3);
            groupBoxCustomerData.Name = "groupBoxCustomerData";
            groupBoxCustomerData.Size = new Size(380, 412);
            groupBoxCustomerData.TabIndex = 0;
            groupBoxCustomerData.TabStop = false;
            groupBoxCustomerData.Text = "Client";
            //
            // labelCapCustomerName
            //
            labelCapCustomerName.AutoSize = true;
            labelCapCustomerName.Location = new Point(11, 35);
            labelCapCustomerName.Name = "labelCapCustomerName";
            labelCapCustomerName.Size = new Size(48, 24);
            labelCapCustomerName.TabIndex = 0;
            labelCapCustomerName.Text = "Name";
            //
            // textBoxCustomerName
            //
            textBoxCustomerName.Location = new Point(150, 32);
            textBoxCustomerName.Name = "textBoxCustomerName";
            textBoxCustomerName.Size = new Size(220, 29);
            textBoxCustomerName.TabIndex = 1;
            //
            // labelCapCarNumber
            //
            labelCapCarNumber.AutoSize = true;
            labelCapCarNumber.Location = new Point(11, 73);
            labelCapCarNumber.Name = "labelCapCarNumber";
            labelCapCarNumber.Size = new Size(90, 24);
            labelCapCarNumber.TabIndex = 2;
            labelCapCarNumber.Text = "Reg. No.";
            //
            // textBoxCarNumber
            //
            textBoxCarNumber.Location = new Point(150, 70);
            textBoxCarNumber.Name = "textBoxCarNumber";
            textBoxCarNumber.Size = new Size(220, 29);
            textBoxCarNumber.TabIndex = 3;
            //
            // labelCapEngineNumber
            //
            labelCapEngineNumber.AutoSize = true;
            labelCapEngineNumber.Location = new Point(11, 111);
            labelCapEngineNumber.Name = "labelCapEngineNumber";
            labelCapEngineNumber.Size = new Size(112, 24);
            labelCapEngineNumber.TabIndex = 4;
            labelCapEngineNumber.Text = "Engine No.";
            //
            // textBoxEngineNumber
            //
            textBoxEngineNumber.Location = new Point(150, 108);
            textBoxEngineNumber.Name = "textBoxEngineNumber";
            textBoxEngineNumber.Size = new Size(220, 29);
            textBoxEngineNumber.TabIndex = 5;
            //
            // labelCapKm
            //
            labelCapKm.AutoSize = true;
            labelCapKm.Location = new Point(11, 149);
            labelCapKm.Name = "labelCapKm";
            labelCapKm.Size = new Size(27, 24);
            labelCapKm.TabIndex = 6;
            labelCapKm.Text = "Km";
            //
            // textBoxKm
            //
            textBoxKm.Location = new Point(150, 146);
            textBoxKm.Name = "textBoxKm";
            textBoxKm.Size = new Size(220, 29);
            textBoxKm.TabIndex = 7;
            //
            // labelCapDate
            //
            labelCapDate.AutoSize = true;
            labelCapDate.Location = new Point(11, 187);
            labelCapDate.Name = "labelCapDate";
            labelCapDate.Size = new Size(48, 24);
            labelCapDate.TabIndex = 8;
            labelCapDate.Text = "Date";
            //
            // dateTimePicker1
            //
            dateTimePicker1.Format = DateTimePickerFormat.Short;
            dateTimePicker1.Location = new Point(150, 184);
            dateTimePicker1.Name = "dateTimePicker1";
            dateTimePicker1.Size = new Size(220, 29);
            dateTimePicker1.TabIndex = 9;
            //
            // labelCapAddInfo
            //
            labelCapAddInfo.AutoSize = true;
            labelCapAddInfo.Location = new Point(11, 225);
            labelCapAddInfo.Name = "labelCapAddInfo";
            labelCapAddInfo.Size = new Size(59, 24);
            labelCapAddInfo.TabIndex = 10;
            labelCapAddInfo.Text = "Notes";
            //
            // textBoxAddInfo
            //
            textBoxAddInfo.Location = new Point(150, 222);
            textBoxAddInfo.Name = "textBoxAddInfo";
            textBoxAddInfo.Size = new Size(220, 29);
            textBoxAddInfo.TabIndex = 11;
            //
            // buttonLoadCD
            //
            buttonLoadCD.Location = new Point(11, 310);
            buttonLoadCD.Name = "buttonLoadCD";
            buttonLoadCD.Size = new Size(359, 44);
            buttonLoadCD.TabIndex = 12;
            buttonLoadCD.Text = "Load client";
            buttonLoadCD.UseVisualStyleBackColor = true;
            buttonLoadCD.Click += buttonLoadCD_Click;
            //
            // groupBoxAutoData
            //
            groupBoxAutoData.Controls.Add(labelCapAutomobile);
            groupBoxAutoData.Controls.Add(textBoxAutomobile);
            groupBoxAutoData.Controls.Add(labelCapModel);
            groupBoxAutoData.Controls.Add(textBoxModel);
            groupBoxAutoData.Controls.Add(labelCapEngineType);
            groupBoxAutoData.Controls.Add(textBoxEngineType);
            groupBoxAutoData.Controls.Add(labelCapYear);
            groupBoxAutoData.Controls.Add(comboBoxYear);
            groupBoxAutoData.Controls.Add(labelCapNozzles);
            groupBoxAutoData.Controls.Add(comboBoxNozzles);
            groupBoxAutoData.Controls.Add(labelCapReducer);
            groupBoxAutoData.Controls.Add(comboBoxReducer);
            groupBoxAutoData.Controls.Add(labelCapRail);
            groupBoxAutoData.Controls.Add(comboBoxRail);
            groupBoxAutoData.Controls.Add(buttonLoadAD);
            groupBoxAutoData.Controls.Add(buttonLoadECU);
            groupBoxAutoData.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            groupBoxAutoData.Location = new Point(0, 3);
            groupBoxAutoData.Name = "groupBoxAutoData";
            groupBoxAutoData.Size = new Size(382, 412);
            groupBoxAutoData.TabIndex = 1;
            groupBoxAutoData.TabStop = false;
            groupBoxAutoData.Text = "Vehicle";
            //
            // labelCapAutomobile
            //
            labelCapAutomobile.AutoSize = true;
            labelCapAutomobile.Location = new Point(11, 35);
            labelCapAutomobile.Name = "labelCapAutomobile";
            labelCapAutomobile.Size = new Size(48, 24);
            labelCapAutomobile.TabIndex = 0;
            labelCapAutomobile.Text = "Make";
            //
            // textBoxAutomobile
            //
            textBoxAutomobile.Location = new Point(150, 32);
            textBoxAutomobile.Name = "textBoxAutomobile";
            textBoxAutomobile.Size = new Size(222, 29);
            textBoxAutomobile.TabIndex = 1;
            //
            // labelCapModel
            //
            labelCapModel.AutoSize = true;
            labelCapModel.Location = new Point(11, 73);
            labelCapModel.Name = "labelCapModel";
            labelCapModel.Size = new Size(59, 24);
            labelCapModel.TabIndex = 2;
            labelCapModel.Text = "Model";
            //
            // textBoxModel
            //
            textBoxModel.Location = new Point(150, 70);
            textBoxModel.Name = "textBoxModel";
            textBoxModel.Size = new Size(222, 29);
            textBoxModel.TabIndex = 3;
            //
            // labelCapEngineType
            //
            labelCapEngineType.AutoSize = true;
            labelCapEngineType.Location = new Point(11, 111);
            labelCapEngineType.Name = "labelCapEngineType";
            labelCapEngineType.Size = new Size(69, 24);
            labelCapEngineType.TabIndex = 4;
            labelCapEngineType.Text = "Engine";
            //
            // textBoxEngineType
            //
            textBoxEngineType.Location = new Point(150, 108);
            textBoxEngineType.Name = "textBoxEngineType";
            textBoxEngineType.Size = new Size(222, 29);
            textBoxEngineType.TabIndex = 5;
            //
            // labelCapYear
            //
            labelCapYear.AutoSize = true;
            labelCapYear.Location = new Point(11, 149);
            labelCapYear.Name = "labelCapYear";
            labelCapYear.Size = new Size(48, 24);
            labelCapYear.TabIndex = 6;
            labelCapYear.Text = "Year";
            //
            // comboBoxYear
            //
            comboBoxYear.FormattingEnabled = true;
            comboBoxYear.Items.AddRange(new object[] {"2000", "2001", "2002", "2003", "2004", "2005", "2006", "2007", "2008", "2009", "2010", "2011", "2012", "2013", "2014", "2015", "2016", "2017", "2018", "2019", "2020", "2021", "2022", "2023", "2024", "2025", "2026"});
            comboBoxYear.Location = new Point(150, 146);
            comboBoxYear.Name = "comboBoxYear";
            comboBoxYear.Size = new Size(222, 32);
            comboBoxYear.TabIndex = 7;
            //
            // labelCapNozzles
            //
            labelCapNozzles.AutoSize = true;
            labelCapNozzles.Location = new Point(11, 187);
            labelCapNozzles.Name = "labelCapNozzles";
            labelCapNozzles.Size = new Size(80, 24);
            labelCapNozzles.TabIndex = 8;
            labelCapNozzles.Text = "Nozzles";
            //
            // comboBoxNozzles
            //
            comboBoxNozzles.FormattingEnabled = true;
            comboBoxNozzles.Items.AddRange(new object[] {"1.5", "1.6", "1.7", "1.8", "1.9", "2.0", "2.1", "2.2", "2.3", "2.4", "2.5", "2.6", "2.7", "2.8", "2.9", "3.0"});
            comboBoxNozzles.Location = new Point(150, 184);
            comboBoxNozzles.Name = "comboBoxNozzles";
            comboBoxNozzles.Size = new Size(222, 32);
            comboBoxNozzles.TabIndex = 9;
            //
            // labelCapReducer
            //
            labelCapReducer.AutoSize = true;
            labelCapReducer.Location = new Point(11, 225);
            labelCapReducer.Name = "labelCapReducer";
            labelCapReducer.Size = new Size(80, 24);
            labelCapReducer.TabIndex = 10;
            labelCapReducer.Text = "Reducer";
            //
            // comboBoxReducer
            //
            comboBoxReducer.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxReducer.FormattingEnabled = true;
            comboBoxReducer.Items.AddRange(new object[] {"GAMA01", "TOMASSETO", "MOTOR GLP", "BRC", "ROMANO (CNG)", "ZAVOLI ZETA S", "VALSARA", "REG / OMVL", "AutogasItalia", "R-UNO", "R-DUE"});
            comboBoxReducer.Location = new Point(150, 222);
            comboBoxReducer.Name = "comboBoxReducer";
            comboBoxReducer.Size = new Size(222, 32);
            comboBoxReducer.TabIndex = 11;
            comboBoxReducer.SelectedIndexChanged += comboBoxReducer_SelectedIndexChanged;
            //
            // labelCapRail
            //
            labelCapRail.AutoSize = true;
            labelCapRail.Location = new Point(11, 263);
            labelCapRail.Name = "labelCapRail";
            labelCapRail.Size = new Size(48, 24);
            labelCapRail.TabIndex = 12;
            labelCapRail.Text = "Rail";
            //
            // comboBoxRail
            //
            comboBoxRail.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxRail.FormattingEnabled = true;
            comboBoxRail.Items.AddRange(new object[] {"RAIL 3 Ohm", "RAIL 2 Ohm", "RAIL 1.5 Ohm", "RAIL 1 Ohm", "MATRIX", "SIGMA 3 Ohm", "HORIZON", "DELTA 3 Ohm"});
            comboBoxRail.Location = new Point(150, 260);
            comboBoxRail.Name = "comboBoxRail";
            comboBoxRail.Size = new Size(222, 32);
            comboBoxRail.TabIndex = 13;
            comboBoxRail.SelectedIndexChanged += comboBoxRail_SelectedIndexChanged;
            //
            // buttonLoadAD
            //
            buttonLoadAD.Location = new Point(11, 310);
            buttonLoadAD.Name = "buttonLoadAD";
            buttonLoadAD.Size = new Size(361, 44);
            buttonLoadAD.TabIndex = 14;
            buttonLoadAD.Text = "Load vehicle";
            buttonLoadAD.UseVisualStyleBackColor = true;
            buttonLoadAD.Click += buttonLoadAD_Click;
            //
            // buttonLoadECU
            //
            buttonLoadECU.Location = new Point(11, 360);
            buttonLoadECU.Name = "buttonLoadECU";
            buttonLoadECU.Size = new Size(361, 44);
            buttonLoadECU.TabIndex = 15;
            buttonLoadECU.Text = "Load to ECU";
            buttonLoadECU.UseVisualStyleBackColor = true;
            buttonLoadECU.Visible = false;
            buttonLoadECU.Click += buttonLoadECU_Click;
            //
            // tabPage8
            //
            tabPage8.Controls.Add(tabControlAdvance);
            tabPage8.Location = new Point(4, 34);
            tabPage8.Name = "tabPage8";
            tabPage8.Padding = new Padding(3);
            tabPage8.Size = new Size(773, 420);
            tabPage8.TabIndex = 7;
            tabPage8.Text = "Advanced";
            tabPage8.UseVisualStyleBackColor = true;
            //
            // tabControlAdvance
            //
            tabControlAdvance.Controls.Add(tabPageAdv1);
            tabControlAdvance.Controls.Add(tabPageAdv2);
            tabControlAdvance.Controls.Add(tabPageAdv3);
            tabControlAdvance.Location = new Point(0, 0);
            tabControlAdvance.Name = "tabControlAdvance";
            tabControlAdvance.SelectedIndex = 0;
            tabControlAdvance.Size = new Size(773, 420);
            tabControlAdvance.TabIndex = 0;
            //
            // tabPageAdv1
            //
            tabPageAdv1.Controls.Add(groupBoxSLDelay);
            tabPageAdv1.Controls.Add(groupBoxRPMGtoPIdle);
            tabPageAdv1.Controls.Add(groupBoxLevelReferences);
            tabPageAdv1.Controls.Add(groupBoxRPMPtoG);
            tabPageAdv1.Controls.Add(groupBoxSensorLevel);
            tabPageAdv1.Controls.Add(pictureBoxBENZINLevel);
            tabPageAdv1.Controls.Add(labelCurrentLevel);
            tabPageAdv1.Controls.Add(pictureBoxGASLevel);
            tabPageAdv1.Controls.Add(labelCurrentLevelShow);
            tabPageAdv1.Controls.Add(pictureBoxThreeFour);
            tabPageAdv1.Controls.Add(pictureBoxFourFour);
            tabPageAdv1.Controls.Add(pictureBoxTwoFour);
            tabPageAdv1.Controls.Add(pictureBoxOneFour);
            tabPageAdv1.Controls.Add(groupBoxRPMGtoP);
            tabPageAdv1.Location = new Point(4, 34);
            tabPageAdv1.Name = "tabPageAdv1";
            tabPageAdv1.Padding = new Padding(3);
            tabPageAdv1.Size = new Size(765, 382);
            tabPageAdv1.TabIndex = 0;
            tabPageAdv1.Text = "Advance1";
            tabPageAdv1.UseVisualStyleBackColor = true;
            //
            // groupBoxSLDelay
            //
            groupBoxSLDelay.Controls.Add(labelSLDelay);
            groupBoxSLDelay.Controls.Add(trackBarSLDelay);
            groupBoxSLDelay.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            groupBoxSLDelay.Location = new Point(385, 262);
            groupBoxSLDelay.Name = "groupBoxSLDelay";
            groupBoxSLDelay.Size = new Size(380, 116);
            groupBoxSLDelay.TabIndex = 0;
            groupBoxSLDelay.TabStop = false;
            groupBoxSLDelay.Text = "Switchover delay";
            groupBoxSLDelay.Visible = false;
            //
            // labelSLDelay
            //
            labelSLDelay.BackColor = Color.Black;
            labelSLDelay.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            labelSLDelay.ForeColor = Color.Yellow;
            labelSLDelay.Location = new Point(80, 60);
            labelSLDelay.Name = "labelSLDelay";
            labelSLDelay.Size = new Size(222, 50);
            labelSLDelay.TabIndex = 0;
            labelSLDelay.Text = "-";
            labelSLDelay.TextAlign = ContentAlignment.MiddleCenter;
            //
            // trackBarSLDelay
            //
            trackBarSLDelay.AutoSize = false;
            trackBarSLDelay.LargeChange = 1;
            trackBarSLDelay.Location = new Point(11, 28);
            trackBarSLDelay.Maximum = 6;
            trackBarSLDelay.Minimum = 1;
            trackBarSLDelay.Name = "trackBarSLDelay";
            trackBarSLDelay.Size = new Size(358, 30);
            trackBarSLDelay.TabIndex = 1;
            trackBarSLDelay.TickStyle = TickStyle.None;
            trackBarSLDelay.Value = 1;
            trackBarSLDelay.ValueChanged += trackBarSLDelay_ValueChanged;
            //
            // groupBoxRPMGtoPIdle
            //
            groupBoxRPMGtoPIdle.Controls.Add(labelRPMGtoPIdle);
            groupBoxRPMGtoPIdle.Controls.Add(trackBarRPMGtoPIdle);
            groupBoxRPMGtoPIdle.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            groupBoxRPMGtoPIdle.Location = new Point(0, 258);
            groupBoxRPMGtoPIdle.Name = "groupBoxRPMGtoPIdle";
            groupBoxRPMGtoPIdle.Size = new Size(382, 120);
            groupBoxRPMGtoPIdle.TabIndex = 1;
            groupBoxRPMGtoPIdle.TabStop = false;
            groupBoxRPMGtoPIdle.Text = "Gas to Petrol RPM at idle";
            groupBoxRPMGtoPIdle.Visible = false;
            //
            // labelRPMGtoPIdle
            //
            labelRPMGtoPIdle.BackColor = Color.Black;
            labelRPMGtoPIdle.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            labelRPMGtoPIdle.ForeColor = Color.Yellow;
            labelRPMGtoPIdle.Location = new Point(80, 60);
            labelRPMGtoPIdle.Name = "labelRPMGtoPIdle";
            labelRPMGtoPIdle.Size = new Size(222, 52);
            labelRPMGtoPIdle.TabIndex = 0;
            labelRPMGtoPIdle.Text = "-";
            labelRPMGtoPIdle.TextAlign = ContentAlignment.MiddleCenter;
            //
            // trackBarRPMGtoPIdle
            //
            trackBarRPMGtoPIdle.AutoSize = false;
            trackBarRPMGtoPIdle.LargeChange = 1;
            trackBarRPMGtoPIdle.Location = new Point(11, 28);
            trackBarRPMGtoPIdle.Maximum = 16;
            trackBarRPMGtoPIdle.Minimum = 5;
            trackBarRPMGtoPIdle.Name = "trackBarRPMGtoPIdle";
            trackBarRPMGtoPIdle.Size = new Size(360, 30);
            trackBarRPMGtoPIdle.TabIndex = 1;
            trackBarRPMGtoPIdle.TickStyle = TickStyle.None;
            trackBarRPMGtoPIdle.Value = 5;
            trackBarRPMGtoPIdle.ValueChanged += trackBarRPMGtoPIdle_ValueChanged;
            //
            // groupBoxLevelReferences
            //
            groupBoxLevelReferences.Controls.Add(trackBarThreeFour);
            groupBoxLevelReferences.Controls.Add(labelThreeFour);
            groupBoxLevelReferences.Controls.Add(trackBarTwoFour);
            groupBoxLevelReferences.Controls.Add(labelTwoFour);
            groupBoxLevelReferences.Controls.Add(trackBarOneFour);
            groupBoxLevelReferences.Controls.Add(labelOneFour);
            groupBoxLevelReferences.Controls.Add(trackBarReserve);
            groupBoxLevelReferences.Controls.Add(labelReserve);
            groupBoxLevelReferences.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            groupBoxLevelReferences.Location = new Point(385, 104);
            groupBoxLevelReferences.Name = "groupBoxLevelReferences";
            groupBoxLevelReferences.Size = new Size(265, 150);
            groupBoxLevelReferences.TabIndex = 2;
            groupBoxLevelReferences.TabStop = false;
            groupBoxLevelReferences.Text = "Level references";
            //
            // trackBarThreeFour
            //
            trackBarThreeFour.AutoSize = false;
            trackBarThreeFour.LargeChange = 10;
            trackBarThreeFour.Location = new Point(110, 114);
            trackBarThreeFour.Maximum = 255;
            trackBarThreeFour.Name = "trackBarThreeFour";
            trackBarThreeFour.Size = new Size(143, 25);
            trackBarThreeFour.TabIndex = 0;
            trackBarThreeFour.TickStyle = TickStyle.None;
            trackBarThreeFour.ValueChanged += trackBarReserve_ValueChanged;
            //
            // labelThreeFour
            //
            labelThreeFour.AutoSize = true;
            labelThreeFour.Location = new Point(11, 116);
            labelThreeFour.Name = "labelThreeFour";
            labelThreeFour.Size = new Size(50, 24);
            labelThreeFour.TabIndex = 1;
            labelThreeFour.Text = "3 / 4";
            //
            // trackBarTwoFour
            //
            trackBarTwoFour.AutoSize = false;
            trackBarTwoFour.LargeChange = 10;
            trackBarTwoFour.Location = new Point(110, 85);
            trackBarTwoFour.Maximum = 255;
            trackBarTwoFour.Name = "trackBarTwoFour";
            trackBarTwoFour.Size = new Size(143, 25);
            trackBarTwoFour.TabIndex = 2;
            trackBarTwoFour.TickStyle = TickStyle.None;
            trackBarTwoFour.ValueChanged += trackBarReserve_ValueChanged;
            //
            // labelTwoFour
            //
            labelTwoFour.AutoSize = true;
            labelTwoFour.Location = new Point(11, 87);
            labelTwoFour.Name = "labelTwoFour";
            labelTwoFour.Size = new Size(50, 24);
            labelTwoFour.TabIndex = 3;
            labelTwoFour.Text = "2 / 4";
            //
            // trackBarOneFour
            //
            trackBarOneFour.AutoSize = false;
            trackBarOneFour.LargeChange = 10;
            trackBarOneFour.Location = new Point(110, 56);
            trackBarOneFour.Maximum = 255;
            trackBarOneFour.Name = "trackBarOneFour";
            trackBarOneFour.Size = new Size(143, 25);
            trackBarOneFour.TabIndex = 4;
            trackBarOneFour.TickStyle = TickStyle.None;
            trackBarOneFour.ValueChanged += trackBarReserve_ValueChanged;
            //
            // labelOneFour
            //
            labelOneFour.AutoSize = true;
        }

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

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pictureBoxLambda;
        private System.Windows.Forms.PictureBox pictureBoxRPM;
        private System.Windows.Forms.Label labelLambdaV;
        private System.Windows.Forms.Label labelRPM;
        private System.Windows.Forms.Label labelCapPetrolMs;
        private System.Windows.Forms.Label labelBenzinInjTime;
        private System.Windows.Forms.Label labelCapGasMs;
        private System.Windows.Forms.Label labelLPGInjTime;
        private System.Windows.Forms.Label labelCapTempGas;
        private System.Windows.Forms.Label labelTempReika;
        private System.Windows.Forms.Label labelCapTempReducer;
        private System.Windows.Forms.Label labelTempIzp;
        private System.Windows.Forms.Label labelCapPB1;
        private System.Windows.Forms.Label labelPB1;
        private System.Windows.Forms.Label labelCapPB2;
        private System.Windows.Forms.Label labelPB2;
        private System.Windows.Forms.Label labelCapPB3;
        private System.Windows.Forms.Label labelPB3;
        private System.Windows.Forms.Label labelCapBattery;
        private System.Windows.Forms.Label labelBatteryVoltage;
        private System.Windows.Forms.Label labelTempECU2;
        private System.Windows.Forms.Label labelTempECU;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelCapHW;
        private System.Windows.Forms.TextBox textBoxHV;
        private System.Windows.Forms.Label labelCapSW;
        private System.Windows.Forms.TextBox textBoxSV;
        private System.Windows.Forms.Label labelCapCyl;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.PictureBox pictureBoxLPG;
        private System.Windows.Forms.PictureBox pictureBoxBENZIN;
        private System.Windows.Forms.PictureBox pictureBoxComm;
        private System.Windows.Forms.Label labelCurrFuel;
        private System.Windows.Forms.Label label_LowPr;
        private System.Windows.Forms.Button buttonDefault;
        private System.Windows.Forms.Button buttonLambdaV;
        private System.Windows.Forms.Label labelShort;
        private System.Windows.Forms.Label labelOBD_STFT;
        private System.Windows.Forms.Label labelLong;
        private System.Windows.Forms.Label labelOBD_LTFT;
        private System.IO.Ports.SerialPort sp;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.OpenFileDialog openFileDialogAD;
        private System.Windows.Forms.OpenFileDialog openFileDialogUECU;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Label labelDwarm;
        private System.Windows.Forms.TrackBar trackBarDwarm;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Label labelDcold;
        private System.Windows.Forms.TrackBar trackBarDcold;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label labelPressPr;
        private System.Windows.Forms.TrackBar trackBarPressSwitch;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label labelCapFuelType;
        private System.Windows.Forms.ComboBox comboBoxFuelType;
        private System.Windows.Forms.Label labelCapPower;
        private System.Windows.Forms.ComboBox comboBoxPower;
        private System.Windows.Forms.Label labelCapCylinders;
        private System.Windows.Forms.ComboBox comboBoxCyl;
        private System.Windows.Forms.Label labelCapPressureSensor;
        private System.Windows.Forms.ComboBox comboBoxPressureSensor;
        private System.Windows.Forms.CheckBox checkBoxRPM2;
        private System.Windows.Forms.CheckBox checkBoxFG;
        private System.Windows.Forms.Button buttonCalc;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label labelCapTempS;
        private System.Windows.Forms.ComboBox comboBoxTempS;
        private System.Windows.Forms.Label labelTempPr;
        private System.Windows.Forms.TrackBar trackBarTempSwitch;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button buttonCalculateMAP;
        private System.Windows.Forms.CheckedListBox checkedListBox3;
        private System.Windows.Forms.VScrollBar vScrollBar1;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label labelCapKoef;
        private System.Windows.Forms.TrackBar trackBarKoef;
        private System.Windows.Forms.Label labelCapMinPT;
        private System.Windows.Forms.NumericUpDown numericUpDownMinPT;
        private System.Windows.Forms.Label labelCapMaxPT;
        private System.Windows.Forms.NumericUpDown numericUpDownMaxPT;
        private System.Windows.Forms.Button buttonSAutoTuning;
        private System.Windows.Forms.Button buttonATNext;
        private System.Windows.Forms.Label labelMaxPetrolTime;
        private System.Windows.Forms.Label labelCapOldPetrol;
        private System.Windows.Forms.Label labelOldPetrol;
        private System.Windows.Forms.Label labelCapNewPetrol;
        private System.Windows.Forms.Label labelNewPetrol;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label labelKoef;
        private System.Windows.Forms.Label labelKoef2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckedListBox checkedListBox4;
        private System.Windows.Forms.PictureBox pictureBoxGraph;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabControl tabControlDiagnostics;
        private System.Windows.Forms.TabPage tabPageDiag1;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.PictureBox pictureBoxVLPG;
        private System.Windows.Forms.GroupBox groupBoxHtoS;
        private System.Windows.Forms.Label labelHtoS;
        private System.Windows.Forms.TrackBar trackBarHtoS;
        private System.Windows.Forms.GroupBox groupBoxSelfCleaning;
        private System.Windows.Forms.Label labelSelfCleaning;
        private System.Windows.Forms.TrackBar trackBarSelfCleaning;
        private System.Windows.Forms.GroupBox groupBoxCounters;
        private System.Windows.Forms.Label labelCapWTP;
        private System.Windows.Forms.Label labelWTPVal;
        private System.Windows.Forms.Label labelCapWTG;
        private System.Windows.Forms.Label labelWTGVal;
        private System.Windows.Forms.Label labelCapBrInj;
        private System.Windows.Forms.Label labelBrInjVal;
        private System.Windows.Forms.Label labelCapMinGasLS;
        private System.Windows.Forms.Label labelMinGasLSVal;
        private System.Windows.Forms.TabPage tabPageDiag2;
        private System.Windows.Forms.Label labelCapSequence;
        private System.Windows.Forms.Label labelSequence;
        private System.Windows.Forms.TabPage tabPageDiag3;
        private System.Windows.Forms.Label labelOBD;
        private System.Windows.Forms.Label labelOBDVariant;
        private System.Windows.Forms.Label labelOBD_Lambda;
        private System.Windows.Forms.ListBox listBoxOBDErrors;
        private System.Windows.Forms.TextBox textBoxOBDErrorsDescription;
        private System.Windows.Forms.TextBox textBoxOBDErrorsDescription2;
        private System.Windows.Forms.Button buttonOBD_READ_ERS;
        private System.Windows.Forms.Button buttonOBD_CLEAR_ERS;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBoxCustomerData;
        private System.Windows.Forms.Label labelCapCustomerName;
        private System.Windows.Forms.TextBox textBoxCustomerName;
        private System.Windows.Forms.Label labelCapCarNumber;
        private System.Windows.Forms.TextBox textBoxCarNumber;
        private System.Windows.Forms.Label labelCapEngineNumber;
        private System.Windows.Forms.TextBox textBoxEngineNumber;
        private System.Windows.Forms.Label labelCapKm;
        private System.Windows.Forms.TextBox textBoxKm;
        private System.Windows.Forms.Label labelCapDate;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label labelCapAddInfo;
        private System.Windows.Forms.TextBox textBoxAddInfo;
        private System.Windows.Forms.Button buttonLoadCD;
        private System.Windows.Forms.GroupBox groupBoxAutoData;
        private System.Windows.Forms.Label labelCapAutomobile;
        private System.Windows.Forms.TextBox textBoxAutomobile;
        private System.Windows.Forms.Label labelCapModel;
        private System.Windows.Forms.TextBox textBoxModel;
        private System.Windows.Forms.Label labelCapEngineType;
        private System.Windows.Forms.TextBox textBoxEngineType;
        private System.Windows.Forms.Label labelCapYear;
        private System.Windows.Forms.ComboBox comboBoxYear;
        private System.Windows.Forms.Label labelCapNozzles;
        private System.Windows.Forms.ComboBox comboBoxNozzles;
        private System.Windows.Forms.Label labelCapReducer;
        private System.Windows.Forms.ComboBox comboBoxReducer;
        private System.Windows.Forms.Label labelCapRail;
        private System.Windows.Forms.ComboBox comboBoxRail;
        private System.Windows.Forms.Button buttonLoadAD;
        private System.Windows.Forms.Button buttonLoadECU;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabControl tabControlAdvance;
        private System.Windows.Forms.TabPage tabPageAdv1;
        private System.Windows.Forms.GroupBox groupBoxSLDelay;
        private System.Windows.Forms.Label labelSLDelay;
        private System.Windows.Forms.TrackBar trackBarSLDelay;
        private System.Windows.Forms.GroupBox groupBoxRPMGtoPIdle;
        private System.Windows.Forms.Label labelRPMGtoPIdle;
        private System.Windows.Forms.TrackBar trackBarRPMGtoPIdle;
        private System.Windows.Forms.GroupBox groupBoxLevelReferences;
        private System.Windows.Forms.TrackBar trackBarThreeFour;
        private System.Windows.Forms.Label labelThreeFour;
        private System.Windows.Forms.TrackBar trackBarTwoFour;
        private System.Windows.Forms.Label labelTwoFour;
        private System.Windows.Forms.TrackBar trackBarOneFour;
        private System.Windows.Forms.Label labelOneFour;
        private System.Windows.Forms.Button buttonIgnGASM;
        private System.Windows.Forms.Button buttonIgnGASP;
        private System.Windows.Forms.Button buttonMilSecPPHM;
        private System.Windows.Forms.Button buttonMilSecPPHP;
        private System.Windows.Forms.Button buttonMinGASTimeM;
        private System.Windows.Forms.Button buttonMinGASTimeP;
        private System.Windows.Forms.Button buttonOverlapM;
        private System.Windows.Forms.Button buttonOverlapP;
        private System.Windows.Forms.Button buttonPWMM;
        private System.Windows.Forms.Button buttonPWMP;
        private System.Windows.Forms.Button buttonRPMGtoPM;
        private System.Windows.Forms.Button buttonRPMGtoPP;
        private System.Windows.Forms.Button buttonRPMPtoGM;
        private System.Windows.Forms.Button buttonRPMPtoGP;
        private System.Windows.Forms.Button buttonRecordMAP;
        private System.Windows.Forms.Button buttonSecPPHM;
        private System.Windows.Forms.Button buttonSecPPHP;
        private System.Windows.Forms.Button buttonSend;
        private System.Windows.Forms.Button buttonStartPulseM;
        private System.Windows.Forms.Button buttonStartPulseP;
        private System.Windows.Forms.Button buttonTimeCylM;
        private System.Windows.Forms.Button buttonTimeCylP;
        private System.Windows.Forms.Button buttonUpdateOpen;
        private System.Windows.Forms.Button cButtonUsingCable;
        private System.Windows.Forms.CheckBox checkBoxMAP1;
        private System.Windows.Forms.CheckBox checkBoxOpenGI;
        private System.Windows.Forms.CheckBox checkBoxTogether;
        private System.Windows.Forms.ComboBox comboBoxSensorLevel;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.GroupBox groupBoxIgnGAS;
        private System.Windows.Forms.GroupBox groupBoxMilSecPPH;
        private System.Windows.Forms.GroupBox groupBoxMinGASTime;
        private System.Windows.Forms.GroupBox groupBoxOpenGI;
        private System.Windows.Forms.GroupBox groupBoxOverlap;
        private System.Windows.Forms.GroupBox groupBoxPPH;
        private System.Windows.Forms.GroupBox groupBoxPWM;
        private System.Windows.Forms.GroupBox groupBoxRPMGtoP;
        private System.Windows.Forms.GroupBox groupBoxRPMPtoG;
        private System.Windows.Forms.GroupBox groupBoxSecPPH;
        private System.Windows.Forms.GroupBox groupBoxSensorLevel;
        private System.Windows.Forms.GroupBox groupBoxStartPulse;
        private System.Windows.Forms.GroupBox groupBoxTimeCyl;
        private System.Windows.Forms.GroupBox groupBoxTogether;
        private System.Windows.Forms.GroupBox groupBoxUsingCable;
        private System.Windows.Forms.Label labelCurrentLevel;
        private System.Windows.Forms.Label labelCurrentLevelShow;
        private System.Windows.Forms.Label labelIgnGAS;
        private System.Windows.Forms.Label labelMilSecPPH;
        private System.Windows.Forms.Label labelMinGASTime;
        private System.Windows.Forms.Label labelOverlap;
        private System.Windows.Forms.Label labelPWM;
        private System.Windows.Forms.Label labelRPMGtoP;
        private System.Windows.Forms.Label labelRPMPtoG;
        private System.Windows.Forms.Label labelReserve;
        private System.Windows.Forms.Label labelSecPPH;
        private System.Windows.Forms.Label labelStartPulse;
        private System.Windows.Forms.Label labelTest;
        private System.Windows.Forms.Label labelTest2;
        private System.Windows.Forms.Label labelTest3;
        private System.Windows.Forms.Label labelTimeCyl;
        private System.Windows.Forms.Label labelUpdate;
        private System.Windows.Forms.NumericUpDown numericUpDownPPH;
        private System.Windows.Forms.PictureBox pictureBoxBENZINLevel;
        private System.Windows.Forms.PictureBox pictureBoxFourFour;
        private System.Windows.Forms.PictureBox pictureBoxGASLevel;
        private System.Windows.Forms.PictureBox pictureBoxOneFour;
        private System.Windows.Forms.PictureBox pictureBoxThreeFour;
        private System.Windows.Forms.PictureBox pictureBoxTwoFour;
        private System.Windows.Forms.ProgressBar progressBarBoot;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPageAdv2;
        private System.Windows.Forms.TabPage tabPageAdv3;
        private System.Windows.Forms.TrackBar trackBarIgnGAS;
        private System.Windows.Forms.TrackBar trackBarMilSecPPH;
        private System.Windows.Forms.TrackBar trackBarMinGASTime;
        private System.Windows.Forms.TrackBar trackBarOverlap;
        private System.Windows.Forms.TrackBar trackBarPWM;
        private System.Windows.Forms.TrackBar trackBarRPMGtoP;
        private System.Windows.Forms.TrackBar trackBarRPMPtoG;
        private System.Windows.Forms.TrackBar trackBarReserve;
        private System.Windows.Forms.TrackBar trackBarSecPPH;
        private System.Windows.Forms.TrackBar trackBarStartPulse;
        private System.Windows.Forms.TrackBar trackBarTimeCyl;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;

        public static int CBC_SI = -1;
        public static int CBR_SI = -1;
        public static int CBRa_SI = -1;
        public static int CBP_SI = -1;
        public static bool FL_RPM2;
        public static bool FL_FG;

        private byte[] RecBuf = new byte[256];
        private byte[] RecBufWork = new byte[256];
        private byte[] RecBufData = new byte[256];
        private byte WritePtr;
        private byte ReadPtr;
        private bool FL_FSYN;
        private int RxStep;
        private int RxDataPtr;
        private byte CRCR;
        private bool DataRdy;
        private byte Rx_Cmd;
        private byte MSGLenght;
        private byte MSGLenght2;
        private int len;

        private int Cnt_Comm;
        private int Timer1_Sec;
        private int BlinkCounter;
        private int TimeOutLoad;
        private int ReadTable_TimeOut;
        private bool FL_Connected;
        private bool FL_ReadEE_Koef;
        private bool FL_Read_Fuel;
        private bool FL_Load;
        private bool FL_Set_Def;
        private bool FL_Temp1;
        private bool FL_LambdaV;
        private bool FL_Refresh_ball;
        private bool FL_CommShown;
        private bool FL_ModeChecking;
        private int PortIndex = -1;
        private int PortWait;

        private ushort InjBenzin;
        private ushort InjBenzin_Old;
        private short InjLPG;
        private int InjBenz;
        private int InjBenz_Old;
        private ushort BenzinT_Old;
        private float PetrolTime;
        private int RPM;
        private int RPM_Old2 = -1000;
        private int X1;
        private int Y1;
        private short Lambda;
        private int LXn;
        private int LXo;
        private int LYn;
        private int LYo;
        private Pen pen3 = new Pen(Color.Red, 3);
        private Pen pen4 = new Pen(Color.Blue, 2);
        private bool FL_Fuel;
        private bool FL_LowPr;
        private int BrLowPr;
        private byte PB1_Old = 1;
        private byte PB2_Old = 1;
        private byte PB3_Old = 1;
        private int PressureConst = 4;
        private int Press_Type;
        private decimal Multiplier = 0.0627450980392156862745098039m;
        private byte MultiplierB;
        private byte ST1Cyl_Old = 1;
        private byte ST2Cyl_Old = 1;
        private byte Cyl_Old;
        private int Cyl_Cnt;
        private int Equ_Cnt;
        private byte[] CylinderArr = new byte[4];
        private string Sequence = "";
        private byte HWVers;
        private byte SWVers;
        private byte BrCyl_V;
        private int TempTemp;

        private Label[] labelArr = new Label[16];
        private Label[] labelArrPT = new Label[8];
        private PictureBox[] pictureBoxArrInj = new PictureBox[8];
        private Button[] buttonArrInj2 = new Button[8];
        private Label[,] labelArrD = new Label[5, 8];
        private NumericUpDown[] numericUpDownArr = new NumericUpDown[16];
        private Label[] labelArrOBD = new Label[10];
        private Label[] labelArrOBDVal = new Label[10];
        private Button[] buttonArrOBD = new Button[10];

        private byte Dcold;
        private byte Dwarm;
        private byte SwitchoverPress;
        private byte SwitchoverTemp;
        private byte Curr_Sensor = 1;
        private byte Available_Sensor;
        private bool FL_TempSensor_CH;
        private byte DrivingMode = 1;
        private int PowerHP;
        private int BrCyl;
        private bool FL_PowerSelect;
        private byte UsingCable;
        private ushort RPMGtoP;
        private ushort RPMPtoG;
        private ushort RPMGtoPIdle;
        private bool FL_DontSend_Fuel;
        private bool FL_DontSend_HP;
        private bool FL_DontSend_Cyl;
        private bool FL_DontSend_Reducer;
        private bool FL_DontSend_Rail;
        private bool FL_DontSend_Temp;
        private bool FL_DontSend_MAP;
        private int Timer_DcoldDwarm;
        private int Timer_PressPr;
        private int Timer_HtoS;
        private int Timer_IgnGAS;
        private int Timer_SLDelay;
        private int TimerSensorLevel;

        private byte[] akoefWork = new byte[16];
        private bool FL_MustCalcKoef;
        private bool FL_MustSendKoef;
        private byte[,] MAPTable = new byte[16, 12];
        private int MaxSelColumn = 11;
        private int Alg_Step;
        private int Alg_Delay;
        private int Alg_Timeout;
        private byte Benzin_CK;
        private float SumMinPetrolTime;
        private int BrMinPetrolTime;
        private float MinPetrolTime;
        private float MaxPetrolTime;
        private int Retries10;
        private int Retries25;
        private bool FL_MustLPG;
        private float LowRange;
        private float HighRange;

        private bool FL_StartBoot;
        private byte[] brarr = new byte[0x10000];
        private byte[] brarr_Temp = new byte[0x10000];
        private byte[] Verifyarr = new byte[0x10000];
        private int LenghtArr_Temp;
        private int CurPtr;
        private int CurPtrV;
        private int EndPtr;
        private ushort CRCBoot;
        private ushort ReplayAddress;
        private ushort ReplayAddressV;
        private byte Code1;
        private byte Code2;
        private byte RunningKey;
        private int Timer_Boot;
        private int CounterBoot;
        private int CounterBootV;
        private int CounterCodes;
        private int TimeoutCodes;
        private int CounterStartBoot;
        private int CounterTemp;

        private int OBD_Test;
        private bool FL_OBD_Connected;
        private bool FL_OBD_VARIANT_Scan;
        private int CounterOBDVariant;
        private int TimeoutOBDVariant;
        private int CounterOBDConnect;
        private int TimeoutOBDConnect;
        private int CounterOBDGetConfig;
        private int TimeoutOBDGetConfig;
        private ushort Mask_OBD_config = 0x3FF;
        private ushort Mask_OBD_support;
        private ushort OBD_AV_SET_Mask;
        private ushort[] ArrOBD_AV = new ushort[10];

        // Command frames {command, length, data...}; the comment names the RX_ISR case that answers.
        private byte[] Cmd03 = {0x03, 0}; // 0x80 versions
        private byte[] Cmd04 = {0x04, 0}; // 0x81 temperature switch
        private byte[] Cmd06 = {0x06, 0}; // 0x84 status stream on
        private byte[] Cmd07 = {0x07, 0}; // 0x84 keep-alive nudge
        private byte[] Cmd09 = {0x09, 0x12, 0x1F, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0}; // 0x83 EEPROM write at [2]
        private byte[] Cmd0A = {0x0A, 2, 0x11, 0x1F}; // 0x85 EEPROM read: length, address
        private byte[] Cmd0B = {0x0B, 1, 0}; // fuel request, seen in 0x84
        private byte[] Cmd0E = {0x0E, 0}; // 0x84 status stream restart
        private byte[] Cmd10 = {0x10, 1, 0}; // 0x86 temperature sensor
        private byte[] Cmd16 = {0x16, 0}; // 0x8B versions
        private byte[] Cmd17 = {0x17, 1, 0xFF}; // 0x8C PPH
        private byte[] Cmd18 = {0x18, 1, 0}; // 0x8D map column read
        private byte[] Cmd19 = {0x19, 17, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0}; // 0x8E map column write
        private byte[] Cmd1A = {0x1A, 17, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0}; // 0x8F map column write
        private byte[] Cmd1B = {0x1B, 1, 0}; // 0x90 MAP1
        private byte[] Cmd1C = {0x1C, 1, 0}; // 0x91 full group
        private byte[] Cmd1D = {0x1D, 2, 0, 0}; // 0x92 RPM gas to petrol
        private byte[] Cmd1E = {0x1E, 1, 0}; // 0x93 together
        private byte[] Cmd20 = {0x20, 1, 0xFF}; // 0x95 sec PPH
        private byte[] Cmd21 = {0x21, 1, 0xFF}; // 0x96 ms PPH
        private byte[] Cmd22 = {0x22, 5, 0, 0, 0, 0, 0}; // 0x97 level sensor
        private byte[] Cmd23 = {0x23, 1, 0}; // 0x98 pressure sensor
        private byte[] Cmd24 = {0x24, 2, 0, 0}; // 0x99 RPM petrol to gas
        private byte[] Cmd25 = {0x25, 1, 0}; // 0x9A time between cylinders
        private byte[] Cmd26 = {0x26, 1, 0}; // 0x9B start pulse
        private byte[] Cmd27 = {0x27, 1, 0}; // 0x9C voltage calibration
        private byte[] Cmd28 = {0x28, 1, 0xFF}; // 0x9D overlap
        private byte[] Cmd29 = {0x29, 1, 0}; // 0x9E PWM
        private byte[] Cmd2A = {0x2A, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0}; // 0x9F counters
        private byte[] Cmd2B = {0x2B, 1, 0, 0, 0, 0, 0}; // 0xA0 hours to service, self-cleaning
        private byte[] Cmd2D = {0x2D, 1, 0}; // 0xA2 open gas injectors
        private byte[] Cmd2E = {0x2E, 1, 0xFF}; // 0xA3 min gas time
        private byte[] Cmd2F = {0x2F, 1, 0xFF}; // 0xA4 ignition on gas
        private byte[] Cmd30 = {0x30, 2, 0, 0}; // 0xA5 RPM gas to petrol at idle
        private byte[] Cmd31 = {0x31, 1, 0}; // 0xA6 SL delay
        private byte[] Cmd32 = {0x32, 1, 0}; // 0xA7 red-white wire
        private byte[] Cmd62 = {0x62, 0}; // 0xE0/0x82 OBD protocol scan
        private byte[] Cmd63 = {0x63, 0}; // 0xE0/0x83 OBD connect
        private byte[] Cmd64 = {0x64, 2, 0, 0}; // 0xE0/0x84 OBD values of a parameter mask
        private byte[] Cmd66 = {0x66, 0}; // 0xE0/0x86 OBD supported parameters
        private byte[] Cmd67 = {0x67, 0}; // 0xE0/0x87 OBD trouble codes
        private byte[] Cmd68 = {0x68, 0}; // 0xE0/0x88 OBD clear trouble codes
        private byte[] Cmd69 = {0x69, 0}; // end of the OBD self-test
        private byte[] Cmd72 = {0x72, 2, 0, 0}; // 0xF2 boot key pair
        private byte[] Cmd73 = {0x73, 0}; // 0xF3 enter boot mode
        private byte[] Cmd74 = {0x74, 0}; // leave boot mode

        // Raw temperature byte (falling as it warms) to degrees C, one table pair per hardware type.
        private byte[] abTemp1 = {245, 220, 180, 130, 85, 50, 28, 15};
        private int[] atTemp1 = {-20, 0, 20, 40, 60, 80, 100, 120};
        private byte[] abTemp2 = {235, 205, 160, 110, 70, 40, 22, 12};
        private int[] atTemp2 = {-20, 0, 20, 40, 60, 80, 100, 120};
        private string[] TempSensorArr = {"Sensor 1", "Sensor 2", "Sensor 3", "Sensor 4", "Sensor 5", "Sensor 6", "Sensor 7", "Sensor 8"};
        private string[] PressureSensorArr = {"Sensor 1 (4 bar)", "Sensor 2 (7 bar abs.)", "Sensor 3 (7 bar)"};

        public static byte SelLang = 0;
        public static string[,] Languages = MakeLanguages();

        // Curve shapes: offsets in steps from the tuned cell, one per petrol-time cell.
        private int[] STable = {14, 12, 10, 8, 6, 5, 4, 3, 2, 1, 1, 0, 0, 0, 0, 0};
        private int[] MTable = {10, 8, 7, 6, 5, 4, 3, 2, 1, 1, 0, 0, 0, 0, -1, -1};
        private int[] LTable = {6, 5, 4, 3, 3, 2, 2, 1, 1, 0, 0, 0, -1, -1, -2, -2};
        private int[] FGTable = {8, 6, 5, 4, 3, 2, 2, 1, 1, 0, 0, 0, 0, 0, 0, 0};
        private int[] DeltaTable = {4, 3, 3, 2, 2, 1, 1, 1, 0, 0, 0, 0, 0, 0, 0, 0};
        // Usable gas time (ms) of each injector type, in comboBoxRail's order.
        private float[] LowRangeArr = {2.5f, 2.2f, 2.0f, 1.8f, 2.0f, 2.5f, 2.2f, 3.0f};
        private float[] HighRangeArr = {18f, 18f, 17f, 16f, 16f, 18f, 17f, 20f};
    }
}
