/*
 * Loads tuning settings from text files into the form, sends them to the connected unit, and runs
 * a step-by-step automatic coefficient tuning. The two loaders parse and range-check each numeric
 * entry into locals before touching any form state. They then copy the values into shared fields
 * such as Dcold, Dwarm, akoefWork and MAPTable and into the controls, and finally show
 * buttonLoadECU. buttonLoadECU_Click sends those shared fields with TX_ISR, reusing the command
 * buffers Cmd09, Cmd10 and Cmd1A. Auto_Alg is a state machine driven by Alg_Step, Alg_Delay and
 * Alg_Timeout: it alternates fuel through SwitchtoPetrol and SwitchtoLPG, adjusts akoefWork, and
 * on success calls MakeCurve and then MakeMAPTable, while Fail is the shared exit.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Globalization;
using System.Resources;
using System.IO;

namespace Valsara
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Client file layout, one entry per line: lines[0] Dcold, lines[1] Dwarm, lines[2]
        /// switchover pressure, lines[3] switchover temperature, lines[4] sensor number, lines[5]
        /// fuel type index, lines[6] power index, lines[7] cylinder index, lines[8] driving mode,
        /// lines[9] to lines[24] the sixteen coefficients, lines[25] to lines[37] vehicle and
        /// customer text, and, when the file has more than 38 lines, lines[38] to lines[53] the
        /// sixteen map rows.
        /// </summary>
        private void buttonLoadCD_Click(object sender, EventArgs e)
        {
            // The dialog opens in the ClientData folder under the startup folder when it exists,
            // otherwise in the startup folder itself.
            string initialDir = Path.Combine(Application.StartupPath, "ClientData");

            if (Directory.Exists(initialDir))
            {
                openFileDialogAD.InitialDirectory = initialDir;
            }
            else
            {
                openFileDialogAD.InitialDirectory = Path.GetFullPath(Application.StartupPath);
            }
            // The name is cleared so the dialog does not preselect the file chosen on a previous
            // open.
            openFileDialogAD.FileName = "";
            openFileDialogAD.Filter = "Client Files(*.cnt)|*.cnt";

            if (openFileDialogAD.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Any missing line or parse error lands in the catch.
                    string[] lines = File.ReadAllLines(openFileDialogAD.FileName);

                    byte tempDcold;
                    // NumberStyles.Integer allows surrounding spaces and a leading sign; text such
                    // as "300" or "-1" throws OverflowException, so the outer catch shows the same
                    // message as a failed range check.
                    tempDcold = byte.Parse(lines[0], NumberStyles.Integer);
                    // Each check below shows the message and returns before any field or control
                    // changes, so a rejected value leaves the form exactly as it was.
                    if (tempDcold > 100)
                    {
                        Show_Error_File();
                        return;
                    }

                    byte tempDwarm;
                    tempDwarm = byte.Parse(lines[1], NumberStyles.Integer);
                    if (tempDwarm > 100)
                    {
                        Show_Error_File();
                        return;
                    }

                    byte tempPress;
                    tempPress = byte.Parse(lines[2], NumberStyles.Integer);
                    // Pressure must lie from 1 to 127; zero is rejected, unlike the other limits,
                    // which start at 0.
                    if (tempPress > 127 || tempPress < 1)
                    {
                        Show_Error_File();
                        return;
                    }

                    byte tempTemp;
                    tempTemp = byte.Parse(lines[3], NumberStyles.Integer);
                    if (tempTemp > 100)
                    {
                        Show_Error_File();
                        return;
                    }

                    byte tempSensor;
                    tempSensor = byte.Parse(lines[4], NumberStyles.Integer);
                    // The sensor number must be 1 to 8 because it is later used as
                    // TempSensorArr[Curr_Sensor - 1], an index from 0 to 7.
                    if (tempSensor > 8 || tempSensor < 1)
                    {
                        Show_Error_File();
                        return;
                    }

                    byte tempFuelType;
                    tempFuelType = byte.Parse(lines[5], NumberStyles.Integer);
                    // Only 0 or 1 passes, and the value becomes comboBoxFuelType.SelectedIndex.
                    if (tempFuelType > 1)
                    {
                        Show_Error_File();
                        return;
                    }

                    byte tempPower;
                    tempPower = byte.Parse(lines[6], NumberStyles.Integer);
                    // The power and cylinder values become SelectedIndex of comboBoxPower and
                    // comboBoxCyl; here their upper limits are the fixed numbers 6 and 4.
                    if (tempPower > 6)
                    {
                        Show_Error_File();
                        return;
                    }

                    byte tempCyl;
                    tempCyl = byte.Parse(lines[7], NumberStyles.Integer);
                    if (tempCyl > 4)
                    {
                        Show_Error_File();
                        return;
                    }

                    byte tempMode;
                    tempMode = byte.Parse(lines[8], NumberStyles.Integer);
                    // The mode, 0 to 2, is used as the item index checked in checkedListBox3 and
                    // checkedListBox4.
                    if (tempMode > 2)
                    {
                        Show_Error_File();
                        return;
                    }

                    byte[] tempcoefWork = new byte[16];
                    // The sixteen coefficients come from lines[9] to lines[24]; 191 is the highest
                    // accepted, the same value Auto_Alg treats as the upper limit of a
                    // coefficient.
                    for (int i = 0; i < 16; i++)
                    {
                        tempcoefWork[i] = byte.Parse(lines[i + 9], NumberStyles.Integer);
                        if (tempcoefWork[i] > 191)
                        {
                            Show_Error_File();
                            return;
                        }
                    }

                    // The map is optional and read only when the file has more than 38 lines; its
                    // rows need lines[38] to lines[53], so a file with 39 to 53 lines fails on
                    // indexing and lands in the outer catch.
                    if (lines.Length > 38)
                    {
                        byte[,] tempmapTable = new byte[16, 12];
                        for (int row = 0; row < 16; row++)
                        {
                            string rowText = lines[row + 38];
                            // Each row is read as 12 two-character hex pairs from its first 24
                            // characters, so "1A" becomes 26. A pair that is not hex, or a row
                            // shorter than 24 characters (Substring throws), gives 0 for that cell
                            // instead of rejecting the file.
                            for (int pos = 0; pos < 24; pos += 2)
                            {
                                byte tempBuf;
                                try
                                {
                                    tempBuf = byte.Parse(rowText.Substring(pos, 2), NumberStyles.HexNumber);
                                }
                                catch
                                {
                                    tempBuf = 0;
                                }
                                tempmapTable[row, pos / 2] = tempBuf;
                            }
                        }

                        // MAPTable is written only after all 16 rows have parsed, so an indexing
                        // failure in the loop above cannot leave it half overwritten; FillMyGrid
                        // then redraws the grid from it.
                        for (int row = 0; row < 16; row++)
                        {
                            for (int i = 0; i < 12; i++)
                            {
                                MAPTable[row, i] = tempmapTable[row, i];
                            }
                        }
                        FillMyGrid();
                    }

                    // From here on the checked values are applied to the shared fields, and each
                    // display routine runs right after its field changes.
                    Dcold = tempDcold;
                    Dwarm = tempDwarm;
                    DispDcoldDwarm();
                    Timer_DcoldDwarm = 0;

                    SwitchoverPress = tempPress;
                    DispPressPr();
                    Timer_PressPr = 0;

                    SwitchoverTemp = tempTemp;
                    trackBarTempSwitch.Value = SwitchoverTemp;
                    labelTempPr.Text = Convert.ToString(SwitchoverTemp) + "°C";
                    // Setting SelectedItem raises SelectedIndexChanged synchronously, so any
                    // handler reading FL_DontSend_Temp sees it set while the sensor item changes;
                    // the track bar assignment above happens before the flag is raised.
                    FL_DontSend_Temp = true;

                    Curr_Sensor = tempSensor;
                    comboBoxTempS.SelectedItem = TempSensorArr[Curr_Sensor - 1];
                    FL_DontSend_Temp = false;

                    // The same bracketing is applied to the fuel type selection with
                    // FL_DontSend_Fuel.
                    FL_DontSend_Fuel = true;
                    comboBoxFuelType.SelectedIndex = tempFuelType;
                    FL_DontSend_Fuel = false;

                    comboBoxPower.SelectedIndex = tempPower;
                    comboBoxCyl.SelectedIndex = tempCyl;
                    DrivingMode = tempMode;
                    // FL_MustSendKoef stays false while the sixteen numeric boxes are updated,
                    // since setting Value raises ValueChanged, and is set true only after the
                    // boxes and mode lists are done.
                    FL_MustCalcKoef = true;
                    FL_MustSendKoef = false;

                    for (int i = 0; i < 16; i++)
                    {
                        akoefWork[i] = tempcoefWork[i];
                        // HextoOne converts the stored byte into the value the numeric box shows.
                        numericUpDownArr[i].Value = (decimal)HextoOne(akoefWork[i]);
                    }
                    // All three mode items in both lists are unchecked and then only the
                    // DrivingMode item is checked; SetItemCheckState raises ItemCheck, so
                    // FL_DontSend_MAP is held true across all eight calls.
                    FL_DontSend_MAP = true;
                    checkedListBox3.SetItemCheckState(0, CheckState.Unchecked);
                    checkedListBox3.SetItemCheckState(1, CheckState.Unchecked);
                    checkedListBox3.SetItemCheckState(2, CheckState.Unchecked);
                    checkedListBox4.SetItemCheckState(0, CheckState.Unchecked);
                    checkedListBox4.SetItemCheckState(1, CheckState.Unchecked);
                    checkedListBox4.SetItemCheckState(2, CheckState.Unchecked);
                    checkedListBox4.SetItemCheckState(DrivingMode, CheckState.Checked);
                    checkedListBox3.SetItemCheckState(DrivingMode, CheckState.Checked);
                    FL_DontSend_MAP = false;

                    FL_MustCalcKoef = true;
                    FL_MustSendKoef = true;

                    // The text entries are copied as they are, with no checks, after all numeric
                    // state has been applied.
                    textBoxAutomobile.Text = lines[25];
                    textBoxModel.Text = lines[26];
                    textBoxEngineType.Text = lines[27];
                    comboBoxYear.Text = lines[28];
                    comboBoxNozzles.Text = lines[29];
                    comboBoxReducer.Text = lines[30];
                    comboBoxRail.Text = lines[31];
                    textBoxCustomerName.Text = lines[32];
                    textBoxCarNumber.Text = lines[33];
                    textBoxEngineNumber.Text = lines[34];
                    textBoxKm.Text = lines[35];
                    dateTimePicker1.Text = lines[36];
                    textBoxAddInfo.Text = lines[37];
                    // The send button appears only when the whole load has run without an
                    // exception.
                    buttonLoadECU.Visible = true;
                }
                catch
                {
                    Show_Error_File();
                }
            }
        }

        /// <summary>
        /// Every rejection, from a range check or from the catch, shows this one message.
        /// </summary>
        private void Show_Error_File()
        {
            MessageBox.Show("File is corrupted");
        }

        /// <summary>
        /// Works like buttonLoadCD_Click with these differences: it opens the AutomobileData folder
        /// and .lpg or .cng files, bounds the power and cylinder values by the item counts of their
        /// comboboxes, reads only seven text entries from lines[25] to lines[31], and takes the map
        /// rows from lines[32] to lines[47] when the file has more than 32 lines.
        /// </summary>
        private void buttonLoadAD_Click(object sender, EventArgs e)
        {
            string initialDir = Path.Combine(Application.StartupPath, "AutomobileData");

            if (Directory.Exists(initialDir))
            {
                openFileDialogAD.InitialDirectory = initialDir;
            }
            else
            {
                openFileDialogAD.InitialDirectory = Path.GetFullPath(Application.StartupPath);
            }
            openFileDialogAD.FileName = "";
            openFileDialogAD.Filter = "Gas Files(*.lpg;*.cng)|*.lpg;*.cng";

            if (openFileDialogAD.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string[] lines = File.ReadAllLines(openFileDialogAD.FileName);

                    byte tempDcold;
                    tempDcold = byte.Parse(lines[0], NumberStyles.Integer);
                    if (tempDcold > 100)
                    {
                        Show_Error_File();
                        return;
                    }

                    byte tempDwarm;
                    tempDwarm = byte.Parse(lines[1], NumberStyles.Integer);
                    if (tempDwarm > 100)
                    {
                        Show_Error_File();
                        return;
                    }

                    byte tempPress;
                    tempPress = byte.Parse(lines[2], NumberStyles.Integer);
                    if (tempPress > 127 || tempPress < 1)
                    {
                        Show_Error_File();
                        return;
                    }

                    byte tempTemp;
                    tempTemp = byte.Parse(lines[3], NumberStyles.Integer);
                    if (tempTemp > 100)
                    {
                        Show_Error_File();
                        return;
                    }

                    byte tempSensor;
                    tempSensor = byte.Parse(lines[4], NumberStyles.Integer);
                    if (tempSensor > 8 || tempSensor < 1)
                    {
                        Show_Error_File();
                        return;
                    }

                    byte tempFuelType;
                    tempFuelType = byte.Parse(lines[5], NumberStyles.Integer);
                    if (tempFuelType > 1)
                    {
                        Show_Error_File();
                        return;
                    }

                    byte tempPower;
                    tempPower = byte.Parse(lines[6], NumberStyles.Integer);
                    // Bounding by Items.Count accepts exactly the indexes SelectedIndex can take;
                    // for example, 7 items allow 0 to 6.
                    if (tempPower >= comboBoxPower.Items.Count)
                    {
                        Show_Error_File();
                        return;
                    }

                    byte tempCyl;
                    tempCyl = byte.Parse(lines[7], NumberStyles.Integer);
                    if (tempCyl >= comboBoxCyl.Items.Count)
                    {
                        Show_Error_File();
                        return;
                    }

                    byte tempMode;
                    tempMode = byte.Parse(lines[8], NumberStyles.Integer);
                    if (tempMode > 2)
                    {
                        Show_Error_File();
                        return;
                    }

                    byte[] tempcoefWork = new byte[16];
                    for (int i = 0; i < 16; i++)
                    {
                        tempcoefWork[i] = byte.Parse(lines[i + 9], NumberStyles.Integer);
                        if (tempcoefWork[i] > 191)
                        {
                            Show_Error_File();
                            return;
                        }
                    }

                    // The map rows start directly after the seven text entries; a file with 33 to
                    // 47 lines fails on indexing and lands in the catch.
                    if (lines.Length > 32)
                    {
                        byte[,] tempmapTable = new byte[16, 12];
                        for (int row = 0; row < 16; row++)
                        {
                            string rowText = lines[row + 32];
                            for (int pos = 0; pos < 24; pos += 2)
                            {
                                byte tempBuf;
                                try
                                {
                                    tempBuf = byte.Parse(rowText.Substring(pos, 2), NumberStyles.HexNumber);
                                }
                                catch
                                {
                                    tempBuf = 0;
                                }
                                tempmapTable[row, pos / 2] = tempBuf;
                            }
                        }

                        for (int row = 0; row < 16; row++)
                        {
                            for (int i = 0; i < 12; i++)
                            {
                                MAPTable[row, i] = tempmapTable[row, i];
                            }
                        }
                        FillMyGrid();
                    }

                    Dcold = tempDcold;
                    Dwarm = tempDwarm;
                    DispDcoldDwarm();
                    Timer_DcoldDwarm = 0;

                    SwitchoverPress = tempPress;
                    DispPressPr();
                    Timer_PressPr = 0;

                    SwitchoverTemp = tempTemp;
                    trackBarTempSwitch.Value = SwitchoverTemp;
                    labelTempPr.Text = Convert.ToString(SwitchoverTemp) + "°C";
                    FL_DontSend_Temp = true;

                    Curr_Sensor = tempSensor;
                    comboBoxTempS.SelectedItem = TempSensorArr[Curr_Sensor - 1];
                    FL_DontSend_Temp = false;

                    FL_DontSend_Fuel = true;
                    comboBoxFuelType.SelectedIndex = tempFuelType;
                    FL_DontSend_Fuel = false;

                    comboBoxPower.SelectedIndex = tempPower;
                    comboBoxCyl.SelectedIndex = tempCyl;
                    DrivingMode = tempMode;
                    FL_MustCalcKoef = true;
                    FL_MustSendKoef = false;

                    for (int i = 0; i < 16; i++)
                    {
                        akoefWork[i] = tempcoefWork[i];
                        numericUpDownArr[i].Value = (decimal)HextoOne(akoefWork[i]);
                    }
                    FL_DontSend_MAP = true;
                    checkedListBox3.SetItemCheckState(0, CheckState.Unchecked);
                    checkedListBox3.SetItemCheckState(1, CheckState.Unchecked);
                    checkedListBox3.SetItemCheckState(2, CheckState.Unchecked);
                    checkedListBox4.SetItemCheckState(0, CheckState.Unchecked);
                    checkedListBox4.SetItemCheckState(1, CheckState.Unchecked);
                    checkedListBox4.SetItemCheckState(2, CheckState.Unchecked);
                    checkedListBox4.SetItemCheckState(DrivingMode, CheckState.Checked);
                    checkedListBox3.SetItemCheckState(DrivingMode, CheckState.Checked);
                    FL_DontSend_MAP = false;

                    FL_MustCalcKoef = true;
                    FL_MustSendKoef = true;

                    // The customer, car number, engine number, mileage, date and extra info
                    // controls are not touched here and keep their previous contents.
                    textBoxAutomobile.Text = lines[25];
                    textBoxModel.Text = lines[26];
                    textBoxEngineType.Text = lines[27];
                    comboBoxYear.Text = lines[28];
                    comboBoxNozzles.Text = lines[29];
                    comboBoxReducer.Text = lines[30];
                    comboBoxRail.Text = lines[31];

                    buttonLoadECU.Visible = true;
                }
                catch
                {
                    Show_Error_File();
                }
            }
        }

        /// <summary>
        /// Sends the current settings in a fixed order: mode and coefficients, Dcold and Dwarm,
        /// pressure, temperature, sensor, then fuel type, power and cylinders, and finally column 0
        /// of the map when SWVers is above 64.
        /// </summary>
        private void buttonLoadECU_Click(object sender, EventArgs e)
        {
            // In this form of Cmd09, byte 3 holds the driving mode and bytes 4 to 19 hold
            // akoefWork[0] to akoefWork[15].
            Cmd09[3] = DrivingMode;
            for (int i = 0; i < 16; i++)
            {
                Cmd09[i + 4] = akoefWork[i];
            }
            TX_ISR(Cmd09);

            SendDcoldDwarm();
            SendPressPr();
            SendTempPr();

            Cmd10[2] = Curr_Sensor;
            TX_ISR(Cmd10);

            // FL_Load and TimeOutLoad are set after the sensor command and before the fuel, power
            // and cylinder command.
            FL_Load = true;
            TimeOutLoad = 5;

            // Cmd09 is reused with header bytes 0x04 and 0x08 and bytes 3 to 5 taken from the
            // three combobox indexes; bytes 6 onward still hold coefficients from the first send.
            Cmd09[1] = 0x04;
            Cmd09[2] = 0x08;
            Cmd09[3] = (byte)comboBoxFuelType.SelectedIndex;
            Cmd09[4] = (byte)comboBoxPower.SelectedIndex;
            Cmd09[5] = (byte)comboBoxCyl.SelectedIndex;
            TX_ISR(Cmd09);

            // The header is set to 0x12 and 0x1F after the send; the first send of the next click
            // writes only bytes 3 to 19, so it goes out with these header bytes.
            Cmd09[1] = 0x12;
            Cmd09[2] = 0x1F;
            // Only when SWVers is above 64, Cmd1A is sent with byte 2 set to 0 and bytes 3 to 18
            // holding column 0 of each of the sixteen map rows, the same block MakeMAPTable sends.
            if (SWVers > 64)
            {
                Cmd1A[2] = 0x00;
                for (int i = 0; i < 16; i++)
                {
                    Cmd1A[i + 3] = MAPTable[i, 0];
                }
                TX_ISR(Cmd1A);
            }
        }

        /// <summary>
        /// Ends tuning from any step: it returns to petrol and sets Alg_Step to 0, which matches no
        /// case in Auto_Alg, so later calls only update Benzin_CK and skip every check gated on
        /// Alg_Step above 4.
        /// </summary>
        public void Fail(string Message)
        {
            SwitchtoPetrol();
            Alg_Step = 0;
            buttonSAutoTuning.Text = Languages[SelLang, 30];
            labelKoef2.Text = Message;
        }

        /// <summary>
        /// Byte 2 of Cmd0B is 2 for LPG and 0 for petrol, and FL_MustLPG records which of the two
        /// was last sent.
        /// </summary>
        public void SwitchtoLPG()
        {
            Cmd0B[2] = 2;
            TX_ISR(Cmd0B);
            FL_MustLPG = true;
        }

        public void SwitchtoPetrol()
        {
            Cmd0B[2] = 0;
            TX_ISR(Cmd0B);
            FL_MustLPG = false;
        }

        /// <summary>
        /// Builds every map row r as akoefWork[r] scaled by twelve column factors that are the same
        /// for every row. For example, if HextoOne gives 1.20, column 0 becomes 1.224, column 4
        /// stays 1.20 and column 10 becomes 1.236, each converted back with OnetoHex.
        /// </summary>
        public void MakeMAPTable()
        {
            float tempakoef;
            float[,] tempKoefBuf = new float[16, 12]
            { 
                { 1.02f,1.02f,1.01f,1.01f,1.00f,1.00f,1.01f,1.01f,1.02f,1.02f,1.03f,1.03f },
                { 1.02f,1.02f,1.01f,1.01f,1.00f,1.00f,1.01f,1.01f,1.02f,1.02f,1.03f,1.03f },
                { 1.02f,1.02f,1.01f,1.01f,1.00f,1.00f,1.01f,1.01f,1.02f,1.02f,1.03f,1.03f },
                { 1.02f,1.02f,1.01f,1.01f,1.00f,1.00f,1.01f,1.01f,1.02f,1.02f,1.03f,1.03f },
                { 1.02f,1.02f,1.01f,1.01f,1.00f,1.00f,1.01f,1.01f,1.02f,1.02f,1.03f,1.03f },
                { 1.02f,1.02f,1.01f,1.01f,1.00f,1.00f,1.01f,1.01f,1.02f,1.02f,1.03f,1.03f },
                { 1.02f,1.02f,1.01f,1.01f,1.00f,1.00f,1.01f,1.01f,1.02f,1.02f,1.03f,1.03f },
                { 1.02f,1.02f,1.01f,1.01f,1.00f,1.00f,1.01f,1.01f,1.02f,1.02f,1.03f,1.03f },
                { 1.02f,1.02f,1.01f,1.01f,1.00f,1.00f,1.01f,1.01f,1.02f,1.02f,1.03f,1.03f },
                { 1.02f,1.02f,1.01f,1.01f,1.00f,1.00f,1.01f,1.01f,1.02f,1.02f,1.03f,1.03f },
                { 1.02f,1.02f,1.01f,1.01f,1.00f,1.00f,1.01f,1.01f,1.02f,1.02f,1.03f,1.03f },
                { 1.02f,1.02f,1.01f,1.01f,1.00f,1.00f,1.01f,1.01f,1.02f,1.02f,1.03f,1.03f },
                { 1.02f,1.02f,1.01f,1.01f,1.00f,1.00f,1.01f,1.01f,1.02f,1.02f,1.03f,1.03f },
                { 1.02f,1.02f,1.01f,1.01f,1.00f,1.00f,1.01f,1.01f,1.02f,1.02f,1.03f,1.03f },
                { 1.02f,1.02f,1.01f,1.01f,1.00f,1.00f,1.01f,1.01f,1.02f,1.02f,1.03f,1.03f },
                { 1.02f,1.02f,1.01f,1.01f,1.00f,1.00f,1.01f,1.01f,1.02f,1.02f,1.03f,1.03f } 
            };
            for (int row = 0; row < 16; row++)
            {
                tempakoef = HextoOne(akoefWork[row]);
                for (int i = 0; i < 12; i++)
                {
                    // The float product is cast to decimal because OnetoHex takes a decimal.
                    MAPTable[row, i] = OnetoHex((decimal)(tempakoef * tempKoefBuf[row, i]));
                }
            }

            FillMyGrid();
            // The sent block is column 0, which carries the 1.02 factor, so each sent value is
            // 1.02 times that row's coefficient.
            if (SWVers > 64)
            {
                Cmd1A[2] = 0x00;
                for (int i = 0; i < 16; i++)
                {
                    Cmd1A[i + 3] = MAPTable[i, 0];
                }
                TX_ISR(Cmd1A);
            }
        }

        /// <summary>
        /// Picks a curve table from power per cylinder and the RPM2 and rail settings, passes it to
        /// GetLine with the coefficient at Benzin_CK, and then checks the scaled minimum and
        /// maximum petrol times against LowRange and HighRange.
        /// </summary>
        public void MakeCurve()
        {
            // Both operands are integers, so this is integer division, for example 110 / 4 = 27,
            // which gives curve type 1; BrCyl must be nonzero, and Auto_Alg step 1 refuses 0.
            int tempPowerCyl = PowerHP / BrCyl;
            float tempakoef = HextoOne(akoefWork[Benzin_CK]);
            byte tempCurveType = 0;
            if (tempPowerCyl < 20)
            {
                tempCurveType = 0;
            }
            if ((tempPowerCyl >= 20) && (tempPowerCyl <= 32))
            {
                tempCurveType = 1;
            }
            if (tempPowerCyl > 32)
            {
                tempCurveType = 2;
            }
            // The checks run in order, so the checked RPM2 box overrides the power-based type, and
            // rail index 7 overrides everything, including RPM2.
            if (checkBoxRPM2.CheckState == CheckState.Checked)
            {
                tempCurveType = 3;
            }
            if (comboBoxRail.SelectedIndex == 7)
            {
                tempCurveType = 4;
            }
            // Each table is passed with a step of 0.01, except DeltaTable, which gets 0.04.
            switch (tempCurveType)
            {
                case 0:
                    GetLine(STable, tempakoef, 0.01M);
                    break;
                case 1:
                    GetLine(MTable, tempakoef, 0.01M);
                    break;
                case 2:
                    GetLine(LTable, tempakoef, 0.01M);
                    break;
                case 3:
                    GetLine(FGTable, tempakoef, 0.01M);
                    break;
                case 4:
                    GetLine(DeltaTable, tempakoef, 0.04M);
                    break;
            }
            // "OK" stays only if neither range check below replaces it.
            labelKoef2.Text = "OK";
            // The maximum petrol time selects which coefficient scales it, for example 6.0 /
            // 0.8192 = 7.32, giving index 7; anything from 13.1072 up is clamped to 15.
            byte tempIndex = (byte)(MaxPetrolTime / 0.8192f);
            if (tempIndex > 15)
            {
                tempIndex = 15;
            }
            float tempMin;
            float tempMax;
            // The minimum uses the coefficient at Benzin_CK, while the maximum uses the one at
            // tempIndex.
            tempMin = MinPetrolTime * tempakoef;
            tempMax = MaxPetrolTime * HextoOne(akoefWork[tempIndex]);
            float tempHighRange = HighRange;
            // On the RPM2 setting without FG, the upper limit is halved.
            if ((checkBoxRPM2.CheckState == CheckState.Checked) && (checkBoxFG.CheckState == CheckState.Unchecked))
            {
                tempHighRange /= 2;
            }
            if (tempMin < LowRange)
            {
                labelKoef2.Text = Languages[SelLang, 42];
                return;
            }
            // Only all three together trigger this message: maximum over the upper limit, minimum
            // more than 15% above LowRange, and a coefficient above 1.15.
            if (tempMax > tempHighRange && tempMin > LowRange * 1.15 && tempakoef > 1.15)
            {
                labelKoef2.Text = Languages[SelLang, 43];
                return;
            }
        }

        /// <summary>
        /// Each call first recomputes Benzin_CK and runs the safety checks, then, unless Alg_Delay
        /// is positive, does the work of the current Alg_Step. Steps 5 and 6 alternate for coarse
        /// correction until step 5 sees a match within 3%, and then steps 7 and 8 alternate for
        /// one-unit correction until step 7 finishes.
        /// </summary>
        public void Auto_Alg()
        {
            if (InjBenzin == 0)
            {
                if (Alg_Step > 4)
                {
                    Fail(Languages[SelLang, 44]);
                }
                Benzin_CK = 0;
            }
            else
            {
                // The coefficient index comes from the petrol injection value, for example 96 / 16
                // - 1 = 5; values of 272 and up would give 16 or more and are clamped to 15.
                Benzin_CK = (byte)((InjBenzin / 16) - 1);
                if (Benzin_CK > 15)
                {
                    Benzin_CK = 15;
                }
            }

            // Fail does not return here, but once it sets Alg_Step to 0 the rest of the call does
            // nothing.
            if ((RPM < 500) && (Alg_Step > 4))
            {
                Fail(Languages[SelLang, 45]);
            }

            // The checks above still run on calls made while a delay is pending; only the step
            // work is skipped.
            if (Alg_Delay > 0)
            {
                return;
            }

            if (Alg_Timeout == 0 && Alg_Step > 4)
            {
                Fail(Languages[SelLang, 46]);
            }

            switch (Alg_Step)
            {
                case 1:
                    // Step 1 refuses to start without a cylinder count, a power selection, or a
                    // temperature of at least 50, then moves to petrol and clears the averaging
                    // counters.
                    if (BrCyl == 0)
                    {
                        Fail(Languages[SelLang, 47]);
                        return;
                    }
                    if (FL_PowerSelect == false)
                    {
                        Fail(Languages[SelLang, 48]);
                        return;
                    }
                    if (TempTemp < 50)
                    {
                        Fail(Languages[SelLang, 49]);
                        return;
                    }

                    SwitchtoPetrol();
                    SumMinPetrolTime = 0;
                    BrMinPetrolTime = 0;
                    labelKoef2.Text = Languages[SelLang, 51];
                    Alg_Step = 2;
                    return;
                case 2:
                    // Step 2 averages PetrolTime over 60 calls, for example a sum of 180 gives a
                    // MinPetrolTime of 3, then resets MaxPetrolTime and shows the next button for
                    // step 3.
                    SumMinPetrolTime += PetrolTime;
                    BrMinPetrolTime += 1;
                    if (BrMinPetrolTime == 60)
                    {
                        MinPetrolTime = SumMinPetrolTime / 60;
                        labelKoef2.Text = Languages[SelLang, 142];
                        MaxPetrolTime = 0;
                        buttonATNext.Visible = true;
                        labelMaxPetrolTime.Visible = true;
                        Alg_Step = 3;
                    }
                    return;
                case 3:
                    // Step 3 only tracks the highest PetrolTime and copies its displayed text;
                    // nothing in this step changes Alg_Step.
                    if (MaxPetrolTime < PetrolTime)
                    {
                        MaxPetrolTime = PetrolTime;
                        labelMaxPetrolTime.Text = labelBenzinInjTime.Text;
                    }
                    return;
                case 4:
                    // Step 4 resets the two retry counters used by the limits in step 5 and does
                    // not change Alg_Step itself.
                    labelKoef2.Text = Languages[SelLang, 143];
                    Retries25 = 2;
                    Retries10 = 2;
                    return;
                case 5:
                    // The switch to LPG and the 10-call delay happen only on the call where
                    // Alg_Timeout equals exactly 20.
                    if (Alg_Timeout == 20)
                    {
                        Alg_Delay = 10;
                        SwitchtoLPG();
                    }
                    if (FL_Fuel)
                    {
                        // The match window is 3% either side, for example with InjBenzin 100 a
                        // BenzinT_Old strictly between 97 and 103 moves on to the fine steps.
                        if (BenzinT_Old > InjBenzin * 0.97f && BenzinT_Old < (InjBenzin * 1.03f))
                        {
                            Alg_Step = 8;//порјдок выхода
                        }
                        else
                        {
                            Alg_Step = 6;//корректировка плюс-минус
                        }

                        if (BenzinT_Old != 0)
                        {
                            // The new coefficient is InjBenzin / BenzinT_Old times the current
                            // one, for example 100 / 80 × 1.2 = 1.5, which passes both limits
                            // unchanged; a zero BenzinT_Old skips this and keeps the old byte.
                            decimal tempFactor = (decimal)InjBenzin / BenzinT_Old;
                            tempFactor *= (decimal)HextoOne(akoefWork[Benzin_CK]);

                            // A ratio above 2.5 becomes 1.4 while Retries25 lasts, then 2.5. A
                            // ratio below 1.0 becomes 1.1 while Retries10 lasts, then 1.0.
                            if (tempFactor > 2.5M)
                            {
                                if (Retries25 == 0)
                                {
                                    tempFactor = 2.5M;
                                }
                                else
                                {
                                    Retries25--;
                                    tempFactor = 1.4M;
                                }
                            }

                            if (tempFactor < 1.0M)
                            {
                                if (Retries10 == 0)
                                {
                                    tempFactor = 1.0M;
                                }
                                else
                                {
                                    Retries10--;
                                    tempFactor = 1.1M;
                                }
                            }

                            akoefWork[Benzin_CK] = OnetoHex(tempFactor);
                        }
                        // The neighbours on both sides take the same value, for example index 5
                        // also sets 4 and 6, and the edge indexes 0 and 15 skip the side that does
                        // not exist.
                        if (Benzin_CK < 15)
                        {
                            akoefWork[Benzin_CK + 1] = akoefWork[Benzin_CK];
                        }
                        if (Benzin_CK > 0)
                        {
                            akoefWork[Benzin_CK - 1] = akoefWork[Benzin_CK];
                        }
                        // After the update the boxes are reloaded, the engine goes back to petrol,
                        // and a 60-call timeout and a 30-call delay are set before the next
                        // comparison.
                        Reload_NUD();
                        SwitchtoPetrol();
                        Alg_Timeout = 60;
                        Alg_Delay = 30;
                        labelKoef.Text = Convert.ToString(HextoOne(akoefWork[Benzin_CK]));

                        // Reaching 191 or 0 means the coefficient sits at one of its limits, and
                        // tuning stops with the matching message.
                        if (akoefWork[Benzin_CK] == 191)
                        {
                            Fail(Languages[SelLang, 43]);
                        }
                        if (akoefWork[Benzin_CK] == 0)
                        {
                            Fail(Languages[SelLang, 42]);
                        }
                    }
                    return;
                case 6:
                    // Step 6 waits until FL_Fuel is cleared, then switches to LPG and returns to
                    // step 5 with a 50-call timeout and a 20-call delay.
                    if (Alg_Timeout == 20)
                    {
                        Alg_Delay = 10;
                        SwitchtoPetrol();
                    }
                    if (!FL_Fuel)
                    {
                        SwitchtoLPG();
                        Alg_Step = 5;
                        Alg_Timeout = 50;
                        Alg_Delay = 20;
                    }
                    return;
                case 7:
                    if (Alg_Timeout == 20)
                    {
                        Alg_Delay = 10;
                        SwitchtoLPG();
                    }
                    if (FL_Fuel)
                    {
                        // The fine window is strictly between InjBenzin - 1 and InjBenzin + 2, for
                        // example 49 and 52 for InjBenzin 50.
                        if (BenzinT_Old > InjBenzin - 1 && BenzinT_Old < InjBenzin + 2)
                        {
                            // On success tuning stops, item 1 of checkedListBox3 is selected while
                            // FL_DontSend_MAP is raised, and MakeCurve runs before MakeMAPTable,
                            // which then builds the map from akoefWork as it stands after
                            // MakeCurve.
                            Alg_Step = 0;
                            FL_DontSend_MAP = true;
                            checkedListBox3.SelectedIndex = 1;
                            FL_DontSend_MAP = false;
                            buttonSAutoTuning.Text = Languages[SelLang, 30];
                            labelKoef.Text = Convert.ToString(HextoOne(akoefWork[Benzin_CK]));
                            MakeCurve();
                            MakeMAPTable();
                        }
                        else
                        {
                            // Outside the window the coefficient moves by one unit toward a match,
                            // down when BenzinT_Old is higher and up otherwise, and fails at 0 or
                            // 191 instead of wrapping the byte.
                            if (BenzinT_Old > InjBenzin)
                            {
                                if (akoefWork[Benzin_CK] > 0)
                                {
                                    akoefWork[Benzin_CK] -= 1;

                                }
                                else
                                {
                                    Fail(Languages[SelLang, 42]);
                                    return;
                                }
                                if (Benzin_CK < 15)
                                {
                                    akoefWork[Benzin_CK + 1] = akoefWork[Benzin_CK];
                                }
                                if (Benzin_CK > 0)
                                {
                                    akoefWork[Benzin_CK - 1] = akoefWork[Benzin_CK];
                                }
                            }
                            else
                            {
                                if (akoefWork[Benzin_CK] < 191)
                                {
                                    akoefWork[Benzin_CK] += 1;
                                }
                                else
                                {
                                    Fail(Languages[SelLang, 43]);

                                    return;
                                }
                                if (Benzin_CK < 15)
                                {
                                    akoefWork[Benzin_CK + 1] = akoefWork[Benzin_CK];
                                }
                                if (Benzin_CK > 0)
                                {
                                    akoefWork[Benzin_CK - 1] = akoefWork[Benzin_CK];
                                }
                            }
                            // After the nudge, the step goes to 8 with a 60-call timeout and a
                            // 30-call delay.
                            Reload_NUD();
                            Alg_Step = 8;
                            Alg_Timeout = 60;
                            Alg_Delay = 30;
                        }
                        // Both the success and the nudge paths end on petrol and show the current
                        // coefficient.
                        SwitchtoPetrol();
                        labelKoef.Text = Convert.ToString(HextoOne(akoefWork[Benzin_CK]));
                    }
                    return;
                case 8:
                    // Step 8 mirrors step 6: once FL_Fuel is cleared it switches to LPG and
                    // returns to step 7 with a 50-call timeout and a 20-call delay.
                    if (Alg_Timeout == 20)
                    {
                        Alg_Delay = 10;
                        SwitchtoPetrol();
                    }
                    if (!FL_Fuel)
                    {
                        SwitchtoLPG();
                        Alg_Step = 7;
                        Alg_Timeout = 50;
                        Alg_Delay = 20;
                    }
                    return;
            }
        }
    }
}
