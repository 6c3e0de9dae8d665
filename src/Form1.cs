/*
 * Runs the PC side of a serial link to an engine controller that switches between petrol and gas.
 * On each timer tick the form counts down its timers, retries unanswered requests, looks for the
 * ECU on the next port when the link is silent, and then calls RX_ISR. RX_ISR frames and checks
 * incoming packets, then updates the form and queues replies; TX_ISR frames outgoing commands the
 * same way. Settings controls send changes back. Marker bytes in the CmdXY arrays and FL_DontSend_
 * flags keep values reported by the ECU from being echoed, and several sends wait for input to
 * settle. The firmware update checks a key-coded file, then writes and reads back 64-byte blocks,
 * each coded with a session key pair.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Media;
using System.Resources;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Valsara
{
    partial class Form1

    {
         /// <summary>
         /// Called repeatedly to drain the serial port. Bytes are staged in RecBufWork, and a state
         /// machine in RxStep frames them into packets. Each complete packet that passes its
         /// checksum is dispatched on Rx_Cmd to update the form and queue replies. Framing state
         /// (RxStep, RxDataPtr, CRCR, FL_FSYN, MSGLenght) lives in fields, so a packet split across
         /// calls resumes where it stopped.
         /// </summary>
         public void RX_ISR()
        {
            int BytesToRead;
            byte counter;
            byte x;
            string st;
            int i, j, k, m, cc, index;
            byte MyByte;
            uint MyDword;
            byte FileKey, FileKeyStep;
            uint CRC1, CRC2;
            double PB1_f, PB2_f, PB3_f;
            // While the port is closed nothing is read or sent. The timer's port search reopens
            // it.
            if (!sp.IsOpen)
            {
                return;
            }
            // Cnt_Comm rises once per timer tick, and every 0x84 packet sets it back to 0. After
            // 30 ticks without one, Cmd07 is sent once. At 40 the link is marked lost, Cmd06 and
            // Cmd0E are sent and the count restarts, so a silent ECU is asked again every 40
            // ticks.
            if (Cnt_Comm == 30) TX_ISR(Cmd07);
            if (Cnt_Comm == 40)
            {
                FL_Connected = false;
                TX_ISR(Cmd06);
                TX_ISR(Cmd0E);
                Cnt_Comm = 0;
            }
            // When the port holds more than 255 bytes, only 240 are read. The rest stay queued in
            // the port for the next call, and the byte-sized loop counter below never has to pass
            // 255.
            BytesToRead = sp.BytesToRead;
            if (BytesToRead > 0)
            {
                if (BytesToRead > 255)
                    BytesToRead = 240;
                sp.Read(RecBuf, 0, BytesToRead);

                // Each byte read is appended to RecBufWork at WritePtr. The framing loop then
                // consumes from ReadPtr, so staged bytes wait there between calls.
                for (counter = 0; counter < BytesToRead; counter++)
                {
                    RecBufWork[WritePtr] = RecBuf[counter];
                    // Preparing data for the buffer 
                    WritePtr++; 	// Increase the index in one
                }

                // Consumes every staged byte until the read index catches the write index.
                while (ReadPtr != WritePtr)
                {
                    x = RecBufWork[ReadPtr];
                    ReadPtr++;
                    // A byte of 0x55 means sync unless it is escaped. TX_ISR sends every 0x55
                    // after the sync twice, so a data byte 0x55 arrives as 55 55. The first copy
                    // sets FL_FSYN and is skipped. The second clears FL_FSYN and falls through as
                    // an ordinary byte at the current RxStep.
                    if (x == 0x55)
                    {
                        // Getting the first byte of the packet
                        if (!FL_FSYN) // Are we waiting for the start of the packet 
                        {
                            FL_FSYN = true;
                            continue;
                        }
                        else FL_FSYN = false;
                        // Если второй 0х55 – то сбрасываем флаг FSYN 
                    }
                    else
                    {
                        // A sync followed by any other byte starts a new packet, even in the
                        // middle of one. The state resets, and this byte goes through case 1 as
                        // the command.
                        if (FL_FSYN)
                        {
                            RxStep = 1;
                            CRCR = 0;
                            DataRdy = false;
                        }
                        FL_FSYN = false;
                    }
                    // RxStep 1 takes the command, 2 the length, 3 the data bytes and 4 the
                    // checksum. Any other value drops bytes until the next sync sets it to 1.
                    switch (RxStep)
                    {
                        case 1:
                            // 2. Getting the command
                            Rx_Cmd = x;
                            RxStep++;
                            CRCR += x;
                            continue;
                        case 2:
                            // 3. Getting the message length 
                            MSGLenght = x;
                            // MSGLenght counts down while data arrives, so MSGLenght2 keeps the
                            // full length. The handlers below use it to tell apart replies that
                            // share a command byte, and to skip fields that shorter packets lack.
                            MSGLenght2 = x;
                            RxStep++;
                            // With a length of 0 the data step is skipped, and the next byte is
                            // read as the checksum.
                            if (MSGLenght == 0) RxStep++;
                            CRCR += x;
                            // RxDataPtr is the write index into RecBufData for this packet's data.
                            RxDataPtr = 0;
                            continue;
                        case 3:
                            // 4. Getting the data
                            RecBufData[RxDataPtr] = x;
                            CRCR += x;
                            RxDataPtr++;
                            MSGLenght--;
                            if (MSGLenght == 0) RxStep++;
                            continue;
                        case 4:
                            // 5. Get CRC and Check
                            CRCR = (byte) ~CRCR;
                            if (CRCR == x) DataRdy = true;
                            else DataRdy = false; //05.10.05   		
                            // A bad checksum drops the packet silently. RxStep stays at 4, so
                            // following bytes are compared again until a new sync resets the
                            // state.
                            if (!DataRdy) continue;
                            // Only packets whose checksum matched reach this point. Each case
                            // reads its fields from RecBufData, starting at index 0.
                            switch (Rx_Cmd)
                            {
                                case 0x80:
                                    // Read HV, SV (version of SW and HW)
                                    if (RecBufData[0] == 1) FL_Temp1 = true;
                                    textBoxHV.Text = Convert.ToString(RecBufData[0]);
                                    textBoxSV.Text = Convert.ToString(RecBufData[1]);
                                    break;
                                case 0x81:
                                    // SetMinMaxTemp leaves the degrees in TempTemp. They are
                                    // clamped to 0–100 so that they fit the switch-over track bar,
                                    // whose value change sends the setting back through
                                    // SendTempPr.
                                    if (FL_Temp1) labelTempPr.Text = SetMinMaxTemp(RecBufData[1], abTemp1, atTemp1);
                                    else labelTempPr.Text = SetMinMaxTemp(RecBufData[1], abTemp2, atTemp2);
                                    if (TempTemp < 0) TempTemp = 0;
                                    if (TempTemp > 100) TempTemp = 100;
                                    SwitchoverTemp = (byte) TempTemp;
                                    // Temp switch
                                    trackBarTempSwitch.Value = SwitchoverTemp;
                                    break;
                                case 0x83:
                                    // A pending load is confirmed only once. FL_Load and its
                                    // timeout are cleared before the message box, which blocks
                                    // until the user closes it.
                                    if (FL_Load)
                                    {
                                        FL_Load = false; 
                                        TimeOutLoad = 0;
                                        MessageBox.Show(Languages[SelLang, 82]);
                                    }
                                    break;
                                case 0x84:
                                    // This is the periodic live-data packet, and it is what keeps
                                    // Cnt_Comm from reaching its limits. Two-byte values come high
                                    // byte first, for example bytes 0x01 0x2C give 300.
                                    Cnt_Comm = 0;
                                    InjBenzin = (ushort) (RecBufData[0]*256);
                                    InjBenzin += RecBufData[1];
                                    InjLPG = (short) (RecBufData[7]*256);
                                    InjLPG += RecBufData[8];
                                    // The lambda voltage is raw*5/255, cut to four characters. Raw
                                    // 51 gives "1", padded to "1.00V", and raw 128 gives 2.5098…,
                                    // shown as "2.50V".
                                    if (RecBufData[4] == 0) labelLambdaV.Text = "0.00" + "V";
                                    else
                                    {
                                        st = Convert.ToString(RecBufData[4]*5f/255f);
                                        len = st.Length;
                                        if (len > 4) len = 4;
                                        if (len == 1)
                                        {
                                            st += ".00";
                                            len = 4;
                                        }
                                        labelLambdaV.Text = st.Substring(0, len) + "V";
                                    }
                                    if (FL_Temp1)
                                    {
                                        labelTempReika.Text = SetMinMaxTemp(RecBufData[12], abTemp1, atTemp1);
                                        labelTempIzp.Text = SetMinMaxTemp(RecBufData[5], abTemp1, atTemp1);
                                    }
                                    else
                                    {
                                        labelTempReika.Text = SetMinMaxTemp(RecBufData[12], abTemp2, atTemp2);
                                        labelTempIzp.Text = SetMinMaxTemp(RecBufData[5], abTemp2, atTemp2);
                                    }
                                    // Lambda 
                                    Lambda = RecBufData[4];
                                    // In 1V mode the raw value is multiplied by 5 and capped at
                                    // 255 for a finer plot. It is then scaled by 0.7 to pixels.
                                    // For example, raw 40 plots 140 px high in 1V mode and 28 px
                                    // otherwise.
                                    if (FL_LambdaV)
                                    {
                                        Lambda *= 5;
                                        if (Lambda > 255) Lambda = 255;
                                        buttonLambdaV.Text = "1V";
                                    }
                                    else buttonLambdaV.Text = "5V";
                                    Lambda = (short) (Lambda*0.7f);
                                    // The lambda trace moves one pixel right per packet. Past the
                                    // image's width it starts again at the left on a fresh copy of
                                    // the background resource.
                                    LXn++;
                                    if (LXn > pictureBoxLambda.Image.Width)
                                    {
                                        LXn = 0;
                                        LXo = 0;
                                        pictureBoxLambda.Image = Properties.Resources.Lambda;
                                    }
                                    LYn = Lambda;
                                    // A height of 0 is drawn as 1, which keeps the line one pixel
                                    // above the image's bottom edge.
                                    if (LYn == 0) LYn = 1;
                                    // Each packet adds one segment from the previous point (LXo,
                                    // LYo) to the new one. The y axis is flipped, since image rows
                                    // count downward.
                                    Graphics f = Graphics.FromImage(pictureBoxLambda.Image);
                                    f.DrawLine(pen4, LXo, pictureBoxLambda.Image.Height - LYo, LXn,
                                        pictureBoxLambda.Image.Height - LYn);
                                    f.Dispose();
                                    LXo = LXn;
                                    LYo = LYn;
                                    pictureBoxLambda.Refresh();
                                    // RPM
                                    RPM = (short) (RecBufData[2]*256);
                                    RPM += RecBufData[3];
                                    if (RPM != 0) RPM = 2343750/RPM;
                                    if (FL_RPM2) RPM /= 2;
                                    labelRPM.Text = Convert.ToString(RPM);
                                    // The dial is redrawn only when RPM moves more than 50 from
                                    // the last drawn value. With 1000 drawn, 1040 is skipped and
                                    // 1060 redraws, which limits image churn.
                                    if ((RPM < (RPM_Old2 - 50)) || (RPM > (RPM_Old2 + 50)))
                                    {
                                        RPM_Draw((short) RPM);
                                        // The needle is drawn on a fresh copy of the dial
                                        // resource. The old image is disposed only after the
                                        // picture box has been given the new one.
                                        Image drawn = pictureBoxRPM.Image;
                                        pictureBoxRPM.Image = Properties.Resources.RPM;
                                        drawn.Dispose();
                                        Graphics gh = Graphics.FromImage(pictureBoxRPM.Image);
                                        gh.DrawLine(pen3, X1, Y1, (pictureBoxRPM.Image.Width/2),
                                            (pictureBoxRPM.Image.Height/2));
                                        gh.Dispose();
                                        pictureBoxRPM.Refresh();
                                        RPM_Old2 = RPM;
                                        FL_Refresh_ball = true;
                                    }
                                    // Auto_Alg runs here, while InjBenzin still holds the raw time
                                    // of this packet and BenzinT_Old still holds the value from an
                                    // earlier packet.
                                    Auto_Alg();
                                    // Injection time (Bar Graf)
                                    InjBenz = InjBenzin/16;
                                    if (InjBenz != InjBenz_Old)
                                    {
                                        FL_Refresh_ball = true;
                                        InjBenz_Old = InjBenz;
                                    }
                                    //   Real Inj time
                                    st = Convert.ToString(InjBenzin*0.0512);
                                    PetrolTime = InjBenzin*0.0512f;
                                    len = st.Length;
                                    if (len > 4) len = 4;
                                    if (len == 3)
                                    {
                                        len = 4;
                                        st += "0";
                                    }
                                    labelBenzinInjTime.Text = st.Substring(0, len);
                                    st = Convert.ToString(InjLPG*0.0512);
                                    len = st.Length;
                                    if (len > 4) len = 4;
                                    if (len == 3)
                                    {
                                        len = 4;
                                        st += "0";
                                    }
                                    labelLPGInjTime.Text = st.Substring(0, len);
                                    //  Bar Inj Time
                                    // Auto_Alg's petrol reference is the last time read on petrol.
                                    if ((RecBufData[6] & 2) == 0) BenzinT_Old = InjBenzin;
                                    // From here InjBenzin holds the bar index, one cell per 16 raw
                                    // counts. Raw 100 gives 6-1=5. Raw below 16 gives -1, which
                                    // wraps to 0xFFFF and is set to 0. Raw 256 and above gives 15.
                                    InjBenzin = (ushort) (InjBenzin/16 - 1);
                                    if (InjBenzin == 0xFFFF) InjBenzin = 0;
                                    if (InjBenzin > 15) InjBenzin = 15;
                                    if (InjBenzin < 0) InjBenzin = 0;
                                    // Only the cell that lost the highlight and the one that
                                    // gained it are repainted. InjBenzin_Old also serves as the
                                    // map row in dataGridView1_Paint.
                                    if (InjBenzin_Old != InjBenzin)
                                    {
                                        labelArr[InjBenzin_Old].BackColor = Color.White;
                                        labelArr[InjBenzin].BackColor = Color.DodgerBlue;
                                    }
                                    InjBenzin_Old = InjBenzin;
                                    //Fuel Type
                                    if ((RecBufData[6] & 3) == 0)
                                    {
                                        labelCurrFuel.Text = Languages[SelLang, 11];
                                        labelCurrFuel.ForeColor = Color.Red;
                                        pictureBoxBENZIN.Visible = true;
                                        pictureBoxLPG.Visible = false;
                                        FL_Fuel = false;
                                        BrLowPr = 0;
                                        FL_LowPr = false;
                                        labelOldPetrol.Text = labelBenzinInjTime.Text;
                                    }
                                    else
                                    {
                                        // Bit 1 clear with bit 0 set still shows petrol. In that
                                        // case the LPG icon follows bit 2 of BlinkCounter, which
                                        // gives a blink.
                                        if ((RecBufData[6] & 2) == 0)
                                        {
                                            labelCurrFuel.Text = Languages[SelLang, 11];
                                            labelCurrFuel.ForeColor = Color.Red;
                                            pictureBoxBENZIN.Visible = true;
                                            if ((BlinkCounter & 4) == 0) pictureBoxLPG.Visible = false;
                                            else pictureBoxLPG.Visible = true;
                                        }
                                        else
                                        {
                                            labelCurrFuel.Text = Languages[SelLang, 10];
                                            labelCurrFuel.ForeColor = Color.Lime;
                                            pictureBoxBENZIN.Visible = false;
                                            pictureBoxLPG.Visible = true;
                                            FL_Fuel = true;
                                            labelNewPetrol.Text = labelBenzinInjTime.Text;
                                        }
                                        // Bit 2 counts consecutive packets in the gas or switching
                                        // state. FL_LowPr is set on the seventh in a row. Both are
                                        // cleared by the first packet without the bit, or by a
                                        // return to petrol.
                                        if ((RecBufData[6] & 4) == 0)
                                        {
                                            BrLowPr = 0;
                                            FL_LowPr = false;
                                        }
                                        else
                                        {
                                            if (BrLowPr < 6) BrLowPr++;
                                            else FL_LowPr = true;
                                        }
                                    }
                                    // No Gas
                                    if ((RecBufData[6] & 4) == 0) label_LowPr.Text = "";
                                    else
                                    {
                                        // The warning blinks with bit 3 of Timer1_Sec: eight ticks
                                        // shown, then eight ticks blank.
                                        if ((Timer1_Sec & 0x0008) == 0) label_LowPr.Text = Languages[SelLang, 55];
                                        else label_LowPr.Text = "";
                                    }
                                    // Pressure
                                    if (RecBufData[10] != PB1_Old)
                                    {
                                        if (PressureConst == 7) PB1_f = (RecBufData[10]*(double) PressureConst/255d - Press_Type);
                                        else
                                        {
                                            PB1_f = RecBufData[10]*(double) PressureConst/255d;
                                            if (Press_Type == 0) PB1_f = PB1_f + 1;
                                        }
                                        st = Convert.ToString(PB1_f);
                                        len = st.Length;
                                        if (len > 4) len = 4;
                                        if (len == 1)
                                        {
                                            len = 4;
                                            st += ".00";
                                        }
                                        if (len == 3)
                                        {
                                            len = 4;
                                            st += "0";
                                        }
                                        // A raw value of 255 is shown as "-".
                                        if (RecBufData[10] == 255)
                                        {
                                            len = 1;
                                            st = "-";
                                        }
                                        labelPB1.Text = st.Substring(0, len);
                                    }
                                    // The text is rebuilt only when the raw byte changes.
                                    // comboBoxPressureSensor_SelectedIndexChanged sets these _Old
                                    // values to 0xFF so that a new scale shows up.
                                    PB1_Old = RecBufData[10];
                                    if (RecBufData[9] != PB2_Old)
                                    {
                                        // This reading always subtracts Press_Type, so it can go
                                        // negative. Negative text gets five characters for the
                                        // sign. Raw 0 with type 1 gives -1, padded to "-1.00".
                                        PB2_f = (RecBufData[9]*(double) PressureConst/255d - Press_Type);
                                        st = Convert.ToString(PB2_f);
                                        len = st.Length;
                                        if (PB2_f >= 0) //положительное
                                        {
                                            if (len > 4) len = 4;
                                            if (len == 1)
                                            {
                                                len = 4;
                                                st += ".00";
                                            }
                                            if (len == 3)
                                            {
                                                len = 4;
                                                st += "0";
                                            }
                                        }
                                        else //отрицательное 
                                        {
                                            if (len > 5) len = 5;
                                            if (len == 2)
                                            {
                                                len = 5;
                                                st += ".00";
                                            }
                                            if (len == 4)
                                            {
                                                len = 5;
                                                st += "0";
                                            }
                                        }
                                        if (RecBufData[9] == 255)
                                        {
                                            len = 1;
                                            st = "-";
                                        }
                                        labelPB2.Text = st.Substring(0, len);
                                    }
                                    PB2_Old = RecBufData[9];
                                    if (RecBufData[11] != PB3_Old)
                                    {
                                        // This third reading is raw*PressureConst/255 with no
                                        // offset. Raw 255 is shown as "-" as in the other two.
                                        PB3_f = RecBufData[11]*(double) PressureConst/255d;
                                        st = Convert.ToString(PB3_f);
                                        len = st.Length;
                                        if (len > 4) len = 4;
                                        if (len == 1)
                                        {
                                            len = 4;
                                            st += ".00";
                                        }
                                        if (len == 3)
                                        {
                                            len = 4;
                                            st += "0";
                                        }
                                        if (RecBufData[11] == 255)
                                        {
                                            len = 1;
                                            st = "-";
                                        }
                                        labelPB3.Text = st.Substring(0, len);
                                    }
                                    PB3_Old = RecBufData[11];
                                    // Lines in one cylinder
                                    for (i = 0; i < pictureBoxArrInj.Length; i++)
                                    {
                                        if ((RecBufData[13] & (1 << i)) == 0)
                                        {
                                            pictureBoxArrInj[i].Image = Properties.Resources.Red_On;
                                            buttonArrInj2[i].BackColor = Color.Red;
                                        }
                                        else
                                        {
                                            pictureBoxArrInj[i].Image = Properties.Resources.Green_On;
                                            buttonArrInj2[i].BackColor = Color.Green;
                                        }
                                    }
                                    ST1Cyl_Old = RecBufData[13];
                                    // Byte 14 drives one valve lamp: zero is red and anything else
                                    // green. The image is swapped only when the byte changes.
                                    if (ST2Cyl_Old != RecBufData[14])
                                    {
                                        if (RecBufData[14] == 0)
                                        {
                                            pictureBoxVLPG.Image = Properties.Resources.Red_On;
                                        }
                                        else
                                        {
                                            pictureBoxVLPG.Image = Properties.Resources.Green_On;
                                        }
                                    }
                                    ST2Cyl_Old = RecBufData[14];
                                    // A sample is taken when byte 16 changes, or on every fourth
                                    // repeat of the same value. Equ_Cnt runs 1, 2, 3 and then back
                                    // to 0 while the value holds.
                                    if (tabControl1.SelectedIndex == 3)
                                    // Equalization
                                    {
                                        if (Cyl_Old == RecBufData[16])
                                        {
                                            Equ_Cnt++;
                                            if (Equ_Cnt > 3) Equ_Cnt = 0;
                                        }
                                        else Equ_Cnt = 0;
                                        Cyl_Old = RecBufData[16];
                                        if (Equ_Cnt == 0)
                                        {
                                            // CylinderArr is a ring of four samples. Cyl_Cnt
                                            // advances by one and wraps through the &0x3.
                                            Cyl_Cnt++;
                                            Cyl_Cnt &= 0x3;
                                            CylinderArr[Cyl_Cnt] = RecBufData[16];
                                            // Row 1 shows the newest sample and row 4 the one
                                            // three samples older, so the grid scrolls down. For
                                            // example, with Cyl_Cnt 1, row 3 reads slot (1-2)&3 =
                                            // 3. Row 0 holds the column captions.
                                            for (i = 0; i < 4; i++)
                                                for (j = 0; j < 8; j++)
                                                {
                                                    if ((CylinderArr[(Cyl_Cnt - i) & 0x03] & (1 << j)) == 0)
                                                        labelArrD[i + 1, j].BackColor = Color.White;
                                                    else labelArrD[i + 1, j].BackColor = Color.Red;
                                                }
                                            // A sample with bit 0 set (cylinder 1) closes the
                                            // sequence: the collected text moves to labelSequence
                                            // and a new one begins with this sample. Each sample
                                            // adds its cylinder numbers and a comma, so 0x05 adds
                                            // "1 3 ,".
                                            if ((Cyl_Old & 0x1) == 1)
                                            {
                                                labelSequence.Text = Sequence;
                                                Sequence = "";
                                            }
                                            for (k = 0; k < 8; k++)
                                                if ((Cyl_Old & (1 << k)) > 0) Sequence = Sequence + Convert.ToString(k + 1) + " ";
                                            Sequence += ",";
                                        }
                                    }
                                    // Anzeige Pressureprim
                                    if (MSGLenght2 >= 18)
                                    {
                                        st = Convert.ToString(Math.Round((RecBufData[17]*0.0196),2));
                                        len = st.Length;
                                        if (len == 3) st += "0";
                                        if (len == 1) st += ",00";
                                        labelCurrentLevelShow.Text = st + "V";
                                    }
                                    // Level Fuel
                                    if (MSGLenght2 >= 19)
                                    {
                                        // The low three bits give the level step 0–5. Step 1
                                        // blinks the first lamp using bit 2 of BlinkCounter.
                                        cc = RecBufData[18] & 0x07;
                                        // Steps 6 and 7 match no case, so the four level lamps
                                        // keep their previous images.
                                        switch (cc)
                                        {
                                            case 0:
                                                pictureBoxOneFour.Image = Properties.Resources.Yellow_Off;
                                                pictureBoxTwoFour.Image = Properties.Resources.Yellow_Off;
                                                pictureBoxThreeFour.Image = Properties.Resources.Yellow_Off;
                                                pictureBoxFourFour.Image = Properties.Resources.Yellow_Off;
                                                break;
                                            case 1:
                                                if ((BlinkCounter & 4) == 0) pictureBoxOneFour.Image = Properties.Resources.Yellow_Off;
                                                else pictureBoxOneFour.Image = Properties.Resources.Yellow_On;
                                                pictureBoxTwoFour.Image = Properties.Resources.Yellow_Off;
                                                pictureBoxThreeFour.Image = Properties.Resources.Yellow_Off;
                                                pictureBoxFourFour.Image = Properties.Resources.Yellow_Off;
                                                break;
                                            case 2:
                                                pictureBoxOneFour.Image = Properties.Resources.Yellow_On;
                                                pictureBoxTwoFour.Image = Properties.Resources.Yellow_Off;
                                                pictureBoxThreeFour.Image = Properties.Resources.Yellow_Off;
                                                pictureBoxFourFour.Image = Properties.Resources.Yellow_Off;
                                                break;
                                            case 3:
                                                pictureBoxOneFour.Image = Properties.Resources.Yellow_On;
                                                pictureBoxTwoFour.Image = Properties.Resources.Yellow_On;
                                                pictureBoxThreeFour.Image = Properties.Resources.Yellow_Off;
                                                pictureBoxFourFour.Image = Properties.Resources.Yellow_Off;
                                                break;
                                            case 4:
                                                pictureBoxOneFour.Image = Properties.Resources.Yellow_On;
                                                pictureBoxTwoFour.Image = Properties.Resources.Yellow_On;
                                                pictureBoxThreeFour.Image = Properties.Resources.Yellow_On;
                                                pictureBoxFourFour.Image = Properties.Resources.Yellow_Off;
                                                break;
                                            case 5:
                                                pictureBoxOneFour.Image = Properties.Resources.Yellow_On;
                                                pictureBoxTwoFour.Image = Properties.Resources.Yellow_On;
                                                pictureBoxThreeFour.Image = Properties.Resources.Yellow_On;
                                                pictureBoxFourFour.Image = Properties.Resources.Yellow_On;
                                                break;
                                        }
                                        // The top two bits drive the gas and petrol lamps: 0
                                        // petrol only, 1 gas only, 2 both, and 3 a blinking gas
                                        // lamp with petrol on.
                                        cc = RecBufData[18] >> 6;
                                        switch (cc)
                                        {
                                            case 0:
                                                pictureBoxGASLevel.Image = Properties.Resources.Green_Off;
                                                pictureBoxBENZINLevel.Image = Properties.Resources.Red_On;
                                                break;
                                            case 1:
                                                pictureBoxGASLevel.Image = Properties.Resources.Green_On;
                                                pictureBoxBENZINLevel.Image = Properties.Resources.Red_Off;
                                                break;
                                            case 2:
                                                pictureBoxGASLevel.Image = Properties.Resources.Green_On;
                                                pictureBoxBENZINLevel.Image = Properties.Resources.Red_On;
                                                break;
                                            case 3:
                                                if ((BlinkCounter & 4) == 0) pictureBoxGASLevel.Image = Properties.Resources.Green_Off;
                                                else pictureBoxGASLevel.Image = Properties.Resources.Green_On;
                                                pictureBoxBENZINLevel.Image = Properties.Resources.Red_On;
                                                break;
                                        }
                                    }
                                    // Hardware version 80 and above sends the battery byte.
                                    // Multiplier comes from the 0x9C calibration reply: with
                                    // calibration 127, raw 200 gives 12.549…, shown as "12.5V".
                                    if (HWVers >= 80)
                                    {
                                        labelBatteryVoltage.Text = Convert.ToString(Math.Round(RecBufData[19]*Multiplier, 1)) + "V";
                                        MultiplierB = RecBufData[19];
                                    }
                                    else labelBatteryVoltage.Text = "-";
                                    // The ECU temperature is shown only when the packet has byte
                                    // 20 and that byte is not 255. Once shown, the labels stay
                                    // visible.
                                    if ((MSGLenght2 >= 21) && (RecBufData[20] != 255))
                                    {
                                        labelTempECU.Visible = true;
                                        labelTempECU2.Visible = true;
                                        if (FL_Temp1) labelTempECU.Text = SetMinMaxTemp(RecBufData[20], abTemp1, atTemp1);
                                        else labelTempECU.Text = SetMinMaxTemp(RecBufData[20], abTemp2, atTemp2);
                                    }
                                    if (MSGLenght2 >= 29)
                                    {
                                        // Eight per-cylinder times fill bytes 21 to 28.
                                        for (i = 0; i < 8; i++)
                                        {
                                            labelArrPT[i].Visible = true;
                                            if (RecBufData[21 + i] == 255)
                                            {
                                                labelArrPT[i].Text = "N/A";
                                                labelArrPT[i].Enabled = false;
                                                labelArrPT[i].BackColor = Color.White;
                                            }
                                            else
                                            {
                                                labelArrPT[i].Enabled = true;
                                                if ((i%2) == 0) labelArrPT[i].BackColor = Color.Black;
                                                else labelArrPT[i].BackColor = Color.Gray;
                                                // Each time is raw*0.1024 ms rounded to 0.1 and
                                                // padded. Raw 50 gives "5.1", raw 20 gives "2"
                                                // padded to "2.0", and raw 98 gives "10" padded to
                                                // "10.0".
                                                st =
                                                    Convert.ToString(
                                                        (float)
                                                            Math.Round((RecBufData[21 + i]*0.1024)*10)/10);
                                                len = st.Length;
                                                if (len == 1)
                                                {
                                                    len = 3;
                                                    st += ".0";
                                                }
                                                if (len == 2)
                                                {
                                                    len = 4;
                                                    st += ".0";
                                                }
                                                labelArrPT[i].Text = st.Substring(0, len);
                                            }
                                        }
                                    }
                                    break;
                                case 0x85:
                                    // Any 0x85 reply marks the link as up. The flags set by the
                                    // request that was sent, together with the reply's length,
                                    // decide which of the three branches reads it.
                                    FL_Connected = true;
                                    // This branch reads the six general settings. FL_DontSend_
                                    // flags are raised before each control is set, so the
                                    // control's change handler does not send the value back.
                                    if ((FL_Read_Fuel) && (MSGLenght2 == 6))
                                    {
                                        FL_Read_Fuel = false;
                                        FL_DontSend_Fuel = true;
                                        if (RecBufData[0] == 1)
                                        {
                                            checkBoxRPM2.CheckState = CheckState.Checked;
                                            FL_RPM2 = true;
                                        }
                                        else
                                        {
                                            checkBoxRPM2.CheckState = CheckState.Unchecked;
                                            FL_RPM2 = false;
                                        }
                                        // A fuel type above 1 is shown as type 0, while RPM2
                                        // follows byte 0, set only when it is 1.
                                        if (RecBufData[1] > 1) comboBoxFuelType.SelectedIndex = 0;
                                        else comboBoxFuelType.SelectedIndex = RecBufData[1];
                                        if (RecBufData[2] < comboBoxPower.Items.Count)
                                        {
                                            FL_DontSend_HP = true;
                                            comboBoxPower.SelectedIndex = RecBufData[2];
                                        }
                                        if (RecBufData[3] < comboBoxCyl.Items.Count)
                                        {
                                            FL_DontSend_Cyl = true;
                                            comboBoxCyl.SelectedIndex = RecBufData[3];
                                        }
                                        if (RecBufData[4] < comboBoxReducer.Items.Count)
                                        {
                                            FL_DontSend_Reducer = true;
                                            comboBoxReducer.SelectedIndex = RecBufData[4];
                                        }
                                        if (RecBufData[5] < comboBoxRail.Items.Count)
                                        {
                                            FL_DontSend_Rail = true;
                                            comboBoxRail.SelectedIndex = RecBufData[5];
                                        }
                                        else
                                        {
                                            FL_DontSend_Rail = true;
                                            comboBoxRail.SelectedIndex = 0;
                                        }
                                        // Reading the settings ends by requesting map column 0.
                                        // ReadTable_TimeOut makes the timer repeat the request if
                                        // the 0x8D reply is late.
                                        FL_DontSend_Fuel = false;
                                        ReadTable_TimeOut = 40;
                                        Cmd18[2] = 0;
                                        TX_ISR(Cmd18);
                                    }
                                    else if (FL_ReadEE_Koef)
                                    {
                                        // This branch reads the driving mode and the 16 correction
                                        // factors. A mode above 2 becomes 1, and factors are
                                        // capped at code 191 (2.51).
                                        if (RecBufData[0] > 2) DrivingMode = 1;
                                        else DrivingMode = RecBufData[0];
                                        FL_MustCalcKoef = true;
                                        FL_MustSendKoef = false;
                                        for (cc = 0; cc < 16; cc++)
                                        {
                                            if (RecBufData[cc + 1] > 191) RecBufData[cc + 1] = 191;
                                            akoefWork[cc] = RecBufData[cc + 1];
                                            // Setting each control fires
                                            // numericUpDownArr_ValueChanged. With FL_MustSendKoef
                                            // false, that handler stores the code but sends
                                            // nothing.
                                            numericUpDownArr[cc].Value = (decimal) HextoOne(akoefWork[cc]);
                                            if (cc == 0) vScrollBar1.Value = 255 - akoefWork[0];
                                        }
                                        // The mode is already in DrivingMode, so
                                        // DrivingMode_ItemCheck only syncs both lists and sends
                                        // nothing.
                                        checkedListBox4.SetItemCheckState(DrivingMode, CheckState.Checked);
                                        checkedListBox3.SetItemCheckState(DrivingMode, CheckState.Checked);
                                        FL_MustCalcKoef = true;
                                        FL_MustSendKoef = true;
                                        FL_ReadEE_Koef = false;
                                        // The factors are done, so the next block of settings is
                                        // requested. FL_ReadEE_Koef is cleared so that the next
                                        // 0x85 is not read as factors.
                                        Cmd0A[2] = 0x10;
                                        Cmd0A[3] = 0x30;
                                        TX_ISR(Cmd0A);
                                    }
                                    else if (MSGLenght2 == 16)
                                    {
                                        // Write other buttons
                                        if (RecBufData[2] == 0) RecBufData[2] = 1;
                                        Dcold = RecBufData[2];
                                        if (Dcold > 100) Dcold = 100;
                                        if (RecBufData[3] == 0) RecBufData[3] = 1;
                                        Dwarm = RecBufData[3];
                                        if (Dwarm > 100) Dwarm = 100;
                                        DispDcoldDwarm();
                                        Timer_DcoldDwarm = 0;
                                        if (RecBufData[11] == 0) RecBufData[11] = 1;
                                        SwitchoverPress = RecBufData[11];
                                        if (SwitchoverPress > 127) SwitchoverPress = 127;
                                        DispPressPr();
                                        Timer_PressPr = 0;
                                        // Each query below sets its marker byte to the value the
                                        // matching reply handler waits for (0 or 0xFF). While the
                                        // marker holds that value, the control handlers send
                                        // nothing, and the reply handler changes it once the
                                        // control shows the ECU's value.
                                        TX_ISR(Cmd03);
                                        TX_ISR(Cmd16);
                                        TX_ISR(Cmd04);
                                        Cmd10[2] = 0;
                                        TX_ISR(Cmd10);
                                        TX_ISR(Cmd06);
                                        TX_ISR(Cmd0E);
                                        Cmd0A[2] = 0x06;
                                        Cmd0A[3] = 0x07;
                                        TX_ISR(Cmd0A);
                                        // The 0x85 reply to this read must be taken as the
                                        // six-byte settings block, so FL_Read_Fuel is raised
                                        // before the request goes out.
                                        FL_Read_Fuel = true;
                                        Cmd1B[2] = 0;
                                        TX_ISR(Cmd1B);
                                        Cmd1C[2] = 0;
                                        TX_ISR(Cmd1C);
                                        Cmd1D[2] = 0x00;
                                        Cmd1D[3] = 0x00;
                                        TX_ISR(Cmd1D);
                                        Cmd17[2] = 0xff;
                                        TX_ISR(Cmd17);
                                        Cmd1E[2] = 0;
                                        TX_ISR(Cmd1E);
                                        Cmd20[2] = 0xff;
                                        TX_ISR(Cmd20);
                                        Cmd21[2] = 0xff;
                                        TX_ISR(Cmd21);
                                        Cmd22[2] = 0;
                                        TX_ISR(Cmd22);
                                        Cmd23[2] = 0;
                                        TX_ISR(Cmd23);
                                        Cmd24[2] = 0x00;
                                        Cmd24[3] = 0x00;
                                        TX_ISR(Cmd24);
                                        Cmd25[2] = 0;
                                        TX_ISR(Cmd25);
                                        Cmd26[2] = 0;
                                        TX_ISR(Cmd26);
                                        Cmd27[2] = 0;
                                        TX_ISR(Cmd27);
                                        Cmd28[2] = 0xff;
                                        TX_ISR(Cmd28);
                                        Cmd29[2] = 0x0;
                                        TX_ISR(Cmd29);
                                        Cmd2A[1] = 0x01;
                                        Cmd2A[2] = 0;
                                        TX_ISR(Cmd2A);
                                        Cmd2B[1] = 0x01;
                                        Cmd2B[2] = 0;
                                        TX_ISR(Cmd2B);
                                        Cmd2D[2] = 0;
                                        TX_ISR(Cmd2D);
                                        Cmd2E[2] = 0xff;
                                        TX_ISR(Cmd2E);
                                        Cmd2F[2] = 0xff;
                                        TX_ISR(Cmd2F);
                                        Cmd30[2] = 0x00;
                                        Cmd30[3] = 0x00;
                                        TX_ISR(Cmd30);
                                        Cmd31[2] = 0;
                                        TX_ISR(Cmd31);
                                        Cmd32[2] = 0;
                                        TX_ISR(Cmd32);
                                        // After the settings queries, an OBD connection attempt
                                        // starts with its own retries.
                                        Start_OBD_CONNECT();
                                    }
                                    break;
                                case 0x86:
                                    //RecBufData[0] 0-disabled, (1-6)
                                    // 1 - S9, 4 - S8, 5-(S1-S8), 6-S-7
                                    //  RecBufData[1]
                                    // if S1- From left column: bit 0-no used, bit 1,2,... 8 - (to right, to low)
                                    // if S9 - bit 0-S9 enable, bit 1 - S10 enable
                                    Curr_Sensor = RecBufData[0];
                                    // Sensor numbers outside 1–8 become 1, so the
                                    // TempSensorArr[Curr_Sensor - 1] lookup stays in range.
                                    if ((Curr_Sensor < 1) || (Curr_Sensor > 8)) Curr_Sensor = 1;
                                    Available_Sensor = RecBufData[1];
                                    comboBoxTempS.Items.Clear();
                                    // The list holds only the sensors whose bit is set in byte 1,
                                    // in bit order.
                                    for (cc = 0; cc < 8; cc++)
                                    {
                                        if ((Available_Sensor & (1 << cc)) != 0) comboBoxTempS.Items.Add(TempSensorArr[cc]);
                                    }
                                    // Selecting the ECU's sensor fires
                                    // comboBoxTempS_SelectedIndexChanged, which sends nothing
                                    // because the sensor equals Curr_Sensor. After a user change,
                                    // FL_TempSensor_CH keeps this reply from resetting the choice
                                    // once and is then cleared.
                                    if (!FL_TempSensor_CH) comboBoxTempS.SelectedItem = TempSensorArr[Curr_Sensor - 1];
                                    else FL_TempSensor_CH = false;
                                    break;
                                case 0x8B: //Versions and 2 coloumn
                                    // Each version byte is two nibbles shown as major.minor, so
                                    // 0x23 reads "2.3". The hardware check for the battery reading
                                    // (80 and above) corresponds to "5.0".
                                    textBoxHV.Text = Convert.ToString(RecBufData[0] >> 4) + "." +
                                                     Convert.ToString(RecBufData[0] & 0x0F);
                                    textBoxSV.Text = Convert.ToString(RecBufData[1] >> 4) + "." +
                                                     Convert.ToString(RecBufData[1] & 0x0F);
                                    HWVers = RecBufData[0];
                                    SWVers = RecBufData[1];
                                    BrCyl_V = RecBufData[2];
                                    toolTip2.SetToolTip(textBox7, Languages[SelLang, 54] + " " + Convert.ToString(BrCyl_V));
                                    //-------RecBufData[4] не используется
                                    if (SWVers > 0x40)
                                    {
                                        dataGridView1.Visible = true;
                                        buttonRecordMAP.Visible = true;
                                        checkBoxMAP1.Visible = true;
                                        buttonCalculateMAP.Visible = true;
                                    }
                                    else
                                    {
                                        dataGridView1.Visible = false;
                                        buttonRecordMAP.Visible = false;
                                        checkBoxMAP1.Visible = false;
                                        buttonCalculateMAP.Visible = false;
                                    }
                                    if (SWVers >= 0x60)
                                    {
                                        buttonUpdateOpen.Visible = true;
                                        progressBarBoot.Visible = true;
                                        labelUpdate.Visible = true;
                                    }
                                    else
                                    {
                                        buttonUpdateOpen.Visible = false;
                                        progressBarBoot.Visible = false;
                                        labelUpdate.Visible = false;
                                    }
                                    break;
                                case 0x8C: //PPH
                                    groupBoxPPH.Visible = true;
                                    // Steps above 7 become 0. Cmd17[2] is still 0xFF from the
                                    // query, so setting the control sends nothing. Setting it to 0
                                    // afterwards lets the user's later changes go out.
                                    if (RecBufData[0] > 7) RecBufData[0] = 0;
                                    numericUpDownPPH.Value = RecBufData[0];
                                    Cmd17[2] = 0;
                                    break;
                                case 0x8D: //MAP Table First part
                                    try
                                    {
                                        // Each reply carries a column index and its 16 cells.
                                        // Columns 0 to 10 request the next one. Column 11 stops
                                        // the timer's retry and shows the grid. A column byte
                                        // beyond the table throws, and the catch ends the case
                                        // without a request.
                                        for (i = 0; i < 16; i++) MAPTable[i, RecBufData[0]] = RecBufData[i + 1];
                                        if (RecBufData[0] < 11)
                                        {
                                            Cmd18[2] = (byte) (RecBufData[0] + 1);
                                            TX_ISR(Cmd18);
                                        }
                                        else
                                        {
                                            ReadTable_TimeOut = 0;
                                            FillMyGrid();
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    break;
                                case 0x8E: //MAP Table next part
                                    // Writing the map is a chain of acknowledgements: the ack for
                                    // column c sends column c+1 while c is below MaxSelColumn.
                                    // With MaxSelColumn 3, the acks for 0, 1 and 2 send 1, 2 and
                                    // 3, and the ack for 3 ends the chain.
                                    if (RecBufData[0] < MaxSelColumn)
                                    {
                                        Cmd19[2] = (byte) (RecBufData[0] + 1);
                                        for (i = 0; i < 16; i++) Cmd19[i + 3] = MAPTable[i, RecBufData[0] + 1];
                                        TX_ISR(Cmd19);
                                    }
                                    break;
                                case 0x8F: //MAP Table First part
                                    // The default map is written column by column up to column 11.
                                    // Only after the ack for the last column does FL_Set_Def send
                                    // the fixed default settings, once.
                                    if (RecBufData[0] < 0x0B)
                                    {
                                        Cmd1A[2] = (byte) (RecBufData[0] + 1);
                                        for (i = 0; i < 16; i++) Cmd1A[i + 3] = MAPTable[i, RecBufData[0] + 1];
                                        TX_ISR(Cmd1A);
                                    }
                                    else if (FL_Set_Def)
                                    {
                                        Cmd20[2] = 0x00;
                                        TX_ISR(Cmd20); // Start Mil
                                        Cmd21[2] = 0x00;
                                        TX_ISR(Cmd21); // Start Pulse
                                        Cmd22[2] = 0x01;
                                        Cmd22[3] = 0x13;
                                        Cmd22[4] = 0x2A;
                                        Cmd22[5] = 0x43;
                                        Cmd22[6] = 0x54;
                                        TX_ISR(Cmd22); // Rayon
                                        if (SWVers < 0x70) Cmd23[2] = 0x01;
                                        else Cmd23[2] = 0x03;
                                        TX_ISR(Cmd23); // Pressure sensor 
                                        Cmd24[2] = 0xff;
                                        Cmd24[3] = 0xff;
                                        TX_ISR(Cmd24); // RPM GtoP 
                                        Cmd25[2] = 0x03;
                                        TX_ISR(Cmd25); // Time Cyl 
                                        Cmd26[2] = 0x4A;
                                        TX_ISR(Cmd26); // Start Pulse 
                                        Cmd2B[1] = 0x05;
                                        Cmd2B[2] = 0x01;
                                        Cmd2B[3] = 0x00;
                                        Cmd2B[4] = 0x00;
                                        Cmd2B[5] = 0x00;
                                        Cmd2B[6] = 0x00;
                                        TX_ISR(Cmd2B); // Hours to service 
                                        Cmd2D[2] = 0x01;
                                        TX_ISR(Cmd2D); // Open_GI 
                                        Cmd2E[2] = 0x00;
                                        TX_ISR(Cmd2E); // Min_GAS_Time
                                        Cmd2F[2] = 0x00;
                                        TX_ISR(Cmd2F); // Ign_GAS
                                        FL_Set_Def = false;
                                        // Marking the link lost makes the timer search again,
                                        // which re-reads the new values from the ECU.
                                        FL_Connected = false;
                                    }
                                    break;
                                case 0x90: //M_MAP1
                                    // These on/off replies follow one pattern: they act only while
                                    // the marker is still 0, set the check box (2 on, 1 off), and
                                    // then set the marker to 1 so that user changes are sent.
                                    if (Cmd1B[2] != 0) break;
                                    if (RecBufData[0] == 2) checkBoxMAP1.CheckState = CheckState.Checked;
                                    if (RecBufData[0] == 1) checkBoxMAP1.CheckState = CheckState.Unchecked;
                                    Cmd1B[2] = 1;
                                    break;
                                case 0x91: //FG#
                                    checkBoxFG.Visible = true;
                                    if (Cmd1C[2] != 0) break;
                                    if (RecBufData[0] == 2)
                                    {
                                        checkBoxFG.CheckState = CheckState.Checked;
                                        FL_FG = true;
                                    }
                                    if (RecBufData[0] == 1)
                                    {
                                        checkBoxFG.CheckState = CheckState.Unchecked;
                                        FL_FG = false;
                                    }
                                    Cmd1C[2] = 1;
                                    break;
                                case 0x92: // RPM GtoP
                                    groupBoxRPMGtoP.Visible = true;
                                    // The value is a period: 0xFFFF means off, and other values
                                    // give RPM as 2343750/period. Period 1171 gives 2001, which
                                    // becomes 20 hundreds, so 2000 RPM. The result is clamped to
                                    // 20–80.
                                    RPMGtoP = (ushort) (RecBufData[0]*256);
                                    RPMGtoP += RecBufData[1];
                                    // Off is shown as track bar position 81, just past the 20–80
                                    // range, which trackBarRPMGtoP_ValueChanged labels as off.
                                    // Setting Cmd1D[3] allows later sends.
                                    if (RPMGtoP == 0xFFFF)
                                    {
                                        if ((Cmd1D[2] == 0) && (Cmd1D[3] == 0))
                                        {
                                            // Write to MCU
                                            trackBarRPMGtoP.Value = 81;
                                            Cmd1D[3] = 1;
                                        }
                                        break;
                                    }
                                    if (RPMGtoP > 0)
                                    {
                                        RPMGtoP = (ushort) (2343750/RPMGtoP);
                                        RPMGtoP = (ushort) (RPMGtoP/100);
                                        if (RPMGtoP < 20) RPMGtoP = 20;
                                        if (RPMGtoP > 80) RPMGtoP = 80;
                                        if ((Cmd1D[2] == 0) && (Cmd1D[3] == 0))
                                        {
                                            labelRPMGtoP.Text = Convert.ToString(RPMGtoP*100);
                                            trackBarRPMGtoP.Value = RPMGtoP;
                                            Cmd1D[3] = 1;
                                        }
                                    }
                                    break;
                                case 0x93: //Together
                                    groupBoxTogether.Visible = true;
                                    if (Cmd1E[2] != 0) break;
                                    if (RecBufData[0] == 2) checkBoxTogether.CheckState = CheckState.Checked;
                                    if (RecBufData[0] == 1) checkBoxTogether.CheckState = CheckState.Unchecked;
                                    Cmd1E[2] = 1;
                                    break;
                                case 0x95: //Sec PPH
                                    groupBoxSecPPH.Visible = true;
                                    // Seconds come in tenths, capped at 200. For example, 125
                                    // gives position 12 and "12 sec", and Cmd20[2] becomes 120.
                                    // The track bar is set while the marker is still 0xFF, so the
                                    // value is not sent back.
                                    if (RecBufData[0] > 200) RecBufData[0] = 200;
                                    trackBarSecPPH.Value = RecBufData[0]/10;
                                    labelSecPPH.Text = Convert.ToString(trackBarSecPPH.Value) + " sec";
                                    Cmd20[2] = (byte) (trackBarSecPPH.Value*10);
                                    break;
                                case 0x96: //mS PPH
                                    groupBoxMilSecPPH.Visible = true;
                                    // Raw counts are 0.0512 ms each, capped at 250, so 100 shows
                                    // "5.12 ms". The marker is changed only after the track bar,
                                    // as with the seconds value.
                                    if (RecBufData[0] > 250) RecBufData[0] = 250;
                                    trackBarMilSecPPH.Value = RecBufData[0];
                                    st = Convert.ToString(trackBarMilSecPPH.Value*0.0512);
                                    len = st.Length;
                                    if (len > 4) len = 4;
                                    if (len == 3)
                                    {
                                        len = 4;
                                        st += "0";
                                    }
                                    labelMilSecPPH.Text = st.Substring(0, len) + " ms";
                                    Cmd21[2] = (byte) trackBarMilSecPPH.Value;
                                    break;
                                case 0x97: // Level Sensor
                                    groupBoxSensorLevel.Visible = true;
                                    labelCurrentLevel.Visible = true;
                                    labelCurrentLevelShow.Visible = true;
                                    pictureBoxGASLevel.Visible = true;
                                    pictureBoxBENZINLevel.Visible = true;
                                    pictureBoxOneFour.Visible = true;
                                    pictureBoxTwoFour.Visible = true;
                                    pictureBoxThreeFour.Visible = true;
                                    pictureBoxFourFour.Visible = true;
                                    // The four level references go into both the track bars and
                                    // Cmd22, so a later send of a sensor change carries the ECU's
                                    // own references.
                                    trackBarReserve.Value = RecBufData[1];
                                    Cmd22[3] = RecBufData[1];
                                    trackBarOneFour.Value = RecBufData[2];
                                    Cmd22[4] = RecBufData[2];
                                    trackBarTwoFour.Value = RecBufData[3];
                                    Cmd22[5] = RecBufData[3];
                                    trackBarThreeFour.Value = RecBufData[4];
                                    Cmd22[6] = RecBufData[4];
                                    // Types 1–5 map to list entries 0–4. Type 3 or 4 with exactly
                                    // the references 181, 102, 59 and 15 is shown as entry 5 and
                                    // kept as type 4, the same pair that
                                    // comboBoxSensorLevel_SelectedIndexChanged sets. Any other
                                    // type falls back to entry 0 and type 1.
                                    if ((RecBufData[0] >= 1) & (RecBufData[0] <= 5))
                                    {
                                        if ((RecBufData[0] == 3) || (RecBufData[0] == 4))
                                        {
                                            if ((RecBufData[1] == 181) && (RecBufData[2] == 102) && (RecBufData[3] == 59) &&
                                                (RecBufData[4] == 15))
                                            {
                                                comboBoxSensorLevel.SelectedIndex = 5;
                                                Cmd22[2] = 4;
                                            }
                                            else
                                            {
                                                comboBoxSensorLevel.SelectedIndex = RecBufData[0] - 1;
                                                Cmd22[2] = RecBufData[0];
                                            }
                                        }
                                        else
                                        {
                                            comboBoxSensorLevel.SelectedIndex = RecBufData[0] - 1;
                                            Cmd22[2] = RecBufData[0];
                                        }
                                    }
                                    else
                                    {
                                        comboBoxSensorLevel.SelectedIndex = 0;
                                        Cmd22[2] = 1;
                                    }
                                    // The combo box and track bar changes above armed
                                    // TimerSensorLevel through their handlers. Clearing it keeps
                                    // those changes from being sent back.
                                    TimerSensorLevel = 0;
                                    break;
                                case 0x98:
                                    // 152      Press Sensor
                                    if (MSGLenght2 == 1)
                                    {
                                        if ((RecBufData[0] >= 1) & (RecBufData[0] <= 2)) comboBoxPressureSensor.SelectedIndex = RecBufData[0] - 1;
                                        else comboBoxPressureSensor.SelectedIndex = 0;
                                    }
                                    else if (Cmd23[2] == 0)
                                    {
                                        comboBoxPressureSensor.Items.Clear();
                                        for (cc = 0; cc < RecBufData[1]; cc++)
                                            comboBoxPressureSensor.Items.Add(PressureSensorArr[cc]);
                                        if ((RecBufData[0] >= 1) & (RecBufData[0] <= 3)) comboBoxPressureSensor.SelectedIndex = RecBufData[0] - 1;
                                        else comboBoxPressureSensor.SelectedIndex = 0;
                                    }
                                    // From here the marker holds the selected type, which also
                                    // unlocks comboBoxPressureSensor_SelectedIndexChanged for user
                                    // changes.
                                    Cmd23[2] = (byte) (comboBoxPressureSensor.SelectedIndex + 1);
                                    break;
                                case 0x99: // RPM PtoG
                                    groupBoxRPMPtoG.Visible = true;
                                    RPMPtoG = (ushort) (RecBufData[0]*256);
                                    RPMPtoG += RecBufData[1];
                                    if (RPMPtoG == 0xFFFF)
                                    {
                                        if ((Cmd24[2] == 0) && (Cmd24[3] == 0))
                                        {
                                            // Write to MCU
                                            trackBarRPMPtoG.Value = 31;
                                            Cmd24[3] = 1;
                                        }
                                        break;
                                    }
                                    if (RPMPtoG > 0)
                                    {
                                        // As with RPMGtoP, but clamped to 10–30 hundreds
                                        // (1000–3000 RPM), with off shown as position 31.
                                        RPMPtoG = (ushort) (2343750/RPMPtoG);
                                        RPMPtoG = (ushort) (RPMPtoG/100);
                                        if (RPMPtoG < 10) RPMPtoG = 10;
                                        if (RPMPtoG > 30) RPMPtoG = 30;
                                        if ((Cmd24[2] == 0) && (Cmd24[3] == 0))
                                        {
                                            labelRPMPtoG.Text = Convert.ToString(RPMPtoG*100);
                                            trackBarRPMPtoG.Value = RPMPtoG;
                                            Cmd24[3] = 1;
                                        }
                                    }
                                    break;
                                case 0x9A: // SetTimeCyl
                                    groupBoxTimeCyl.Visible = true;
                                    if (RecBufData[0] == 1) labelTimeCyl.Text = "1 sec";
                                    // 0xFF means off and is shown as position 21. Other values are
                                    // clamped to 1–20 seconds. The marker Cmd25[2] stays 0 until
                                    // the track bar is set, so trackBarTimeCyl_ValueChanged does
                                    // not send it back.
                                    if (RecBufData[0] == 0xFF)
                                    {
                                        if (Cmd25[2] == 0)
                                        {
                                            // Write to MCU
                                            trackBarTimeCyl.Value = 21;
                                            Cmd25[2] = 1;
                                        }
                                    }
                                    else
                                    {
                                        if (RecBufData[0] < 1) RecBufData[0] = 1;
                                        if (RecBufData[0] > 20) RecBufData[0] = 20;
                                        if (Cmd25[2] == 0)
                                        {
                                            trackBarTimeCyl.Value = RecBufData[0];
                                            Cmd25[2] = 1;
                                        }
                                    }
                                    break;
                                case 0x9B: // Start Pulse
                                    groupBoxStartPulse.Visible = true;
                                    // The pulse is clamped to 39–88 counts of 0.0512 ms, shown as
                                    // "1.99 ms" to "4.50 ms".
                                    if (RecBufData[0] > 88) RecBufData[0] = 88;
                                    if (RecBufData[0] < 39) RecBufData[0] = 39;
                                    trackBarStartPulse.Value = RecBufData[0];
                                    st = Convert.ToString(trackBarStartPulse.Value*0.0512);
                                    len = st.Length;
                                    if (len > 4) len = 4;
                                    if (len == 3)
                                    {
                                        len = 4;
                                        st += "0";
                                    }
                                    labelStartPulse.Text = st.Substring(0, len) + " ms";
                                    Cmd26[2] = (byte) trackBarStartPulse.Value;
                                    break;
                                case 0x9C: // V V
                                    // A calibration byte of 0xFF is read as 127. At 127 each
                                    // battery count is 0.0627451 V, and each step below 127 adds
                                    // 0.0000498 V. With calibration 107, raw 200 gives 12.748…,
                                    // shown as "12.7V".
                                    if (RecBufData[0] == 0xFF) RecBufData[0] = 0x7F;
                                    Multiplier = 0.0627450980392156862745098039m + 0.0000497976968565203859321506m*(127m - RecBufData[0]);
                                    break;
                                case 0x9D: // PWM Inj
                                    groupBoxOverlap.Visible = true;
                                    // Counts are hundredths of a second, capped at 250, so the
                                    // range is 0.00 to 2.50 Sec.
                                    if (RecBufData[0] > 250) RecBufData[0] = 250;
                                    trackBarOverlap.Value = RecBufData[0];
                                    labelOverlap.Text = Convert.ToString(Math.Round(trackBarOverlap.Value*0.01m, 2)) + " Sec";
                                    Cmd28[2] = (byte) trackBarOverlap.Value;
                                    break;
                                case 0x9E: // PWM LPG 
                                    groupBoxPWM.Visible = true;
                                    // The duty is clamped to 3–37 sixty-thirds: 3 shows "5 %" and
                                    // 37 shows "59 %".
                                    if (RecBufData[0] > 37) RecBufData[0] = 37;
                                    if (RecBufData[0] < 3) RecBufData[0] = 3;
                                    trackBarPWM.Value = RecBufData[0];
                                    labelPWM.Text = Convert.ToString(Math.Round(trackBarPWM.Value*100m/63m)) + " %";
                                    Cmd29[2] = (byte) trackBarPWM.Value;
                                    break;
                                case 0x9F: // Countres
                                    groupBoxCounters.Visible = true;
                                    // Three-byte counters are little-endian minutes. For example,
                                    // 0x2C 0x01 0x00 is 300 minutes, shown as "5 h  0 min". The
                                    // injection counter uses four bytes.
                                    MyDword = RecBufData[0];
                                    MyDword += (uint) RecBufData[1] << 8;
                                    MyDword += (uint) RecBufData[2] << 16;
                                    labelWTPVal.Text = Convert.ToString(MyDword/60) + " h  ";
                                    labelWTPVal.Text += Convert.ToString(MyDword%60) + " min";
                                    MyDword = RecBufData[3];
                                    MyDword += (uint) RecBufData[4] << 8;
                                    MyDword += (uint) RecBufData[5] << 16;
                                    labelWTGVal.Text = Convert.ToString(MyDword/60) + " h  ";
                                    labelWTGVal.Text += Convert.ToString(MyDword%60) + " min";
                                    MyDword = RecBufData[6];
                                    MyDword += (uint) RecBufData[7] << 8;
                                    MyDword += (uint) RecBufData[8] << 16;
                                    MyDword += (uint) RecBufData[9] << 24;
                                    labelBrInjVal.Text = Convert.ToString(MyDword) + " cycles";
                                    MyDword = RecBufData[10];
                                    MyDword += (uint) RecBufData[11] << 8;
                                    MyDword += (uint) RecBufData[12] << 16;
                                    labelMinGasLSVal.Text = Convert.ToString(MyDword/60) + " h  ";
                                    labelMinGasLSVal.Text += Convert.ToString(MyDword%60) + " min";
                                    // Cmd2A keeps all 13 counter bytes after a marker of 1, with
                                    // length 0x0E, so a later send of it carries the values as
                                    // read.
                                    for (cc = 0; cc < 13; cc++) Cmd2A[cc + 3] = RecBufData[cc];
                                    Cmd2A[1] = 0x0E;
                                    Cmd2A[2] = 0x01;
                                    break;
                                case 0xA0:
                                    groupBoxHtoS.Visible = true;
                                    groupBoxSelfCleaning.Visible = true;
                                    MyDword = RecBufData[0];
                                    MyDword += ((uint) RecBufData[1]) << 8;
                                    MyDword += ((uint) RecBufData[2]) << 16;
                                    // The service interval comes in minutes, capped at 60000 (1000
                                    // h). For example, 30000 minutes gives 500 hours. The track
                                    // bar's minimum is shown as off.
                                    if (MyDword > 60000) MyDword = 60000;
                                    trackBarHtoS.Value = (int) (MyDword/60);
                                    if (trackBarHtoS.Value == trackBarHtoS.Minimum) labelHtoS.Text = Languages[SelLang, 95];
                                    else labelHtoS.Text = trackBarHtoS.Value + " Hour";
                                    trackBarSelfCleaning.Value = RecBufData[3];
                                    if (trackBarSelfCleaning.Value == trackBarSelfCleaning.Minimum)
                                        labelSelfCleaning.Text = Languages[SelLang, 95];
                                    else labelSelfCleaning.Text = trackBarSelfCleaning.Value + " Min.";
                                    // Setting the two track bars armed Timer_HtoS through SetHtoS.
                                    // Clearing it, and refilling Cmd2B with the ECU's bytes, keeps
                                    // the values from being sent back.
                                    Timer_HtoS = 0;
                                    Cmd2B[1] = 0x05;
                                    Cmd2B[2] = 0x01;
                                    Cmd2B[3] = RecBufData[0];
                                    Cmd2B[4] = RecBufData[1];
                                    Cmd2B[5] = RecBufData[2];
                                    Cmd2B[6] = RecBufData[3];
                                    break;
                                case 0xA2:
                                    groupBoxOpenGI.Visible = true;
                                    if (Cmd2D[2] != 0) break;
                                    if (RecBufData[0] == 2) checkBoxOpenGI.CheckState = CheckState.Checked;
                                    if (RecBufData[0] == 1) checkBoxOpenGI.CheckState = CheckState.Unchecked;
                                    Cmd2D[2] = 1;
                                    break;
                                case 0xA3:
                                    groupBoxMinGASTime.Visible = true;
                                    // Values above 100 become 0. At 0.0512 ms per count, 100 shows
                                    // "5.12 ms", and the track bar's minimum is shown as off.
                                    if (RecBufData[0] > 100) RecBufData[0] = 0;
                                    trackBarMinGASTime.Value = RecBufData[0];
                                    st = Convert.ToString(trackBarMinGASTime.Value*0.0512);
                                    len = st.Length;
                                    if (len > 4) len = 4;
                                    if (len == 3)
                                    {
                                        len = 4;
                                        st += "0";
                                    }
                                    labelMinGASTime.Text = st.Substring(0, len) + " ms";
                                    if (trackBarMinGASTime.Value == trackBarMinGASTime.Minimum)
                                        labelMinGASTime.Text = Languages[SelLang, 95];
                                    Cmd2E[2] = (byte) trackBarMinGASTime.Value;
                                    break;
                                case 0xA4:
                                    groupBoxIgnGAS.Visible = true;
                                    // The raw byte is converted to °C and clamped to 0–60, with 60
                                    // shown as off. trackBarIgnGAS_ValueChanged then arms
                                    // Timer_IgnGAS, which is cleared below so nothing is sent
                                    // back.
                                    if (FL_Temp1) labelIgnGAS.Text = SetMinMaxTemp(RecBufData[0], abTemp1, atTemp1);
                                    else labelIgnGAS.Text = SetMinMaxTemp(RecBufData[0], abTemp2, atTemp2);
                                    if (TempTemp < 0) TempTemp = 0;
                                    if (TempTemp >= 60)
                                    {
                                        TempTemp = 60;
                                        labelIgnGAS.Text = Languages[SelLang, 95];
                                    }
                                    trackBarIgnGAS.Value = (byte) TempTemp;
                                    Timer_IgnGAS = 0;
                                    break;
                                case 0xA5: // RPM_GtoP_Idle
                                    groupBoxRPMGtoPIdle.Visible = true;
                                    RPMGtoPIdle = (ushort) (RecBufData[0]*256);
                                    RPMGtoPIdle += RecBufData[1];
                                    if (RPMGtoPIdle == 0xFFFF)
                                    {
                                        if ((Cmd30[2] == 0) && (Cmd30[3] == 0))
                                        {
                                            // Write to MCU
                                            trackBarRPMGtoPIdle.Value = 16;
                                            Cmd30[3] = 1;
                                        }
                                        break;
                                    }
                                    // As with RPMGtoP, but clamped to 5–15 hundreds (500–1500
                                    // RPM), with off shown as position 16.
                                    if (RPMGtoPIdle > 0)
                                    {
                                        RPMGtoPIdle = (ushort) (2343750/RPMGtoPIdle);
                                        RPMGtoPIdle = (ushort) (RPMGtoPIdle/100);
                                        if (RPMGtoPIdle < 5) RPMGtoPIdle = 5;
                                        if (RPMGtoPIdle > 15) RPMGtoPIdle = 15;
                                        if ((Cmd30[2] == 0) && (Cmd30[3] == 0))
                                        {
                                            labelRPMGtoPIdle.Text = Convert.ToString(RPMGtoPIdle*100);
                                            trackBarRPMGtoPIdle.Value = RPMGtoPIdle;
                                            Cmd30[3] = 1;
                                        }
                                    }
                                    break;
                                case 0xA6: // SL_Delay
                                    groupBoxSLDelay.Visible = true;
                                    // The delay is clamped to 1–6 seconds. Timer_SLDelay is
                                    // cleared so that the change handler's delayed send does not
                                    // echo the value.
                                    if (RecBufData[0] < 1) RecBufData[0] = 1;
                                    if (RecBufData[0] > 6) RecBufData[0] = 6;
                                    if (RecBufData[0] == 1) labelSLDelay.Text = "1 sec";
                                    trackBarSLDelay.Value = RecBufData[0];
                                    Timer_SLDelay = 0;
                                    break;
                                case 0xA7: // Disable using CABLE
                                    groupBoxUsingCable.Visible = true;
                                    // 2 sets UsingCable to 1 and 1 sets it to 0. Any other byte
                                    // leaves it unchanged. cButtonUsingCable_Click sends the same
                                    // 1/2 coding.
                                    if (RecBufData[0] == 2)
                                    {
                                        UsingCable = 1;
                                        cButtonUsingCable.Text = Languages[SelLang, 184];
                                    }
                                    if (RecBufData[0] == 1)
                                    {
                                        UsingCable = 0;
                                        cButtonUsingCable.Text = Languages[SelLang, 183];
                                    }
                                    break;
                                case 0xF0: // Boot
                                    // Acknowledges a written block. CounterBoot 0 stops the
                                    // timer's resends. The key restarts at Code2, and the address
                                    // bytes are decoded in the order SendBlockEEPROM coded them.
                                    CounterBoot = 0;
                                    labelUpdate.Text = Languages[SelLang, 131];
                                    RunningKey = Code2;
                                    ReplayAddress = (ushort) (DecodingByte(RecBufData[0])*256);
                                    ReplayAddress += DecodingByte(RecBufData[1]);
                                    // After the last block the verify pass starts. With EndPtr
                                    // 200, blocks start at 0, 64, 128 and 192. The ack of the
                                    // block at 192 finds 192+63 ≥ 200, resets the read pointer and
                                    // requests the first read-back block.
                                    if (CurPtr + 63 >= EndPtr)
                                    {
                                        CurPtrV = 0;
                                        progressBarBoot.Value = 0;
                                        progressBarBoot.ForeColor = Color.Green;
                                        CounterBootV = 4;
                                        ReadBlockEEPROM();
                                        labelTest.BackColor = Color.Green;
                                        labelTest2.BackColor = Color.Green;
                                        labelTest3.BackColor = Color.Green;
                                        CounterTemp = 0;
                                    }
                                    else
                                    {
                                        // The ECU echoes the block address (offset by 0x0800).
                                        // Only a match advances CurPtr and sends the next block.
                                        // Any other address is ignored, and the timer resends the
                                        // same block.
                                        if (ReplayAddress == (CurPtr + 0x0800))
                                        {
                                            CurPtr += 64;
                                            CounterBoot = 4;
                                            SendBlockEEPROM();
                                            progressBarBoot.Value = CurPtr/64;
                                            CounterTemp++;
                                        }
                                    }
                                    break;
                                case 0xF1: // Boot
                                    // A read-back block: the address comes first, then 64 coded
                                    // bytes, all decoded with one key sequence.
                                    CounterBootV = 0;
                                    RunningKey = Code2;
                                    ReplayAddressV = (ushort) (DecodingByte(RecBufData[0])*256);
                                    ReplayAddressV += DecodingByte(RecBufData[1]);
                                    // Each decoded pair goes in swapped: byte i=0 goes to
                                    // CurPtrV+1 and byte i=1 to CurPtrV. This puts Verifyarr in
                                    // brarr's byte order for CompareArr.
                                    for (i = 0; i < 64; i++)
                                    {
                                        if ((i%2) == 0)
                                            Verifyarr[CurPtrV + i + 1] = DecodingByte(RecBufData[i + 2]);
                                        else Verifyarr[CurPtrV + i - 1] = DecodingByte(RecBufData[i + 2]);
                                    }
                                    // After the last block, the whole image, including the two
                                    // 0x55 bytes and the CRC, is compared. Either result ends the
                                    // session with Cmd74.
                                    if (CurPtrV + 63 >= EndPtr)
                                    {
                                        if (CompareArr()) labelUpdate.Text = Languages[SelLang, 127];
                                        else labelUpdate.Text = Languages[SelLang, 128];
                                        TX_ISR(Cmd74);
                                    }
                                    else
                                    {
                                        if (ReplayAddressV == (CurPtrV + 0x0800))
                                        {
                                            CurPtrV += 64;
                                            CounterBootV = 4;
                                            ReadBlockEEPROM();
                                            progressBarBoot.Value = CurPtrV/64;
                                            CounterTemp++;
                                        }
                                    }
                                    break;
                                case 0xF2: // Boot
                                    // The ECU has taken the key pair, so writing starts from block
                                    // 0. Code retries stop, three block resends are armed, and the
                                    // progress bar turns red until the verify pass.
                                    CounterCodes = 0;
                                    CurPtr = 0;
                                    CounterBoot = 4;
                                    SendBlockEEPROM();
                                    progressBarBoot.Value = 0;
                                    progressBarBoot.ForeColor = Color.Red;
                                    labelTest.BackColor = SystemColors.Control;
                                    labelTest2.BackColor = SystemColors.Control;
                                    labelTest3.BackColor = SystemColors.Control;
                                    CounterTemp = 0;
                                    break;
                                case 0xF3: //Boot 
                                    CounterStartBoot = 0;
                                    if (!FL_StartBoot) break;
                                    // The file is a body followed by a 16-byte trailer. Byte 4 of
                                    // the trailer must match byte 1 of this reply, or the file is
                                    // refused before anything is written.
                                    if (RecBufData[1] != brarr_Temp[LenghtArr_Temp - 16 + 4])
                                    {
                                        labelUpdate.Text = Languages[SelLang, 129];
                                        TX_ISR(Cmd74);
                                        FL_StartBoot = false;
                                        break;
                                    }
                                    // Each byte is XORed with 0xAA and then reduced by a key that
                                    // grows by its first value each byte. With first value K, byte
                                    // n subtracts K*(n+1) modulo 256, so byte 2 subtracts 3K.
                                    FileKey = RecBufData[0];
                                    FileKeyStep = RecBufData[0];
                                    CRC1 = 0;
                                    CRC2 = 0;
                                    for (cc = 0; cc < LenghtArr_Temp - 16; cc++)
                                    {
                                        brarr[cc] = (byte) ((brarr_Temp[cc] ^ 0xAA) - FileKey);
                                        FileKey += FileKeyStep;
                                        CRC1 += brarr[cc];
                                    }
                                    // The body's checksum is the complement of the decoded byte
                                    // sum, minus 5. It must equal trailer bytes 0–3 read
                                    // little-endian, or nothing is sent to the ECU.
                                    CRC1 = (uint) ~CRC1 - 5;
                                    CRC2 = (uint) (brarr_Temp[LenghtArr_Temp - 16 + 3]*16777216);
                                    CRC2 += (uint) (brarr_Temp[LenghtArr_Temp - 16 + 2]*65536);
                                    CRC2 += (uint) (brarr_Temp[LenghtArr_Temp - 16 + 1]*256);
                                    CRC2 += brarr_Temp[LenghtArr_Temp - 16];
                                    if (CRC1 != CRC2)
                                    {
                                        labelUpdate.Text = Languages[SelLang, 130];
                                        TX_ISR(Cmd74);
                                        FL_StartBoot = false;
                                        break;
                                    }
                                    // EndPtr is the body's last index. For a 16400-byte file the
                                    // body ends at 16383. Two 0x55 bytes go at 16384 and 16385,
                                    // and the CRC at 16386 and 16387, leaving EndPtr 16387.
                                    CurPtr = 0;
                                    EndPtr = LenghtArr_Temp - 17;
                                    brarr[EndPtr + 1] = 0x55;
                                    brarr[EndPtr + 2] = 0x55;
                                    EndPtr += 2;
                                    CRCBoot = 0;
                                    // CRCBoot sums the image as 16-bit words, high byte first:
                                    // brarr[cc]*256 + brarr[cc+1] for each even cc. The complement
                                    // of this sum goes after the image.
                                    for (cc = 0; cc <= (EndPtr); cc++)
                                    {
                                        if ((cc%2) == 0)
                                        {
                                            CRCBoot += brarr[cc + 1];
                                            CRCBoot += (ushort) (brarr[cc]*256);
                                        }
                                    }
                                    CRCBoot = (ushort) ~CRCBoot;
                                    brarr[EndPtr + 1] = (byte) (CRCBoot/256);
                                    brarr[EndPtr + 2] = (byte) CRCBoot;
                                    EndPtr += 2;
                                    // A session key pair is derived from Timer_Boot and sent with
                                    // Cmd72. Replies are later decoded with Code2 through
                                    // RunningKey.
                                    Code1 = (byte) Timer_Boot;
                                    Code2 = (byte) ((Timer_Boot/256) + 5);
                                    RunningKey = Code2;
                                    Cmd72[2] = Code1;
                                    Cmd72[3] = Code2;
                                    TX_ISR(Cmd72);
                                    CounterCodes = 4;
                                    TimeoutCodes = 10;
                                    break;
                                case 0xF4: //Boot - неправильная прошивка или ошибка
                                    FL_StartBoot = false;
                                    FL_Connected = false;
                                    break;
                                case 0xE0:
                                    // Byte 0 selects the OBD sub-reply. Byte 2 usually holds its
                                    // status.
                                    switch (RecBufData[0])
                                    {
                                        case 0x82:
                                            // In a normal scan, byte 2 is the protocol found: 0
                                            // none, and 1–3 the named protocols. A found protocol
                                            // starts a connection if there is none yet, with two
                                            // resends 40 ticks apart.
                                            if (OBD_Test == 0) //обычное сканирование OBD протокола
                                            {
                                                FL_OBD_VARIANT_Scan = true;
                                                CounterOBDVariant = 0;
                                                TimeoutOBDVariant = 0;
                                                if (RecBufData[2] == 0) //OBD не подключен
                                                {
                                                    labelOBD.Text = Languages[SelLang, 136];
                                                    FL_OBD_Connected = false;
                                                }
                                                else
                                                {
                                                    //если не подключен подключаемся
                                                    if (!FL_OBD_Connected)
                                                    {
                                                        TX_ISR(Cmd63);
                                                        CounterOBDConnect = 3;
                                                        TimeoutOBDConnect = 40;
                                                    }
                                                    switch (RecBufData[2])
                                                    {
                                                        case 0x00:
                                                            break;
                                                        case 0x01:
                                                            labelOBDVariant.Text = "ISO9141";
                                                            break;
                                                        case 0x02:
                                                            labelOBDVariant.Text = "ISO14230";
                                                            break;
                                                        case 0x03:
                                                            labelOBDVariant.Text = "CAN Hi-Speed";
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                }
                                            }
                                            else //сканирование для тестирования
                                            {
                                                CounterOBDVariant = 0;
                                                TimeoutOBDVariant = 0;
                                                // The self-test moves one step per reply. Steps 1
                                                // and 2 need status 3, and step 3 needs status 1.
                                                // Any other status shows that step's error, ends the
                                                // test and sends Cmd69. Passing step 3 connects with
                                                // OBD_Test 4, whose 0x83 reply reports the last
                                                // result.
                                                switch (OBD_Test)
                                                {
                                                    case 1:
                                                        if (RecBufData[2] == 3)
                                                        {
                                                            OBD_Test = 2;
                                                            TX_ISR(new byte[] {0x60, 3, 2, 1, 1});
                                                        }
                                                            // закончили1, если не совпадает 
                                                        else
                                                        {
                                                            labelOBD.Text = "Error CAN driver";
                                                            OBD_Test = 0;
                                                            TX_ISR(Cmd69);
                                                        }
                                                        break;
                                                    case 2:
                                                        if (RecBufData[2] == 3)
                                                        {
                                                            OBD_Test = 3;
                                                            TX_ISR(new byte[] {0x60, 4, 2, 2, 3, 1});
                                                        }
                                                            // закончили2, если не совпадает
                                                        else
                                                        {
                                                            labelOBD.Text = "Error Flash";
                                                            OBD_Test = 0;
                                                            TX_ISR(Cmd69);
                                                        }
                                                        break;
                                                    case 3:
                                                        // Write_L is requred 
                                                        if (RecBufData[2] == 1)
                                                        {
                                                            OBD_Test = 4;
                                                            TX_ISR(Cmd63);
                                                            CounterOBDConnect = 3;
                                                            TimeoutOBDConnect = 40;
                                                        }
                                                            // закончили3, если не совпадает
                                                        else
                                                        {
                                                            labelOBD.Text = "Error write 9141";
                                                            OBD_Test = 0;
                                                            TX_ISR(Cmd69);
                                                        }
                                                        break;
                                                }
                                            }
                                            break;
                                        case 0x83:
                                            // Stops the connect retries. A failed connect during a
                                            // variant scan shows the link as down. Otherwise it
                                            // starts a variant scan with its own retries.
                                            if (OBD_Test == 0) // CONCECT normal
                                            {
                                                CounterOBDConnect = 0;
                                                TimeoutOBDConnect = 0;
                                                if (RecBufData[2] == 0)
                                                {
                                                    //если не подключено то переходим на обычное сканирование протокола если активно читаем его варианты
                                                    if (FL_OBD_VARIANT_Scan)
                                                    {
                                                        labelOBD.Text = Languages[SelLang, 136];
                                                        FL_OBD_Connected = false;
                                                    }
                                                    else
                                                    {
                                                        TX_ISR(Cmd62);
                                                        CounterOBDVariant = 3;
                                                        TimeoutOBDVariant = 55;
                                                    }
                                                }
                                                else
                                                {
                                                    // Once connected, the variant query and the
                                                    // parameter list request (Cmd66) are sent. The 0x86
                                                    // reply clears the Cmd66 retries.
                                                    FL_OBD_Connected = true;
                                                    TX_ISR(Cmd62);
                                                    TX_ISR(Cmd66);
                                                    CounterOBDGetConfig = 3;
                                                    TimeoutOBDGetConfig = 40;
                                                }
                                            }
                                            else // CONCECT TEST
                                            {
                                                CounterOBDConnect = 0;
                                                TimeoutOBDConnect = 0;
                                                OBD_Test = 0;
                                                if (RecBufData[2] == 0) labelOBD.Text = "Error K or L driver";
                                                else labelOBD.Text = "Test_OBD is OK";
                                                TX_ISR(Cmd69);
                                            }
                                            break;
                                        case 0x86:
                                            CounterOBDGetConfig = 0;
                                            TimeoutOBDGetConfig = 0;
                                            Mask_OBD_support = 0;
                                            // Byte 1 counts the entries from byte 2. An entry's
                                            // high nibble (i+1)*0x10 marks parameter i as
                                            // supported, so 0x35 enables row 2 and 0xA0 enables
                                            // row 9. Every row's button text is reset, and
                                            // supported rows turn red until Set_OBD_Param colours
                                            // them.
                                            for (i = 0; i < 10; i++)
                                            {
                                                for (j = 0; j < RecBufData[1]; j++)
                                                {
                                                    if ((RecBufData[j + 2] & 0xF0) == ((i + 1)*0x10))
                                                    {
                                                        labelArrOBDVal[i].Enabled = true;
                                                        labelArrOBD[i].Enabled = true;
                                                        buttonArrOBD[i].Enabled = true;
                                                        buttonArrOBD[i].BackColor = Color.Red;
                                                        Mask_OBD_support |= (ushort) (1 << i);
                                                    }
                                                }
                                                buttonArrOBD[i].Text = Languages[SelLang, 167];
                                            }
                                            labelOBD.Text = Languages[SelLang, 137];
                                            labelOBD.ForeColor = Color.Green;
                                            buttonOBD_READ_ERS.Visible = true;
                                            // Parameters chosen earlier but no longer supported
                                            // drop out of the configuration before the values are
                                            // requested.
                                            Mask_OBD_config &= Mask_OBD_support;
                                            Set_OBD_Param();
                                            break;
                                        case 0x84:
                                            // Values come in the bit order of OBD_AV_SET_Mask,
                                            // each as a length byte followed by that many bytes,
                                            // high byte first. With bits 0 and 2, the bytes 01 80
                                            // 01 5A give parameter 0 = 0x80 ("0 %") and parameter
                                            // 2 = 90 ("50°C").
                                            index = 2;
                                            for (i = 0; i < 10; i++)
                                            {
                                                if ((OBD_AV_SET_Mask & (1 << i)) != 0)
                                                {
                                                    MyByte = RecBufData[index];
                                                    ArrOBD_AV[i] = 0;
                                                    while (MyByte > 0)
                                                    {
                                                        MyByte -= 1;
                                                        index += 1;
                                                        ArrOBD_AV[i] |= (ushort) (RecBufData[index] << (MyByte*8));
                                                    }
                                                    index += 1;
                                                    switch (i)
                                                    {
                                                        case 0x00:
                                                            labelArrOBDVal[i].Text = UStoStrPM100P(ArrOBD_AV[i]);
                                                            labelOBD_STFT.Text = labelArrOBDVal[i].Text;
                                                            break;
                                                        case 0x01:
                                                            labelArrOBDVal[i].Text = UStoStrPM100P(ArrOBD_AV[i]);
                                                            labelOBD_LTFT.Text = labelArrOBDVal[i].Text;
                                                            break;
                                                        case 0x02:
                                                            labelArrOBDVal[i].Text = UStoStr0to215GC(ArrOBD_AV[i]);
                                                            break;
                                                        case 0x03:
                                                            labelArrOBDVal[i].Text = UStoStr0to215GC(ArrOBD_AV[i]);
                                                            break;
                                                        case 0x04:
                                                            labelArrOBDVal[i].Text = UStoStr0to100P(ArrOBD_AV[i]);
                                                            break;
                                                        case 0x05:
                                                            labelArrOBDVal[i].Text = UStoStr0to255kPa(ArrOBD_AV[i]);
                                                            break;
                                                        case 0x06:
                                                            labelArrOBDVal[i].Text = UStoStr0to100P(ArrOBD_AV[i]);
                                                            break;
                                                        case 0x07:
                                                            labelArrOBDVal[i].Text = UStoStrPM64G(ArrOBD_AV[i]);
                                                            break;
                                                        case 0x08:
                                                            labelArrOBDVal[i].Text = UStoStr0to1p275(ArrOBD_AV[i]);
                                                            labelOBD_Lambda.Text = labelArrOBDVal[i].Text;
                                                            break;
                                                        case 0x09:
                                                            labelArrOBDVal[i].Text = UStoStr0to8V(ArrOBD_AV[i]);
                                                            break;
                                                    }
                                                }
                                            }
                                            break;
                                        case 0x87:
                                            String ErrorsCode = null;
                                            textBoxOBDErrorsDescription2.Text = "";
                                            listBoxOBDErrors.Items.Clear();
                                            if (RecBufData[2] > 0)
                                            {
                                                // Codes come in byte pairs from byte 3, and byte 1
                                                // bounds the loop. Bits 4–5 of the first byte give
                                                // the first digit, and the rest are hex, so 0x01
                                                // 0x33 reads "P0133". The values "0000" and "3FFF"
                                                // are skipped.
                                                for (m = 0; m < RecBufData[1] - 1; m += 2)
                                                {
                                                    ErrorsCode = Convert.ToString((RecBufData[m + 3] >> 4) & 0x3);
                                                    ErrorsCode += (RecBufData[m + 3] & 0xF).ToString("X");
                                                    ErrorsCode += ((RecBufData[m + 4] >> 4) & 0xF).ToString("X");
                                                    ErrorsCode += (RecBufData[m + 4] & 0xF).ToString("X");
                                                    if ((ErrorsCode != "0000") && (ErrorsCode != "3FFF")) listBoxOBDErrors.Items.Add("P" + ErrorsCode);
                                                    buttonOBD_CLEAR_ERS.Visible = true;
                                                    if (listBoxOBDErrors.Items.Count > 0) listBoxOBDErrors.SelectedIndex = 0;
                                                }
                                            }
                                            else
                                            {
                                                textBoxOBDErrorsDescription.Text = Languages[SelLang, 138];
                                            }
                                            break;
                                        case 0x88:
                                            buttonOBD_CLEAR_ERS.Visible = false;
                                            listBoxOBDErrors.Items.Clear();
                                            textBoxOBDErrorsDescription.Text = "";
                                            textBoxOBDErrorsDescription2.Text = "";
                                            break;
                                        case 0x7F:
                                            // Of the negative replies, only status 0x03 (restart
                                            // the variant scan with retries) and 0x04 act. Status
                                            // 0x04 depends on byte 2: 0x04 shows OBD as
                                            // disconnected and 0x08 shows a message.
                                            switch (RecBufData[3])
                                            {
                                                case 0x01:
                                                    break;
                                                case 0x02:
                                                    break;
                                                case 0x05:
                                                    break;
                                                case 0x06:
                                                    break;
                                                case 0x03:
                                                    TX_ISR(Cmd62);
                                                    CounterOBDVariant = 3;
                                                    TimeoutOBDVariant = 55;
                                                    break;
                                                case 0x04:
                                                    if (RecBufData[2] == 0x04)
                                                    {
                                                        ShowOBDDisconnected();
                                                    }
                                                    if (RecBufData[2] == 0x08)
                                                    {
                                                        textBoxOBDErrorsDescription2.Text =
                                                            Languages[SelLang, 177];
                                                    }
                                                    break;
                                            }
                                            break;
                                    }
                                    break;
                            }
                            continue;
                        default:
                            continue;
                    }
                }
            }
        }

        /// <summary>
        /// One language row of 185 texts, read as Languages[SelLang, n]. Indexes not assigned here
        /// stay null.
        /// </summary>
        private static string[,] MakeLanguages()
        {
            var l = new string[1, 185];
            l[0, 10] = "Gas";
            l[0, 11] = "Petrol";
            l[0, 22] = "Engine power";
            l[0, 23] = "Cylinders";
            l[0, 30] = "Start";
            l[0, 31] = "Stop";
            l[0, 42] = "Too lean";
            l[0, 43] = "Too rich";
            l[0, 44] = "No petrol signal";
            l[0, 45] = "RPM too low";
            l[0, 46] = "Timeout";
            l[0, 47] = "Choose the cylinders";
            l[0, 48] = "Choose the engine power";
            l[0, 49] = "Engine not warm";
            l[0, 51] = "Measuring";
            l[0, 54] = "Cylinders in the ECU:";
            l[0, 55] = "Low gas pressure";
            l[0, 82] = "Data loaded";
            l[0, 92] = "Full Group";
            l[0, 95] = "Off";
            l[0, 127] = "Update done";
            l[0, 128] = "Verify failed";
            l[0, 129] = "Wrong firmware for this unit";
            l[0, 130] = "Firmware file corrupted";
            l[0, 131] = "Uploading";
            l[0, 136] = "OBD not connected";
            l[0, 137] = "OBD connected";
            l[0, 138] = "No trouble codes";
            l[0, 142] = "Rev the engine, then press Next";
            l[0, 143] = "Tuning";
            l[0, 167] = "On";
            l[0, 173] = "Reducer Type  (Pressure)";
            l[0, 174] = "Calculate";
            l[0, 175] = "Nozzle diameter: ";
            l[0, 177] = "Not possible with the engine running";
            l[0, 183] = "Lambda sensor";
            l[0, 184] = "Level sensor";
            return l;
        }

        /// <summary>
        /// Sends cmd[1] + 2 bytes of cmd framed as RX_ISR reads them: sync 0x55, command, length,
        /// data, then the complement of their byte sum. Every 0x55 after the sync goes twice.
        /// </summary>
        public void TX_ISR(byte[] cmd)
        {
            if (!sp.IsOpen) return;
            // The frame is the sync byte, command, length, data and checksum. For example, {0x09,
            // 2, 0x3B, 0x40} goes out as 55 09 02 3B 40 79.
            var frame = new System.Collections.Generic.List<byte> {0x55};
            byte sum = 0;
            // Only cmd[0] to cmd[cmd[1]+1] are sent, so cmd must hold at least cmd[1]+2 bytes.
            // Larger buffers such as Cmd2B send only the counted part: with length 5, the marker
            // and 4 values.
            for (int i = 0; i <= cmd[1] + 2; i++)
            {
                byte b = i == cmd[1] + 2 ? (byte) ~sum : cmd[i];
                sum += b;
                frame.Add(b);
                // The checksum byte is escaped too, matching RX_ISR, which reads any doubled 0x55
                // after a sync as one byte.
                if (b == 0x55) frame.Add(0x55);
            }
            try
            {
                sp.Write(frame.ToArray(), 0, frame.Count);
            }
            catch (System.IO.IOException)
            {
                // A port whose device is gone: the timer's reconnect takes over.
            }
        }

        /// <summary>
        /// Each tick advances the counters, runs the countdowns and retries, searches for the ECU
        /// if needed, then drains the port. The FL_DontSend_ flags are cleared after RX_ISR, so
        /// they never outlive the pass that set them.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Timer1_Sec++;
            BlinkCounter++;
            Cnt_Comm++;
            Timer_Boot++;
            if (Alg_Delay > 0) Alg_Delay--;
            if (Alg_Timeout > 0) Alg_Timeout--;
            // Each countdown runs only while above 0 and fires once, on the tick it reaches 0.
            if (TimeOutLoad > 0 && --TimeOutLoad == 0) FL_Load = false;
            // If map column replies stop, the column in Cmd18[2] is requested again every 40
            // ticks. The 0x8D reply for column 11 ends this.
            if (ReadTable_TimeOut > 0 && --ReadTable_TimeOut == 0)
            {
                ReadTable_TimeOut = 40;
                TX_ISR(Cmd18);
            }
            // The change handlers arm these delays with 5. Each further change restarts the delay,
            // so a dragged slider is sent once, 5 ticks after it stops.
            if (Timer_DcoldDwarm > 0 && --Timer_DcoldDwarm == 0) SendDcoldDwarm();
            if (Timer_PressPr > 0 && --Timer_PressPr == 0) SendPressPr();
            if (Timer_HtoS > 0 && --Timer_HtoS == 0) TX_ISR(Cmd2B);
            if (Timer_IgnGAS > 0 && --Timer_IgnGAS == 0) TX_ISR(Cmd2F);
            if (Timer_SLDelay > 0 && --Timer_SLDelay == 0) TX_ISR(Cmd31);
            if (TimerSensorLevel > 0 && --TimerSensorLevel == 0) TX_ISR(Cmd22);
            // During an update, retries run only on ticks where Timer1_Sec is a multiple of 5. A
            // counter armed with 4 gives three resends (at 3, 2 and 1), then stops. The matching
            // reply sets it to 0.
            if (FL_StartBoot && Timer1_Sec%5 == 0)
            {
                // Each request whose answer did not come goes again until its count runs out.
                if (CounterStartBoot > 0 && --CounterStartBoot > 0) TX_ISR(Cmd73);
                if (CounterBoot > 0 && --CounterBoot > 0) SendBlockEEPROM();
                if (CounterBootV > 0 && --CounterBootV > 0) ReadBlockEEPROM();
            }
            // The key pair is resent every 10 ticks while CounterCodes stays above 0 after its
            // decrement: from 4, three more tries.
            if (TimeoutCodes > 0 && --TimeoutCodes == 0 && --CounterCodes > 0)
            {
                TX_ISR(Cmd72);
                TimeoutCodes = 10;
            }
            // Each OBD request has its own timeout and retry count. The reply handlers set both to
            // 0, which stops the retries.
            RetryOBD(ref TimeoutOBDVariant, ref CounterOBDVariant, Cmd62, 55);
            RetryOBD(ref TimeoutOBDConnect, ref CounterOBDConnect, Cmd63, 40);
            RetryOBD(ref TimeoutOBDGetConfig, ref CounterOBDGetConfig, Cmd66, 40);
            // During an update the ECU is in boot mode and answers nothing else.
            bool booting = FL_StartBoot && (CounterStartBoot > 0 || CounterCodes > 0 || CounterBoot > 0 || CounterBootV > 0);
            // The search runs every 10 ticks while the link is down. The first pass after losing
            // the link re-queries the same port. If that query is still unanswered (FL_ReadEE_Koef
            // still true) on the next pass, or the port is closed, the next port is tried.
            if (!FL_Connected && !booting && --PortWait <= 0)
            {
                // The last request went unanswered: the ECU is sought on the next port.
                if (FL_ReadEE_Koef || !sp.IsOpen) NextPort();
                FL_ReadEE_Koef = true;
                Cmd0A[2] = 0x11;
                Cmd0A[3] = 0x1F;
                TX_ISR(Cmd0A);
                PortWait = 10;
            }
            // The link icon changes only when the state changes, not on every tick.
            if (FL_Connected != FL_CommShown)
            {
                FL_CommShown = FL_Connected;
                pictureBoxComm.Image = FL_Connected ? Properties.Resources.Green_On : Properties.Resources.Red_On;
            }
            try
            {
                RX_ISR();
            }
            catch (System.IO.IOException)
            {
                // The port's device is gone: the link is lost and the ECU is sought again.
                FL_Connected = false;
                FL_ReadEE_Koef = true;
                PortWait = 0;
            }
            // The ECU's answers set these right before the change that they guard; none outlives the pass.
            FL_DontSend_HP = FL_DontSend_Cyl = FL_DontSend_Reducer = FL_DontSend_Rail = false;
            // The map ball is redrawn only while the map tab is shown. Otherwise the flag waits
            // until it is.
            if (FL_Refresh_ball && tabControl1.SelectedTab == tabPage7)
            {
                FL_Refresh_ball = false;
                dataGridView1.Invalidate();
            }
        }

        // An OBD request whose answer is late goes again; after the last try the OBD link is shown gone.
        private void RetryOBD(ref int timeout, ref int counter, byte[] cmd, int wait)
        {
            // The timeout counts down, and only at 0 is the counter spent. With counter 3 and wait
            // 40, the request goes again after 40 ticks and again after 80. After 120 ticks OBD is
            // shown as disconnected.
            if (timeout <= 0 || --timeout > 0) return;
            if (--counter > 0)
            {
                TX_ISR(cmd);
                timeout = wait;
            }
            else ShowOBDDisconnected();
        }

        private void NextPort()
        {
            // Ports are tried in turn. PortIndex moves on by one and wraps, so with three ports
            // index 2 goes back to 0. A port that fails to open stays closed, and the next search
            // pass moves on again.
            string[] ports = SerialPort.GetPortNames();
            try
            {
                if (sp.IsOpen) sp.Close();
            }
            catch (System.IO.IOException)
            {
            }
            if (ports.Length == 0) return;
            PortIndex = (PortIndex + 1)%ports.Length;
            sp.PortName = ports[PortIndex];
            try
            {
                sp.Open();
            }
            catch (Exception ex) when (ex is System.IO.IOException || ex is UnauthorizedAccessException)
            {
            }
        }

        /// <summary>
        /// Converts a raw temperature byte to degrees C through the table pair, clamped to the
        /// table's ends. The number stays in TempTemp; the label text is returned.
        /// </summary>
        private string SetMinMaxTemp(byte raw, byte[] ab, int[] at)
        {
            // ab falls as at rises. Raw at or above ab[0] gives at[0], and raw at or below the
            // last entry gives the last temperature. In between the value is interpolated: between
            // raw points 150 and 100 mapped to 20 and 50 °C, raw 125 gives 20 + 30*25/50 = 35.
            int i = 0;
            if (raw >= ab[0]) TempTemp = at[0];
            else if (raw <= ab[ab.Length - 1]) TempTemp = at[at.Length - 1];
            else
            {
                while (raw < ab[i + 1]) i++;
                TempTemp = at[i] + (int) Math.Round((at[i + 1] - at[i])*(ab[i] - raw)/(double) (ab[i] - ab[i + 1]), MidpointRounding.AwayFromZero);
            }
            return Convert.ToString(TempTemp) + "°C";
        }

        /// <summary>
        /// Degrees C back to the raw byte through the same table pair as SetMinMaxTemp.
        /// </summary>
        private byte TempToRaw(int temp)
        {
            // This is the reverse of SetMinMaxTemp with the same table choice. Temperatures beyond
            // either end clamp to the end raw values. Between neighbours, 35 °C on the segment
            // 20→150, 50→100 gives 150 - 50*15/30 = 125.
            byte[] ab = FL_Temp1 ? abTemp1 : abTemp2;
            int[] at = FL_Temp1 ? atTemp1 : atTemp2;
            int i = 0;
            if (temp <= at[0]) return ab[0];
            if (temp >= at[at.Length - 1]) return ab[ab.Length - 1];
            while (temp > at[i + 1]) i++;
            return (byte) (ab[i] - Math.Round((ab[i] - ab[i + 1])*(temp - at[i])/(double) (at[i + 1] - at[i]), MidpointRounding.AwayFromZero));
        }

        /// <summary>
        /// Sets X1, Y1, the needle's end on the RPM image: 0 to 8000 RPM over 270 degrees.
        /// </summary>
        private void RPM_Draw(short rpm)
        {
            // RPM maps linearly to angle, starting at 225°. 0 RPM points lower left (225°), 4000
            // straight up (90°) and 8000 lower right (-45°). Values outside 0–8000 are clamped.
            double a = (225 - 270*Math.Min(Math.Max((int) rpm, 0), 8000)/8000.0)*Math.PI/180;
            int r = pictureBoxRPM.Width*2/5;
            X1 = pictureBoxRPM.Width/2 + (int) (r*Math.Cos(a));
            Y1 = pictureBoxRPM.Height/2 - (int) (r*Math.Sin(a));
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            int i, j;
            sp.BaudRate = 19200;
            for (i = 0; i < 16; i++)
            {
                // The 16 bar cells sit in one row, and RX_ISR highlights one of them per packet.
                labelArr[i] = new Label {BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Bounds = new Rectangle(10 + i*26, 252, 24, 16)};
                // The range 0.60–2.51 in steps of 0.01 matches factor codes 0–191 (see HextoOne
                // and OnetoHex).
                numericUpDownArr[i] = new NumericUpDown {Minimum = 0.60m, Maximum = 2.51m, Increment = 0.01m, DecimalPlaces = 2, Value = 1.00m, Bounds = new Rectangle(10 + (i%8)*84, 30 + (i/8)*32, 80, 26)};
                numericUpDownArr[i].ValueChanged += numericUpDownArr_ValueChanged;
                AddScaled(groupBox1, labelArr[i]);
                AddScaled(groupBox9, numericUpDownArr[i]);
            }
            for (j = 0; j < 8; j++)
            {
                pictureBoxArrInj[j] = new PictureBox {Image = Properties.Resources.Red_Off, Bounds = new Rectangle(10 + j*30, 30, 24, 24)};
                buttonArrInj2[j] = new Button {Text = Convert.ToString(j + 1), BackColor = Color.Red, Bounds = new Rectangle(10 + j*26, 132, 24, 24)};
                labelArrPT[j] = new Label {ForeColor = Color.White, Visible = false, TextAlign = ContentAlignment.MiddleCenter, Bounds = new Rectangle(10 + j*60, 180, 56, 30)};
                AddScaled(groupBox14, pictureBoxArrInj[j]);
                AddScaled(groupBox2, buttonArrInj2[j]);
                AddScaled(tabPageDiag2, labelArrPT[j]);
                for (i = 0; i < 5; i++)
                {
                    // Row 0 of the equalization grid holds the captions 1–8. Rows 1–4 show the
                    // last four samples.
                    labelArrD[i, j] = new Label {BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, TextAlign = ContentAlignment.MiddleCenter, Bounds = new Rectangle(10 + j*60, 10 + i*34, 56, 30)};
                    if (i == 0) labelArrD[i, j].Text = Convert.ToString(j + 1);
                    AddScaled(tabPageDiag2, labelArrD[i, j]);
                }
            }
            string[] names = {"Short fuel trim", "Long fuel trim", "Coolant temperature", "Intake air temperature", "Engine load", "Manifold pressure", "Throttle position", "Timing advance", "Oxygen sensor", "Sensor voltage"};
            for (i = 0; i < 10; i++)
            {
                labelArrOBD[i] = new Label {Text = names[i], Enabled = false, Bounds = new Rectangle(6, 6 + i*30, 200, 26)};
                labelArrOBDVal[i] = new Label {Text = "-", Enabled = false, Bounds = new Rectangle(211, 6 + i*30, 110, 26)};
                // Tag holds the row index, which buttonArrOBD_Click uses as the bit to flip in
                // Mask_OBD_config.
                buttonArrOBD[i] = new Button {Text = Languages[SelLang, 167], Enabled = false, Tag = i, Bounds = new Rectangle(326, 6 + i*30, 80, 26)};
                buttonArrOBD[i].Click += buttonArrOBD_Click;
                AddScaled(tabPageDiag3, labelArrOBD[i]);
                AddScaled(tabPageDiag3, labelArrOBDVal[i]);
                AddScaled(tabPageDiag3, buttonArrOBD[i]);
            }
            comboBoxSensorLevel.Items.AddRange(new object[] {"Level sensor 1", "Level sensor 2", "Level sensor 3", "Level sensor 4", "Level sensor 5", "Level sensor 4, fixed levels"});
            comboBoxPressureSensor.Items.AddRange(PressureSensorArr);
            buttonSAutoTuning.Text = Languages[SelLang, 30];
            cButtonUsingCable.Text = Languages[SelLang, 183];
            FillMyGrid();
        }

        // Controls made here get the scaling that the designer's controls (made at 6 x 13) got from AutoScaleMode.
        private void AddScaled(Control parent, Control control)
        {
            parent.Controls.Add(control);
            // The factor is the current font size over the 6 x 13 base. For example, dimensions of
            // 12 x 26 scale bounds by 2 on both axes.
            control.Scale(new SizeF(CurrentAutoScaleDimensions.Width/6F, CurrentAutoScaleDimensions.Height/13F));
        }

        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {
            // F11 shows or hides the block resend button and its three test labels together.
            if (e.KeyCode == Keys.F11)
            {
                buttonSend.Visible = !buttonSend.Visible;
                labelTest.Visible = buttonSend.Visible;
                labelTest2.Visible = buttonSend.Visible;
                labelTest3.Visible = buttonSend.Visible;
            }
            if (e.KeyCode == Keys.F12)
            {
                // The OBD self-test: RX_ISR's 0xE0 cases step through the next probes.
                OBD_Test = 1;
                labelOBD.Text = "";
                TX_ISR(new byte[] {0x60, 2, 1, 1});
            }
        }

        // Settings: the controls' handlers. A CmdXY marker byte still at its query value, or a
        // FL_DontSend_ flag, means the value came from the ECU or a file and is not sent back.

        private static void Step(TrackBar trackBar, int delta)
        {
            // Setting a TrackBar value outside its range throws, so a step past either end is
            // ignored.
            if (trackBar.Value + delta >= trackBar.Minimum && trackBar.Value + delta <= trackBar.Maximum) trackBar.Value += delta;
        }

        private string MilliSeconds(int raw)
        {
            // The raw value is in counts of 0.0512 ms, cut to four characters or padded: 39 gives
            // "1.99 ms" and 125 gives "6.40 ms".
            string st = Convert.ToString(raw*0.0512);
            len = st.Length;
            if (len > 4) len = 4;
            if (len == 3)
            {
                len = 4;
                st += "0";
            }
            return st.Substring(0, len) + " ms";
        }

        // The RPM settings travel as the period that RX_ISR converts back: 2343750 / RPM.
        private static void SetPeriod(byte[] cmd, int hundreds, int off)
        {
            // The off position is sent as 0xFFFF. Other positions are sent as a period, high byte
            // first: 20 hundreds gives 2343750/2000 = 1171 = 0x0493, so Cmd[2] is 0x04 and Cmd[3]
            // is 0x93.
            int period = hundreds == off ? 0xFFFF : 2343750/(hundreds*100);
            cmd[2] = (byte) (period >> 8);
            cmd[3] = (byte) period;
        }

        private void buttonRPMPtoGM_Click(object sender, EventArgs e) { Step(trackBarRPMPtoG, -1); }
        private void buttonRPMPtoGP_Click(object sender, EventArgs e) { Step(trackBarRPMPtoG, 1); }
        private void buttonRPMGtoPM_Click(object sender, EventArgs e) { Step(trackBarRPMGtoP, -1); }
        private void buttonRPMGtoPP_Click(object sender, EventArgs e) { Step(trackBarRPMGtoP, 1); }
        private void buttonMilSecPPHM_Click(object sender, EventArgs e) { Step(trackBarMilSecPPH, -1); }
        private void buttonMilSecPPHP_Click(object sender, EventArgs e) { Step(trackBarMilSecPPH, 1); }
        private void buttonTimeCylM_Click(object sender, EventArgs e) { Step(trackBarTimeCyl, -1); }
        private void buttonTimeCylP_Click(object sender, EventArgs e) { Step(trackBarTimeCyl, 1); }
        private void buttonSecPPHM_Click(object sender, EventArgs e) { Step(trackBarSecPPH, -1); }
        private void buttonSecPPHP_Click(object sender, EventArgs e) { Step(trackBarSecPPH, 1); }
        private void buttonStartPulseM_Click(object sender, EventArgs e) { Step(trackBarStartPulse, -1); }
        private void buttonStartPulseP_Click(object sender, EventArgs e) { Step(trackBarStartPulse, 1); }
        private void buttonIgnGASM_Click(object sender, EventArgs e) { Step(trackBarIgnGAS, -1); }
        private void buttonIgnGASP_Click(object sender, EventArgs e) { Step(trackBarIgnGAS, 1); }
        private void buttonMinGASTimeM_Click(object sender, EventArgs e) { Step(trackBarMinGASTime, -1); }
        private void buttonMinGASTimeP_Click(object sender, EventArgs e) { Step(trackBarMinGASTime, 1); }
        private void buttonOverlapM_Click(object sender, EventArgs e) { Step(trackBarOverlap, -1); }
        private void buttonOverlapP_Click(object sender, EventArgs e) { Step(trackBarOverlap, 1); }
        private void buttonPWMM_Click(object sender, EventArgs e) { Step(trackBarPWM, -1); }
        private void buttonPWMP_Click(object sender, EventArgs e) { Step(trackBarPWM, 1); }

        private void trackBarRPMPtoG_ValueChanged(object sender, EventArgs e)
        {
            labelRPMPtoG.Text = trackBarRPMPtoG.Value == 31 ? Languages[SelLang, 95] : Convert.ToString(trackBarRPMPtoG.Value*100);
            // Both bytes at 0 mean the ECU's value is still pending and this change came from
            // RX_ISR. The 0x99 reply sets Cmd24[3] to 1 afterwards, which unlocks user changes.
            if ((Cmd24[2] == 0) && (Cmd24[3] == 0)) return;
            SetPeriod(Cmd24, trackBarRPMPtoG.Value, 31);
            TX_ISR(Cmd24);
        }

        private void trackBarRPMGtoP_ValueChanged(object sender, EventArgs e)
        {
            labelRPMGtoP.Text = trackBarRPMGtoP.Value == 81 ? Languages[SelLang, 95] : Convert.ToString(trackBarRPMGtoP.Value*100);
            if ((Cmd1D[2] == 0) && (Cmd1D[3] == 0)) return;
            SetPeriod(Cmd1D, trackBarRPMGtoP.Value, 81);
            TX_ISR(Cmd1D);
        }

        private void trackBarRPMGtoPIdle_ValueChanged(object sender, EventArgs e)
        {
            labelRPMGtoPIdle.Text = trackBarRPMGtoPIdle.Value == 16 ? Languages[SelLang, 95] : Convert.ToString(trackBarRPMGtoPIdle.Value*100);
            if ((Cmd30[2] == 0) && (Cmd30[3] == 0)) return;
            SetPeriod(Cmd30, trackBarRPMGtoPIdle.Value, 16);
            TX_ISR(Cmd30);
        }

        private void trackBarTimeCyl_ValueChanged(object sender, EventArgs e)
        {
            // Position 21 means off, and it goes to the ECU as 0xFF, the value the 0x9A reply
            // reads as off.
            labelTimeCyl.Text = trackBarTimeCyl.Value == 21 ? Languages[SelLang, 95] : Convert.ToString(trackBarTimeCyl.Value) + " sec";
            if (Cmd25[2] == 0) return;
            Cmd25[2] = (byte) (trackBarTimeCyl.Value == 21 ? 0xFF : trackBarTimeCyl.Value);
            TX_ISR(Cmd25);
        }

        private void trackBarMilSecPPH_ValueChanged(object sender, EventArgs e)
        {
            labelMilSecPPH.Text = MilliSeconds(trackBarMilSecPPH.Value);
            // 0xFF is this value's query marker. While it stands, the change came from the ECU's
            // reply and is not sent back.
            if (Cmd21[2] == 0xFF) return;
            Cmd21[2] = (byte) trackBarMilSecPPH.Value;
            TX_ISR(Cmd21);
        }

        private void trackBarSecPPH_ValueChanged(object sender, EventArgs e)
        {
            labelSecPPH.Text = Convert.ToString(trackBarSecPPH.Value) + " sec";
            if (Cmd20[2] == 0xFF) return;
            Cmd20[2] = (byte) (trackBarSecPPH.Value*10);
            TX_ISR(Cmd20);
        }

        private void trackBarStartPulse_ValueChanged(object sender, EventArgs e)
        {
            labelStartPulse.Text = MilliSeconds(trackBarStartPulse.Value);
            if (Cmd26[2] == 0) return;
            Cmd26[2] = (byte) trackBarStartPulse.Value;
            TX_ISR(Cmd26);
        }

        private void trackBarOverlap_ValueChanged(object sender, EventArgs e)
        {
            labelOverlap.Text = Convert.ToString(Math.Round(trackBarOverlap.Value*0.01m, 2)) + " Sec";
            if (Cmd28[2] == 0xFF) return;
            Cmd28[2] = (byte) trackBarOverlap.Value;
            TX_ISR(Cmd28);
        }

        private void trackBarPWM_ValueChanged(object sender, EventArgs e)
        {
            labelPWM.Text = Convert.ToString(Math.Round(trackBarPWM.Value*100m/63m)) + " %";
            if (Cmd29[2] == 0) return;
            Cmd29[2] = (byte) trackBarPWM.Value;
            TX_ISR(Cmd29);
        }

        private void trackBarMinGASTime_ValueChanged(object sender, EventArgs e)
        {
            labelMinGASTime.Text = trackBarMinGASTime.Value == trackBarMinGASTime.Minimum ? Languages[SelLang, 95] : MilliSeconds(trackBarMinGASTime.Value);
            if (Cmd2E[2] == 0xFF) return;
            Cmd2E[2] = (byte) trackBarMinGASTime.Value;
            TX_ISR(Cmd2E);
        }

        private void trackBarIgnGAS_ValueChanged(object sender, EventArgs e)
        {
            labelIgnGAS.Text = trackBarIgnGAS.Value >= 60 ? Languages[SelLang, 95] : Convert.ToString(trackBarIgnGAS.Value) + "°C";
            // The degrees go back to a raw byte through the current table. The send waits 5 ticks
            // after the last change, and the 0xA4 reply cancels it.
            Cmd2F[2] = TempToRaw(trackBarIgnGAS.Value);
            Timer_IgnGAS = 5;
        }

        private void numericUpDownPPH_ValueChanged(object sender, EventArgs e)
        {
            // As with the other values, 0xFF means the ECU's reply is still pending.
            if (Cmd17[2] == 0xFF) return;
            Cmd17[2] = (byte) numericUpDownPPH.Value;
            TX_ISR(Cmd17);
        }

        // On/off options travel as 2 (on) and 1 (off); a marker byte of 0 means the ECU's answer is pending.
        private void SendOnOff(byte[] cmd, CheckBox checkBox)
        {
            // Marker 0 means the ECU's value has not arrived. The reply handler sets the check box
            // while the marker is 0, so its own change is not sent back.
            if (cmd[2] == 0) return;
            cmd[2] = (byte) (checkBox.Checked ? 2 : 1);
            TX_ISR(cmd);
        }

        private void checkBoxOpenGI_CheckedChanged(object sender, EventArgs e) { SendOnOff(Cmd2D, checkBoxOpenGI); }
        private void checkBoxTogether_CheckedChanged(object sender, EventArgs e) { SendOnOff(Cmd1E, checkBoxTogether); }
        private void checkBoxMAP1_CheckedChanged(object sender, EventArgs e) { SendOnOff(Cmd1B, checkBoxMAP1); }

        private void checkBoxFG_CheckedChanged(object sender, EventArgs e)
        {
            FL_FG = checkBoxFG.Checked;
            SendOnOff(Cmd1C, checkBoxFG);
        }

        private void cButtonUsingCable_Click(object sender, EventArgs e)
        {
            // UsingCable flips between 0 and 1. It selects text 183 or 184 and is sent as 1 or 2,
            // the coding the 0xA7 reply uses.
            UsingCable = (byte) (1 - UsingCable);
            cButtonUsingCable.Text = Languages[SelLang, 183 + UsingCable];
            Cmd32[2] = (byte) (UsingCable + 1);
            TX_ISR(Cmd32);
        }

        private void comboBoxSensorLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxSensorLevel.SelectedIndex < 0) return;
            // Entry 5 loads the fixed references 181, 102, 59 and 15 and goes out as type 4. Other
            // entries go out as their index plus 1. The send waits 5 ticks.
            if (comboBoxSensorLevel.SelectedIndex == 5)
            {
                trackBarReserve.Value = 181;
                trackBarOneFour.Value = 102;
                trackBarTwoFour.Value = 59;
                trackBarThreeFour.Value = 15;
                Cmd22[2] = 4;
            }
            else Cmd22[2] = (byte) (comboBoxSensorLevel.SelectedIndex + 1);
            TimerSensorLevel = 5;
        }

        // The four level references go to the ECU together, once the user stops moving them.
        private void trackBarReserve_ValueChanged(object sender, EventArgs e)
        {
            // All four references are read fresh into Cmd22 on each change, so one delayed send
            // carries every value.
            Cmd22[3] = (byte) trackBarReserve.Value;
            Cmd22[4] = (byte) trackBarOneFour.Value;
            Cmd22[5] = (byte) trackBarTwoFour.Value;
            Cmd22[6] = (byte) trackBarThreeFour.Value;
            TimerSensorLevel = 5;
        }

        private void trackBarSLDelay_ValueChanged(object sender, EventArgs e)
        {
            labelSLDelay.Text = Convert.ToString(trackBarSLDelay.Value) + " sec";
            Cmd31[2] = (byte) trackBarSLDelay.Value;
            Timer_SLDelay = 5;
        }

        private void trackBarHtoS_ValueChanged(object sender, EventArgs e)
        {
            labelHtoS.Text = trackBarHtoS.Value == trackBarHtoS.Minimum ? Languages[SelLang, 95] : trackBarHtoS.Value + " Hour";
            SetHtoS();
        }

        private void trackBarSelfCleaning_ValueChanged(object sender, EventArgs e)
        {
            labelSelfCleaning.Text = trackBarSelfCleaning.Value == trackBarSelfCleaning.Minimum ? Languages[SelLang, 95] : trackBarSelfCleaning.Value + " Min.";
            SetHtoS();
        }

        // The service interval goes in minutes, three bytes little-endian, then the self-cleaning minutes.
        private void SetHtoS()
        {
            // Hours become minutes in three little-endian bytes. For example, 500 h is 30000 =
            // 0x007530, sent as 0x30 0x75 0x00, followed by the self-cleaning minutes.
            int minutes = trackBarHtoS.Value*60;
            Cmd2B[1] = 0x05;
            Cmd2B[2] = 0x01;
            Cmd2B[3] = (byte) minutes;
            Cmd2B[4] = (byte) (minutes >> 8);
            Cmd2B[5] = (byte) (minutes >> 16);
            Cmd2B[6] = (byte) trackBarSelfCleaning.Value;
            Timer_HtoS = 5;
        }

        private void DispDcoldDwarm()
        {
            trackBarDcold.Value = Dcold;
            trackBarDwarm.Value = Dwarm;
            labelDcold.Text = Convert.ToString(Dcold) + " %";
            labelDwarm.Text = Convert.ToString(Dwarm) + " %";
        }

        private void SendDcoldDwarm()
        {
            // Command 0x09 carries a parameter code first and then its values. Here both duty
            // values go together in one frame.
            TX_ISR(new byte[] {0x09, 3, 0x32, Dcold, Dwarm});
        }

        private void trackBarDcold_ValueChanged(object sender, EventArgs e)
        {
            Dcold = (byte) trackBarDcold.Value;
            DispDcoldDwarm();
            Timer_DcoldDwarm = 5;
        }

        private void trackBarDwarm_ValueChanged(object sender, EventArgs e)
        {
            Dwarm = (byte) trackBarDwarm.Value;
            DispDcoldDwarm();
            Timer_DcoldDwarm = 5;
        }

        // The switchover pressure is a raw byte on the scale of the gas pressure reading.
        private void DispPressPr()
        {
            trackBarPressSwitch.Value = SwitchoverPress;
            // The raw byte is scaled by the sensor's full scale: 64 on a 4-bar sensor gives
            // 64*4/255 = 1.0039…, shown as "1 bar".
            labelPressPr.Text = Convert.ToString(Math.Round(SwitchoverPress*PressureConst/255.0, 2)) + " bar";
        }

        private void SendPressPr()
        {
            TX_ISR(new byte[] {0x09, 2, 0x3B, SwitchoverPress});
        }

        private void trackBarPressSwitch_ValueChanged(object sender, EventArgs e)
        {
            SwitchoverPress = (byte) trackBarPressSwitch.Value;
            DispPressPr();
            Timer_PressPr = 5;
        }

        private void SendTempPr()
        {
            // Unlike most settings, the temperature is sent at once, converted back to raw with
            // the table that FL_Temp1 selects.
            TX_ISR(new byte[] {0x09, 2, 0x31, TempToRaw(SwitchoverTemp)});
        }

        private void trackBarTempSwitch_ValueChanged(object sender, EventArgs e)
        {
            SwitchoverTemp = (byte) trackBarTempSwitch.Value;
            labelTempPr.Text = Convert.ToString(SwitchoverTemp) + "°C";
            SendTempPr();
        }

        private void comboBoxTempS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An item missing from TempSensorArr gives IndexOf -1 and sensor 0, which is ignored.
            // A selection equal to Curr_Sensor is the ECU's own choice from the 0x86 reply and is
            // not sent back.
            byte sensor = (byte) (Array.IndexOf(TempSensorArr, comboBoxTempS.SelectedItem) + 1);
            if (FL_DontSend_Temp || sensor == 0 || sensor == Curr_Sensor) return;
            Curr_Sensor = sensor;
            FL_TempSensor_CH = true;
            Cmd10[2] = Curr_Sensor;
            TX_ISR(Cmd10);
        }

        // Fuel type, power and cylinders go together, in the Cmd09 frame that buttonLoadECU_Click builds.
        private void SendFuelPowerCyl()
        {
            // Fuel type, power and cylinders travel in one frame. A list with no selection sends
            // 0.
            TX_ISR(new byte[] {0x09, 0x04, 0x08, (byte) Math.Max(0, comboBoxFuelType.SelectedIndex), (byte) Math.Max(0, comboBoxPower.SelectedIndex), (byte) Math.Max(0, comboBoxCyl.SelectedIndex)});
        }

        private void comboBoxFuelType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!FL_DontSend_Fuel) SendFuelPowerCyl();
        }

        private void comboBoxPower_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list index maps to horsepower, for example index 2 gives 120. FL_DontSend_HP is
            // cleared here as well as by the timer.
            int[] power = {60, 80, 120, 180, 220, 280, 330};
            if (comboBoxPower.SelectedIndex < 0) return;
            PowerHP = power[comboBoxPower.SelectedIndex];
            FL_PowerSelect = true;
            if (!FL_DontSend_HP) SendFuelPowerCyl();
            FL_DontSend_HP = false;
        }

        private void comboBoxCyl_SelectedIndexChanged(object sender, EventArgs e)
        {
            int[] cylinders = {3, 4, 5, 6, 8};
            if (comboBoxCyl.SelectedIndex < 0) return;
            BrCyl = cylinders[comboBoxCyl.SelectedIndex];
            if (!FL_DontSend_Cyl) SendFuelPowerCyl();
            FL_DontSend_Cyl = false;
        }

        private void comboBoxReducer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reducer and rail each go out as their own parameter of command 0x09, unless the
            // change came from the ECU.
            if (!FL_DontSend_Reducer && comboBoxReducer.SelectedIndex >= 0) TX_ISR(new byte[] {0x09, 2, 0x0B, (byte) comboBoxReducer.SelectedIndex});
            FL_DontSend_Reducer = false;
        }

        private void comboBoxRail_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!FL_DontSend_Rail && comboBoxRail.SelectedIndex >= 0) TX_ISR(new byte[] {0x09, 2, 0x0C, (byte) comboBoxRail.SelectedIndex});
            FL_DontSend_Rail = false;
        }

        private void checkBoxRPM2_CheckedChanged(object sender, EventArgs e)
        {
            FL_RPM2 = checkBoxRPM2.Checked;
            // FL_DontSend_Fuel is raised while the 0x85 reply loads the settings, so RPM2 is sent
            // only for user changes.
            if (!FL_DontSend_Fuel) TX_ISR(new byte[] {0x09, 2, 0x07, (byte) (FL_RPM2 ? 1 : 0)});
        }

        // Sensor types: full scale in bar, and the offset or +1 that RX_ISR's pressure display applies.
        private void comboBoxPressureSensor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Entries 0–2 are a 4-bar sensor with +1 added, a 7-bar sensor with 1 subtracted, and
            // a 7-bar sensor with no offset, as RX_ISR's pressure display applies them.
            int[] scale = {4, 7, 7};
            int[] type = {0, 1, 0};
            if (comboBoxPressureSensor.SelectedIndex < 0) return;
            PressureConst = scale[comboBoxPressureSensor.SelectedIndex];
            Press_Type = type[comboBoxPressureSensor.SelectedIndex];
            // Setting the stored raw values to 0xFF makes the next differing reading redraw with
            // the new scale.
            PB1_Old = PB2_Old = PB3_Old = 0xFF;
            if (Cmd23[2] == 0) return;
            Cmd23[2] = (byte) (comboBoxPressureSensor.SelectedIndex + 1);
            TX_ISR(Cmd23);
        }

        private void buttonLambdaV_Click(object sender, EventArgs e)
        {
            FL_LambdaV = !FL_LambdaV;
        }

        /// <summary>
        /// Writes the default map from column 0; RX_ISR's 0x8F case writes the other columns,
        /// then the fixed defaults, and forces the re-read.
        /// </summary>
        private void buttonDefault_Click(object sender, EventArgs e)
        {
            // Every cell becomes code 40 (factor 1.00). With FL_Set_Def raised, the ack of the
            // last column also sends the default settings.
            FL_Set_Def = true;
            for (int i = 0; i < 16; i++)
            {
                for (int j = 0; j < 12; j++) MAPTable[i, j] = OnetoHex(1.00m);
                Cmd1A[i + 3] = MAPTable[i, 0];
            }
            FillMyGrid();
            Cmd1A[2] = 0;
            TX_ISR(Cmd1A);
        }

        private void buttonCalc_Click(object sender, EventArgs e)
        {
            // The current selections and flags are copied into fields before a new Calculator
            // window opens.
            CBC_SI = comboBoxCyl.SelectedIndex;
            CBR_SI = comboBoxReducer.SelectedIndex;
            CBRa_SI = comboBoxRail.SelectedIndex;
            CBP_SI = comboBoxPower.SelectedIndex;
            FL_RPM2 = checkBoxRPM2.Checked;
            FL_FG = checkBoxFG.Checked;
            new Calculator().Show();
        }

        // Factors: code 0 to 191 stands for 0.60 to 2.51 in steps of 0.01.
        private float HextoOne(byte code)
        {
            // Codes run from 0.60 in steps of 0.01, so code 40 gives 1.00 and code 191 gives 2.51.
            return (float) (0.60m + code*0.01m);
        }

        private byte OnetoHex(decimal factor)
        {
            // The factor is rounded to the nearest step and clamped to 0–191: 1.234 gives 63, and
            // 3.00 gives 191.
            return (byte) Math.Min(191m, Math.Max(0m, Math.Round((factor - 0.60m)/0.01m)));
        }

        private void SendKoef()
        {
            // The frame carries the driving mode, then the 16 factor codes.
            Cmd09[3] = DrivingMode;
            for (int i = 0; i < 16; i++) Cmd09[i + 4] = akoefWork[i];
            TX_ISR(Cmd09);
        }

        private void numericUpDownArr_ValueChanged(object sender, EventArgs e)
        {
            // The sender's index picks the factor. With FL_MustCalcKoef false the stored code is
            // kept, and only the graph is repainted.
            int i = Array.IndexOf(numericUpDownArr, sender);
            if (FL_MustCalcKoef) akoefWork[i] = OnetoHex(numericUpDownArr[i].Value);
            if (FL_MustSendKoef) SendKoef();
            pictureBoxGraph.Invalidate();
        }

        /// <summary>
        /// Shows akoefWork in the factor controls and sends the factors once.
        /// </summary>
        private void Reload_NUD()
        {
            // With both flags down, the 16 value changes and the scroll bar change neither
            // recompute nor send. One SendKoef follows at the end.
            FL_MustCalcKoef = false;
            FL_MustSendKoef = false;
            for (int i = 0; i < 16; i++) numericUpDownArr[i].Value = (decimal) HextoOne(akoefWork[i]);
            vScrollBar1.Value = 255 - akoefWork[0];
            FL_MustCalcKoef = true;
            FL_MustSendKoef = true;
            SendKoef();
        }

        // The scroll bar stands at 255 - factor 0 and moves the whole curve with it.
        private void vScrollBar1_ValueChanged(object sender, EventArgs e)
        {
            // The bar stands at 255 minus factor 0. Moving it from 215 to 210 with factor 0 at
            // code 40 gives a delta of 5, so every factor rises by 0.05, clamped to 0–191.
            int delta = 255 - vScrollBar1.Value - akoefWork[0];
            if (!FL_MustSendKoef || delta == 0) return;
            for (int i = 0; i < 16; i++) akoefWork[i] = (byte) Math.Min(191, Math.Max(0, akoefWork[i] + delta));
            Reload_NUD();
        }

        // The track bar tilts the curve: each step away from the middle adds 0.01 a cell to the slope.
        private void trackBarKoef_ValueChanged(object sender, EventArgs e)
        {
            if (!FL_MustSendKoef) return;
            // Position 5 is flat. At position 7 with factor 0 at 1.00, cell i gets 1.00 + 0.02*i,
            // so cell 15 becomes 1.30 (code 70).
            for (int i = 1; i < 16; i++) akoefWork[i] = OnetoHex((decimal) HextoOne(akoefWork[0]) + (trackBarKoef.Value - 5)*0.01m*i);
            Reload_NUD();
        }

        private void pictureBoxGraph_Paint(object sender, PaintEventArgs e)
        {
            int w = pictureBoxGraph.Width - 20, h = pictureBoxGraph.Height - 20;
            var points = new Point[16];
            // Code 191 plots at the top and code 0 at the bottom, with a 10-pixel margin on each
            // side.
            for (int i = 0; i < 16; i++) points[i] = new Point(10 + i*w/15, 10 + h - akoefWork[i]*h/191);
            e.Graphics.DrawLines(pen4, points);
            foreach (Point p in points) e.Graphics.FillEllipse(Brushes.Red, p.X - 3, p.Y - 3, 6, 6);
        }

        private void numericUpDownMinPT_ValueChanged(object sender, EventArgs e)
        {
            MinPetrolTime = (float) numericUpDownMinPT.Value;
        }

        private void numericUpDownMaxPT_ValueChanged(object sender, EventArgs e)
        {
            MaxPetrolTime = (float) numericUpDownMaxPT.Value;
        }

        private void checkedListBox3_ItemCheck(object sender, ItemCheckEventArgs e) { DrivingMode_ItemCheck(e); }
        private void checkedListBox4_ItemCheck(object sender, ItemCheckEventArgs e) { DrivingMode_ItemCheck(e); }

        // One mode is checked, in both lists alike; a change that is not already DrivingMode is sent.
        private void DrivingMode_ItemCheck(ItemCheckEventArgs e)
        {
            // FL_ModeChecking keeps the SetItemChecked calls below from re-entering. Unchecking
            // the current mode is undone, so one mode always stays checked.
            if (FL_ModeChecking) return;
            if (e.NewValue != CheckState.Checked)
            {
                if (e.Index == DrivingMode) e.NewValue = CheckState.Checked;
                return;
            }
            FL_ModeChecking = true;
            for (int i = 0; i < 3; i++)
            {
                checkedListBox3.SetItemChecked(i, i == e.Index);
                checkedListBox4.SetItemChecked(i, i == e.Index);
            }
            FL_ModeChecking = false;
            if (e.Index == DrivingMode) return;
            DrivingMode = (byte) e.Index;
            if (!FL_DontSend_MAP) SendKoef();
        }

        // The map: 16 petrol-time rows (0.8192 ms each) by 12 RPM columns.
        private void FillMyGrid()
        {
            // The 16 rows are built once, and their height is the grid's inner height split 16
            // ways. Later calls only refresh the texts.
            if (dataGridView1.Rows.Count != 16)
            {
                dataGridView1.Rows.Clear();
                dataGridView1.RowTemplate.Height = (dataGridView1.Height - dataGridView1.ColumnHeadersHeight - 2)/16;
                dataGridView1.Rows.Add(16);
            }
            for (int i = 0; i < 16; i++)
            {
                // Each row covers 16 raw counts of 0.0512 ms (0.8192 ms), matching the bar index
                // in RX_ISR. Row 0 reads "0.0-0.8" and row 1 "0.8-1.6".
                dataGridView1.Rows[i].HeaderCell.Value = (i*0.8192).ToString("0.0") + "-" + ((i + 1)*0.8192).ToString("0.0");
                for (int j = 0; j < 12; j++) dataGridView1.Rows[i].Cells[j].Value = HextoOne(MAPTable[i, j]).ToString("0.00");
            }
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            int delta = 0;
            // Plus or Page Up raises every cell in the selected columns by one code, and Minus or
            // Page Down lowers them. Cells are clamped to 0–191.
            if (e.KeyCode == Keys.Add || e.KeyCode == Keys.Oemplus || e.KeyCode == Keys.PageUp) delta = 1;
            if (e.KeyCode == Keys.Subtract || e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.PageDown) delta = -1;
            if (delta == 0) return;
            foreach (DataGridViewColumn column in dataGridView1.SelectedColumns)
            {
                for (int i = 0; i < 16; i++) MAPTable[i, column.Index] = (byte) Math.Min(191, Math.Max(0, MAPTable[i, column.Index] + delta));
                // MaxSelColumn only grows. It marks the last column that the 0x8E write chain
                // sends.
                MaxSelColumn = Math.Max(MaxSelColumn, column.Index);
            }
            FillMyGrid();
            e.Handled = true;
        }

        // A ball marks the cell the engine runs in now.
        private void dataGridView1_Paint(object sender, PaintEventArgs e)
        {
            // Columns are 500 RPM wide: 1000 RPM gives (1250/500)-1 = 1, and 700 gives 0. The
            // result is clamped to 0–11. The row is the current bar index.
            int column = Math.Min(11, Math.Max(0, (RPM + 250)/500 - 1));
            Rectangle cell = dataGridView1.GetCellDisplayRectangle(column, InjBenzin_Old, false);
            if (cell.Width > 0) e.Graphics.FillEllipse(Brushes.Red, cell.X + cell.Width/2 - 5, cell.Y + cell.Height/2 - 5, 10, 10);
        }

        private void buttonRecordMAP_Click(object sender, EventArgs e)
        {
            // Only column 0 is sent here. Each 0x8E ack then sends the next column up to
            // MaxSelColumn.
            Cmd19[2] = 0;
            for (int i = 0; i < 16; i++) Cmd19[i + 3] = MAPTable[i, 0];
            TX_ISR(Cmd19);
        }

        private void buttonCalculateMAP_Click(object sender, EventArgs e)
        {
            MakeMAPTable();
        }

        /// <summary>
        /// Writes the 16 factors from a curve shape around the tuned factor of cell Benzin_CK.
        /// </summary>
        private void GetLine(int[] table, float factor, decimal step)
        {
            // Each cell keeps the tuned factor of cell Benzin_CK plus the table's difference from
            // that cell times step. Reload_NUD shows and sends the result.
            for (int i = 0; i < 16; i++) akoefWork[i] = OnetoHex((decimal) factor + (table[i] - table[Benzin_CK])*step);
            Reload_NUD();
        }

        private void buttonSAutoTuning_Click(object sender, EventArgs e)
        {
            // Starting takes the range limits for the chosen rail (0 when none is chosen), and
            // step 1 hands control to Auto_Alg. Stopping switches back to petrol and resets the
            // step.
            if (Alg_Step == 0)
            {
                int rail = Math.Max(0, comboBoxRail.SelectedIndex);
                LowRange = LowRangeArr[rail];
                HighRange = HighRangeArr[rail];
                labelKoef2.Text = "";
                buttonSAutoTuning.Text = Languages[SelLang, 31];
                Alg_Step = 1;
            }
            else
            {
                SwitchtoPetrol();
                Alg_Step = 0;
                buttonSAutoTuning.Text = Languages[SelLang, 30];
                buttonATNext.Visible = false;
            }
        }

        // Step 3 (peak search) ends here; step 4 arms the clamps, and the next press starts step 5.
        private void buttonATNext_Click(object sender, EventArgs e)
        {
            if (Alg_Step == 3)
            {
                // The measured petrol-time limits are capped at the controls' maximum, because
                // setting a NumericUpDown above it throws.
                numericUpDownMinPT.Value = Math.Min(numericUpDownMinPT.Maximum, (decimal) MinPetrolTime);
                numericUpDownMaxPT.Value = Math.Min(numericUpDownMaxPT.Maximum, (decimal) MaxPetrolTime);
                Alg_Step = 4;
            }
            else if (Alg_Step == 4)
            {
                buttonATNext.Visible = false;
                labelMaxPetrolTime.Visible = false;
                // Step 5 gets 50 ticks, counted down by the timer in Alg_Timeout.
                Alg_Timeout = 50;
                Alg_Step = 5;
            }
        }

        // Firmware update
        private void buttonUpdateOpen_Click(object sender, EventArgs e)
        {
            if (openFileDialogUECU.ShowDialog() != DialogResult.OK) return;
            // The whole file, body and 16-byte trailer, goes into brarr_Temp. It is checked only
            // when the 0xF3 reply arrives.
            byte[] file = System.IO.File.ReadAllBytes(openFileDialogUECU.FileName);
            Array.Copy(file, brarr_Temp, file.Length);
            LenghtArr_Temp = file.Length;
            // The progress bar counts 64-byte blocks, one more than the file holds in whole
            // blocks.
            progressBarBoot.Maximum = LenghtArr_Temp/64 + 1;
            labelUpdate.Text = "";
            FL_StartBoot = true;
            TX_ISR(Cmd73);
            CounterStartBoot = 4;
        }

        // Block and read-back requests are coded with the key pair, as the answers are.
        private void SendBlockEEPROM()
        {
            // The frame is command 0x70 with length 66: two address bytes and 64 data bytes. The
            // address is offset by 0x0800, as the 0xF0 ack echoes it.
            var cmd = new byte[68];
            int address = CurPtr + 0x0800;
            RunningKey = Code2;
            cmd[0] = 0x70;
            cmd[1] = 66;
            cmd[2] = DecodingByte((byte) (address >> 8));
            cmd[3] = DecodingByte((byte) address);
            for (int i = 0; i < 64; i++) cmd[i + 4] = DecodingByte(brarr[CurPtr + i]);
            TX_ISR(cmd);
        }

        private void ReadBlockEEPROM()
        {
            int address = CurPtrV + 0x0800;
            RunningKey = Code2;
            TX_ISR(new byte[] {0x71, 2, DecodingByte((byte) (address >> 8)), DecodingByte((byte) address)});
        }

        // XOR with the running key, which then grows by Code1: the same step codes and decodes.
        private byte DecodingByte(byte b)
        {
            // Each byte uses the next key: with Code2 10 and Code1 3, bytes are XORed with 10, 13,
            // 16 and so on. Both sides must code the bytes in the same order.
            byte result = (byte) (b ^ RunningKey);
            RunningKey += Code1;
            return result;
        }

        private bool CompareArr()
        {
            // The comparison runs up to EndPtr, so it also covers the two appended 0x55 bytes and
            // the CRC.
            for (int i = 0; i <= EndPtr; i++)
                if (Verifyarr[i] != brarr[i]) return false;
            return true;
        }

        // The hidden Send button sends the current block again.
        private void buttonSend_Click(object sender, EventArgs e)
        {
            // The label shows how many blocks have been acknowledged so far.
            labelTest.Text = Convert.ToString(CounterTemp);
            SendBlockEEPROM();
        }

        // OBD
        private void Start_OBD_CONNECT()
        {
            // A fresh connect clears the test and scan state, then sends Cmd63 with two resends 40
            // ticks apart.
            OBD_Test = 0;
            FL_OBD_VARIANT_Scan = false;
            FL_OBD_Connected = false;
            TX_ISR(Cmd63);
            CounterOBDConnect = 3;
            TimeoutOBDConnect = 40;
        }

        private void ShowOBDDisconnected()
        {
            // All parameter rows and error buttons are disabled until a new 0x86 reply re-enables
            // the supported ones.
            labelOBD.Text = Languages[SelLang, 136];
            labelOBD.ForeColor = Color.Red;
            for (int i = 0; i < 10; i++)
            {
                labelArrOBD[i].Enabled = false;
                labelArrOBDVal[i].Enabled = false;
                buttonArrOBD[i].Enabled = false;
            }
            buttonOBD_READ_ERS.Visible = false;
            buttonOBD_CLEAR_ERS.Visible = false;
            FL_OBD_Connected = false;
        }

        /// <summary>
        /// Asks the ECU for the values of the parameters that are chosen and supported.
        /// </summary>
        private void Set_OBD_Param()
        {
            // Only parameters that are both chosen and supported are requested. Supported rows
            // show lime when chosen and red otherwise. The mask goes out high byte first.
            OBD_AV_SET_Mask = (ushort) (Mask_OBD_config & Mask_OBD_support);
            for (int i = 0; i < 10; i++)
                if ((Mask_OBD_support & (1 << i)) != 0) buttonArrOBD[i].BackColor = (OBD_AV_SET_Mask & (1 << i)) != 0 ? Color.Lime : Color.Red;
            Cmd64[2] = (byte) (OBD_AV_SET_Mask >> 8);
            Cmd64[3] = (byte) OBD_AV_SET_Mask;
            TX_ISR(Cmd64);
        }

        private void buttonArrOBD_Click(object sender, EventArgs e)
        {
            // The button's Tag bit toggles in the configuration, and the request is sent again at
            // once.
            Mask_OBD_config ^= (ushort) (1 << (int) ((Button) sender).Tag);
            Set_OBD_Param();
        }

        private void buttonOBD_READ_ERS_Click(object sender, EventArgs e)
        {
            TX_ISR(Cmd67);
        }

        private void buttonOBD_CLEAR_ERS_Click(object sender, EventArgs e)
        {
            TX_ISR(Cmd68);
        }

        // OBD-II scaling of a raw value.
        private string UStoStrPM100P(ushort v) { return Math.Round((v - 128)*100/128.0, 1) + " %"; }
        /// <summary>
        /// The value minus 40: raw 90 shows "50°C".
        /// </summary>
        private string UStoStr0to215GC(ushort v) { return (v - 40) + "°C"; }
        /// <summary>
        /// Scales 0–255 to 0–100 %: raw 255 shows "100 %".
        /// </summary>
        private string UStoStr0to100P(ushort v) { return Math.Round(v*100/255.0) + " %"; }
        /// <summary>
        /// The raw value is shown as kPa unchanged.
        /// </summary>
        private string UStoStr0to255kPa(ushort v) { return v + " kPa"; }
        /// <summary>
        /// Half a degree per count, centred on 128: raw 128 shows "0°" and raw 0 shows "-64°".
        /// </summary>
        private string UStoStrPM64G(ushort v) { return (v/2.0 - 64) + "°"; }
        /// <summary>
        /// 0.005 V per count: raw 255 shows "1.275 V".
        /// </summary>
        private string UStoStr0to1p275(ushort v) { return (v*0.005).ToString("0.000") + " V"; }
        /// <summary>
        /// The 16-bit value scaled to 8 V: raw 32768 shows "4.000 V".
        /// </summary>
        private string UStoStr0to8V(ushort v) { return (v*8/65536.0).ToString("0.000") + " V"; }
    }
}
