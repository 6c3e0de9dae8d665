/*
 * Checks the OBD side of the window against the ECU process behind the harness: connecting and
 * reporting the protocol variant, per-parameter switches, reading and clearing trouble codes, the
 * F12 self-test and a car that is off. ObdRuleTests call the value converters and the connection
 * timer directly on a form with no link, so their results depend only on fields the test sets.
 */
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Valsara.Tests
{
    public class ObdTests
    {
        [Fact]
        public void ObdConnectsAndShowsTheSupportedValues()
        {
            using (var h = new Harness())
            {
                Assert.True(h.Until(() => h.Get<Label>("labelOBD").Text == "OBD connected", 5));
                // Parameter 2 reads as a temperature and parameter 3 is expected disabled; value 4
                // must change, showing the values are refreshed, not read once.
                Assert.Equal("ISO14230", h.Get<Label>("labelOBDVariant").Text);
                var values = h.Get<Label[]>("labelArrOBDVal");
                Assert.True(h.Until(() => values[2].Text.EndsWith("°C"), 3));
                Assert.False(values[3].Enabled);
                Assert.Matches(@"^-?\d+(\.\d)? %$", h.Get<Label>("labelOBD_STFT").Text);
                string load = values[4].Text;
                Assert.True(h.Until(() => values[4].Text != load, 5), "values follow the engine");
            }
        }

        [Fact]
        public void ParameterTurnsOffAndOn()
        {
            using (var h = new Harness())
            {
                Assert.True(h.Until(() => h.Get<Label>("labelOBD").Text == "OBD connected", 5));
                // Turning button 6 off makes it red and clears bit 6 of OBD_AV_SET_Mask, after
                // which text put in label 6 must stay unrefreshed; turning it on makes it lime and
                // label 6 fills again with a percentage.
                var button = h.Get<Button[]>("buttonArrOBD")[6];
                h.Click(button);
                Assert.Equal(Color.Red, button.BackColor);
                Assert.Equal(0, h.Get<ushort>("OBD_AV_SET_Mask") & (1 << 6));
                h.Get<Label[]>("labelArrOBDVal")[6].Text = "-";
                h.Pump(1.2);
                Assert.Equal("-", h.Get<Label[]>("labelArrOBDVal")[6].Text);
                h.Click(button);
                Assert.Equal(Color.Lime, button.BackColor);
                Assert.True(h.Until(() => h.Get<Label[]>("labelArrOBDVal")[6].Text.EndsWith("%"), 3));
            }
        }

        [Fact]
        public void TroubleCodesAreReadAndCleared()
        {
            using (var h = new Harness())
            {
                Assert.True(h.Until(() => h.Get<Button>("buttonOBD_READ_ERS").Visible || h.Get<Label>("labelOBD").Text == "OBD connected", 5));
                var list = h.Get<ListBox>("listBoxOBDErrors");
                h.Click("buttonOBD_READ_ERS");
                Assert.True(h.Until(() => list.Items.Count == 2, 3));
                Assert.Equal(new[] {"P0171", "P0300"}, list.Items.Cast<string>());
                h.Click("buttonOBD_CLEAR_ERS");
                // The first clear is refused while the engine runs; after SIGUSR1 goes to the
                // process h.Ecu.Id, a second clear must empty both the list and the saved "dtc"
                // list.
                Assert.True(h.Until(() => h.Get<TextBox>("textBoxOBDErrorsDescription2").Text == "Not possible with the engine running", 3));
                Process.Start("kill", "-USR1 " + h.Ecu.Id).WaitForExit();
                h.Click("buttonOBD_CLEAR_ERS");
                Assert.True(h.Until(() => list.Items.Count == 0 && File.Exists(h.StateFile), 3));
                Assert.Empty((object[]) h.State()["dtc"]);
            }
        }

        [Fact]
        public void SelfTestKeyReportsOk()
        {
            using (var h = new Harness())
            {
                h.Call("Form1_KeyUp", h.Form, new KeyEventArgs(Keys.F12));
                Assert.True(h.Until(() => h.Get<Label>("labelOBD").Text == "Test_OBD is OK", 5));
            }
        }

        [Fact]
        public void CarSwitchedOffShowsNotConnected()
        {
            using (var h = new Harness("--car-off"))
            {
                Assert.True(h.Until(() => h.Get<Label>("labelOBD").Text == "OBD not connected", 5));
                Assert.False(h.Get<Button>("buttonOBD_READ_ERS").Visible);
            }
        }
    }

    public class ObdRuleTests
    {
        [Fact]
        public void ConversionsReachTheEndsOfTheirRanges()
        {
            using (var h = new Harness(null))
            {
                h.Form = new Form1();
                string[] methods = {"UStoStrPM100P", "UStoStr0to215GC", "UStoStr0to100P", "UStoStr0to255kPa", "UStoStrPM64G", "UStoStr0to1p275"};
                // Each converter is hit at 0 and 255; the signed scales stop short at the top,
                // 99.2 % on the ±100 % one and 63.5° on the ±64° one.
                Assert.Equal(new[] {"-100 %", "-40°C", "0 %", "0 kPa", "-64°", "0.000 V"}, methods.Select(m => (string) h.Call(m, (ushort) 0)));
                Assert.Equal(new[] {"99.2 %", "215°C", "100 %", "255 kPa", "63.5°", "1.275 V"}, methods.Select(m => (string) h.Call(m, (ushort) 255)));
                Assert.Equal("8.000 V", h.Call("UStoStr0to8V", (ushort) 65535));
            }
        }

        [Fact]
        public void RetryGivesUpAndShowsTheLinkGone()
        {
            using (var h = new Harness(null))
            {
                h.Form = new Form1();
                h.Form.Show();
                // timer1 is off so only the two direct ticks run: the first expiry reloads
                // TimeoutOBDConnect to 40 and retries, and the second gives up, shows the link
                // gone and clears FL_OBD_Connected.
                h.Get<Timer>("timer1").Enabled = false;
                h.Set("CounterOBDConnect", 2);
                h.Set("TimeoutOBDConnect", 1);
                h.Set("FL_OBD_Connected", true);
                h.Call("timer1_Tick", h.Form, null);
                Assert.Equal(40, h.Get<int>("TimeoutOBDConnect"));
                h.Set("TimeoutOBDConnect", 1);
                h.Call("timer1_Tick", h.Form, null);
                Assert.Equal("OBD not connected", h.Get<Label>("labelOBD").Text);
                Assert.False(h.Get<bool>("FL_OBD_Connected"));
            }
        }
    }
}
