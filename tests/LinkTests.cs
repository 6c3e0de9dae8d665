/*
 * Exercises the form's serial link. LinkTests check what the window shows once it has the ECU's
 * values, how the dashboard tab renders the status stream, and that a lost link is flagged and
 * recovered. FramingTests push raw bytes in and out to pin the packet format: a 0x55 sync,
 * command, length, payload and a checksum chosen so that every byte after the sync, checksum
 * included, adds up to 0xFF.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Valsara.Tests
{
    public class LinkTests
    {
        [Fact]
        public void ConnectReadsWhatTheEcuHolds()
        {
            using (var h = new Harness())
            {
                Assert.Equal("8.2", h.Get<TextBox>("textBoxHV").Text);
                Assert.Equal("7.2", h.Get<TextBox>("textBoxSV").Text);
                Assert.Equal(20, h.Get<TrackBar>("trackBarDcold").Value);
                Assert.Equal(40, h.Get<TrackBar>("trackBarPressSwitch").Value);
                // Factor control 15 reads 1.20, and the same value appears as text in the last map
                // column of grid row 15.
                Assert.Equal(1.20m, h.Get<NumericUpDown[]>("numericUpDownArr")[15].Value);
                Assert.True(h.Get<CheckedListBox>("checkedListBox3").GetItemChecked(1));
                Assert.Equal("120 HP", h.Get<ComboBox>("comboBoxPower").Text);
                Assert.Equal(15, h.Get<TrackBar>("trackBarRPMPtoG").Value);
                Assert.Equal("5 sec", h.Get<Label>("labelSecPPH").Text);
                Assert.Equal("2 sec", h.Get<Label>("labelSLDelay").Text);
                Assert.Equal("100 Hour", h.Get<Label>("labelHtoS").Text);
                Assert.Equal("1.20", h.Get<DataGridView>("dataGridView1").Rows[15].Cells[11].Value);
            }
        }

        [Fact]
        public void DashboardShowsTheStatusStream()
        {
            using (var h = new Harness())
            {
                h.Get<TabControl>("tabControl1").SelectedIndex = 3;
                h.Pump(2);
                int rpm = int.Parse(h.Get<Label>("labelRPM").Text);
                Assert.InRange(rpm, 700, 3600);
                Assert.Equal(rpm, h.Get<int>("RPM"));
                Assert.Matches(@"^\d\.\d\d$", h.Get<Label>("labelBenzinInjTime").Text);
                Assert.Matches(@"^\d\.\d+V$", h.Get<Label>("labelLambdaV").Text);
                // Exactly one cell of labelArr may be highlighted DodgerBlue at a time.
                Assert.Single(h.Get<Label[]>("labelArr"), l => l.BackColor == Color.DodgerBlue);
                var trace = (Bitmap) h.Get<PictureBox>("pictureBoxLambda").Image;
                // Passes if any pixel of the lambda trace has more blue than red, so it proves
                // something bluish was drawn, not the trace's shape.
                Assert.Contains(Enumerable.Range(0, trace.Width), x => Enumerable.Range(0, trace.Height).Any(y => trace.GetPixel(x, y).B > trace.GetPixel(x, y).R));
                Assert.EndsWith("°C", h.Get<Label>("labelTempIzp").Text);
                Assert.Matches(@"^1[34]\.\dV$", h.Get<Label>("labelBatteryVoltage").Text);
                Assert.Equal("Petrol", h.Get<Label>("labelCurrFuel").Text);
                Assert.Equal("20 h  34 min", h.Get<Label>("labelWTPVal").Text);
                Assert.Matches(@"^(\d \,)+$", h.Get<Label>("labelSequence").Text);
                Assert.Contains(h.Get<Label[,]>("labelArrD").Cast<Label>(), l => l.BackColor == Color.Red);
                Assert.Matches(@"^\d+\.\d$", h.Get<Label[]>("labelArrPT")[0].Text);
            }
        }

        [Fact]
        public void LostLinkShowsAndReconnects()
        {
            using (var h = new Harness())
            {
                h.StopEcu();
                // The form must clear FL_Connected by itself after StopEcu and paint pixel (5,5)
                // of pictureBoxComm pure red; StartEcu must then bring FL_Connected back with no
                // call into the form.
                Assert.True(h.Until(() => !h.Get<bool>("FL_Connected"), 10));
                h.Pump(0.5);
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap) h.Get<PictureBox>("pictureBoxComm").Image).GetPixel(5, 5).ToArgb());
                h.StartEcu("");
                Assert.True(h.Until(() => h.Get<bool>("FL_Connected"), 15));
            }
        }
    }

    /// <summary>Framing through RX_ISR and TX_ISR, with the test at the other end of a pseudo-terminal.</summary>
    public class FramingTests : IDisposable
    {
        private readonly Harness h = new Harness(null);
        private readonly Pty pty;

        public FramingTests()
        {
            h.Form = new Form1();
            pty = new Pty(h);
        }

        [Fact]
        public void EscapedSyncByteIsData()
        {
            // 0x80 + 0x02 + 0x01 + 0x55 = 0xD8, and 0xD8 + 0x27 = 0xFF, so the doubled 0x55 counts
            // once as a payload byte, shown as decimal 85.
            pty.Send(0x55, 0x80, 0x02, 0x01, 0x55, 0x55, 0x27);
            Assert.Equal("85", h.Get<TextBox>("textBoxSV").Text);
        }

        [Fact]
        public void BadChecksumIsDropped()
        {
            // The bytes before the checksum sum to 0x8A, so 0x74 totals 0xFE and the frame must
            // leave textBoxSV empty, while 0x75 totals 0xFF and shows 7.
            pty.Send(0x55, 0x80, 0x02, 0x01, 0x07, 0x74);
            Assert.Equal("", h.Get<TextBox>("textBoxSV").Text);
            pty.Send(0x55, 0x80, 0x02, 0x01, 0x07, 0x75);
            Assert.Equal("7", h.Get<TextBox>("textBoxSV").Text);
        }

        [Fact]
        public void PacketSplitAcrossReadsIsJoined()
        {
            // The first read stops after the length byte; the receiver must keep those bytes and
            // finish the frame on the next read.
            pty.Send(0x55, 0x80, 0x02);
            Assert.Equal("", h.Get<TextBox>("textBoxSV").Text);
            pty.Send(0x01, 0x07, 0x75);
            Assert.Equal("7", h.Get<TextBox>("textBoxSV").Text);
        }

        [Fact]
        public void SendDoublesSyncBytesAndSendsOnlyTheFrameLength()
        {
            // Command 0x09, length 2, payload 0x55 0x33, then two 0xEE bytes: the output adds the
            // sync, doubles the payload's 0x55, drops the bytes past the length and ends with 0xFF
            // − 0x93 = 0x6C.
            h.Call("TX_ISR", new byte[] {0x09, 2, 0x55, 0x33, 0xEE, 0xEE});
            Assert.Equal(new byte[] {0x55, 0x09, 0x02, 0x55, 0x55, 0x33, 0x6C}, pty.Read());
        }

        public void Dispose()
        {
            h.Dispose();
            pty.Dispose();
        }
    }
}
