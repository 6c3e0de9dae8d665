/*
 * Checks how the factor controls, the fuel map grid and the auto-tuning run reach the ECU and what
 * rules they follow. MapTuningTests drive a connected window and compare results with Ee and the
 * saved state file; TuningRuleTests set fields and call the tuning methods directly on a shown
 * Form1 with no ECU. A factor and its byte code are tied by OnetoHex: 1.00 is 40 and each 0.01
 * adds 1, so 1.20 is 60, 1.35 is 75 and 1.54 is 94.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Valsara.Tests
{
    public class MapTuningTests
    {
        /// <summary>
        /// Reads one cell of the saved map: the "map" entry of h.State() is an array of rows, each
        /// an array of boxed ints, indexed [row][column].
        /// </summary>
        private static int Map(Harness h, int row, int column)
        {
            return (int) ((object[]) ((object[]) h.State()["map"])[row])[column];
        }

        [Fact]
        public void FactorAndDrivingModeReachTheEcu()
        {
            using (var h = new Harness())
            {
                // 1.35 encodes to 40 + 35 = 75, expected from Ee(0x23), which is 0x20 plus the
                // control's index 3, the same offset the auto-tuning test uses.
                h.Get<NumericUpDown[]>("numericUpDownArr")[3].Value = 1.35m;
                Assert.True(h.Until(() => h.Ee(0x23) == 75, 3));
                h.Get<CheckedListBox>("checkedListBox3").SetItemChecked(0, true);
                Assert.True(h.Until(() => h.Ee(0x1F) == 0, 3));
                Assert.Equal(new[] {0}, h.Get<CheckedListBox>("checkedListBox4").CheckedIndices.Cast<int>());
                Assert.Equal(new[] {0}, h.Get<CheckedListBox>("checkedListBox3").CheckedIndices.Cast<int>());
            }
        }

        [Fact]
        public void EditedMapColumnIsSavedToTheEcu()
        {
            using (var h = new Harness())
            {
                var grid = h.Get<DataGridView>("dataGridView1");
                Assert.Equal("1.20", grid.Rows[4].Cells[2].Value);
                // Two Add presses with column 2 selected raise its cells by 0.01 each, 1.20 to
                // 1.22; after buttonRecordMAP the saved row 15 must hold 62 in column 2 while
                // columns 1 and 3 keep 60, so only the selected column changes.
                grid.Columns[2].Selected = true;
                h.Call("dataGridView1_KeyDown", grid, new KeyEventArgs(Keys.Add));
                h.Call("dataGridView1_KeyDown", grid, new KeyEventArgs(Keys.Add));
                Assert.Equal("1.22", grid.Rows[4].Cells[2].Value);
                h.Click("buttonRecordMAP");
                Assert.True(h.Until(() => File.Exists(h.StateFile) && Map(h, 15, 2) == 62, 3));
                Assert.Equal(60, Map(h, 15, 1));
                Assert.Equal(60, Map(h, 15, 3));
            }
        }

        [Fact]
        public void CalculateFillsTheMapFromTheFactors()
        {
            using (var h = new Harness())
            {
                // Only factor 0 changes, to 1.50 (code 90); after buttonCalculateMAP row 0 must
                // hold 93, 90 and 94 at columns 0, 4 and 11 and row 1 column 0 must hold 62, and
                // the grid shows 94 back as 1.54.
                h.Get<NumericUpDown[]>("numericUpDownArr")[0].Value = 1.50m;
                h.Click("buttonCalculateMAP");
                Assert.True(h.Until(() => File.Exists(h.StateFile) && Map(h, 0, 11) == 94, 5));
                Assert.Equal(90, Map(h, 0, 4));
                Assert.Equal(93, Map(h, 0, 0));
                Assert.Equal(62, Map(h, 1, 0));
                Assert.Equal("1.54", h.Get<DataGridView>("dataGridView1").Rows[0].Cells[11].Value);
            }
        }

        [Fact]
        public void AutoTuningRunEndsWithTheEnginesFactors()
        {
            using (var h = new Harness("--rpm 2500 --temp 80"))
            {
                h.Click("buttonSAutoTuning");
                Assert.True(h.Until(() => h.Get<Button>("buttonATNext").Visible, 10));
                h.Pump(1);
                h.Click("buttonATNext");
                h.Pump(0.5);
                h.Click("buttonATNext");
                Assert.True(h.Until(() => h.Get<Label>("labelKoef2").Text == "OK", 40), h.Get<Label>("labelKoef2").Text);
                // The run must leave 65 + medium[i] in Ee(0x20 + i) for each slot, e.g. 75 for
                // slot 0 and 64 for slot 15.
                var medium = new[] {10, 8, 7, 6, 5, 4, 3, 2, 1, 1, 0, 0, 0, 0, -1, -1};
                Assert.True(h.Until(() => Enumerable.Range(0, 16).All(i => h.Ee(0x20 + i) == 65 + medium[i]), 3));
                Assert.Equal("Start", h.Get<Button>("buttonSAutoTuning").Text);
                Assert.True(h.Until(() => h.Get<Label>("labelCurrFuel").Text == "Petrol", 3));
            }
        }

        [Fact]
        public void RunWithoutPowerChosenStops()
        {
            // Starts from 256 zero bytes with two set, given to the harness as JSON "eeprom"; the
            // run must stop at once with the power prompt, keep the button at Start and Alg_Step
            // at 0.
            var eeprom = Enumerable.Repeat(0, 256).ToArray();
            eeprom[0x09] = 0xFF;
            eeprom[0x0A] = 1;
            using (var h = new Harness("", "{\"eeprom\": [" + string.Join(",", eeprom) + "]}"))
            {
                h.Click("buttonSAutoTuning");
                Assert.True(h.Until(() => h.Get<Label>("labelKoef2").Text == "Choose the engine power", 3));
                Assert.Equal("Start", h.Get<Button>("buttonSAutoTuning").Text);
                Assert.Equal(0, h.Get<int>("Alg_Step"));
            }
        }
    }

    /// <summary>The rules under the factors and the auto-tuning, on a main window with no ECU.</summary>
    public class TuningRuleTests : IDisposable
    {
        private readonly Harness h = new Harness(null);

        public TuningRuleTests()
        {
            h.Form = new Form1();
            h.Form.Show();
        }

        [Fact]
        public void CodeScaleClampsAtItsEnds()
        {
            // At the ends, 0.3 clamps to 0 and 2.6 clamps to 191, which HextoOne reads back as
            // 1.00 + (191 − 40) × 0.01 = 2.51.
            Assert.Equal((byte) 0, h.Call("OnetoHex", 0.3m));
            Assert.Equal((byte) 40, h.Call("OnetoHex", 1.00m));
            Assert.Equal((byte) 41, h.Call("OnetoHex", 1.01m));
            Assert.Equal((byte) 191, h.Call("OnetoHex", 2.6m));
            Assert.Equal(2.51f, (float) h.Call("HextoOne", (byte) 191), 3);
        }

        /// <summary>
        /// Sets power, cylinders, RPM2 and rail through the controls, fixes the injector and range
        /// fields, pins slot 4 of akoefWork to 60 (1.20), then rebuilds the 16-slot curve with
        /// MakeCurve.
        /// </summary>
        private void Curve(int power, int cylinders, bool rpm2, int rail)
        {
            h.Get<ComboBox>("comboBoxPower").SelectedIndex = power;
            h.Get<ComboBox>("comboBoxCyl").SelectedIndex = cylinders;
            h.Get<CheckBox>("checkBoxRPM2").Checked = rpm2;
            h.Get<ComboBox>("comboBoxRail").SelectedIndex = rail;
            h.Set("Benzin_CK", (byte) 4);
            h.Set("MinPetrolTime", 2.5f);
            h.Set("MaxPetrolTime", 8f);
            h.Set("LowRange", 2f);
            h.Set("HighRange", 18f);
            h.Get<byte[]>("akoefWork")[4] = 60;
            h.Call("MakeCurve");
        }

        [Fact]
        public void CurveFollowsPowerPerCylinderRpm2AndDelta()
        {
            var factors = h.Get<byte[]>("akoefWork");
            // Slot 4 keeps its 60 in every case while the other slots fall from slot 0 to slot 15;
            // power 0 starts at 68, power 2 at 65.
            Curve(0, 1, false, 0);
            Assert.Equal(new byte[] {68, 66, 64, 62, 60, 59, 58, 57, 56, 55, 55, 54, 54, 54, 54, 54}, factors);
            Assert.Equal("OK", h.Get<Label>("labelKoef2").Text);
            Curve(2, 1, false, 0);
            Assert.Equal(new byte[] {66, 64, 63, 62, 61, 60, 59, 58, 57, 57, 56, 56, 56, 56, 55, 55}.Select(b => (byte) (b - 1)).ToArray(), factors);
            Curve(6, 0, false, 0);
            Assert.Equal(63, factors[0]);
            // checkBoxRPM2 alone leaves slot 0 at 65, while rail index 7 widens the curve to 68
            // and 52 at its ends, with control 4 still at 1.2.
            Curve(2, 1, true, 0);
            Assert.Equal(65, factors[0]);
            Curve(2, 1, true, 7);
            Assert.Equal(68, factors[0]);
            Assert.Equal(52, factors[15]);
            Assert.Equal(1.2m, h.Get<NumericUpDown[]>("numericUpDownArr")[4].Value);
        }

        [Fact]
        public void CurveWarnsOutsideTheInjectorRange()
        {
            // LowRange 3.5 makes the same curve too lean; HighRange 5 with slot 4 raised to 80
            // (1.40) makes it too rich.
            Curve(2, 1, false, 0);
            h.Set("LowRange", 3.5f);
            h.Call("MakeCurve");
            Assert.Equal("Too lean", h.Get<Label>("labelKoef2").Text);
            h.Set("LowRange", 2f);
            h.Set("HighRange", 5f);
            h.Get<byte[]>("akoefWork")[4] = 80;
            h.Call("MakeCurve");
            Assert.Equal("Too rich", h.Get<Label>("labelKoef2").Text);
        }

        private void Step(int step, ushort petrol = 160, int rpm = 2000)
        {
            h.Set("Alg_Step", step);
            h.Set("InjBenzin", petrol);
            h.Set("RPM", rpm);
            h.Call("Auto_Alg");
        }

        [Fact]
        public void RunAbortsOnEachStopCondition()
        {
            h.Set("BrCyl", 0);
            // With BrCyl 0 the cylinder message comes first; with cylinders and power set,
            // TempTemp 40 stops step 1. TempTemp stays 40 for the step-6 cases, yet they report
            // RPM, petrol and timeout, and a zero Alg_Timeout puts Alg_Step back to 0.
            Step(1);
            Assert.Equal("Choose the cylinders", h.Get<Label>("labelKoef2").Text);
            h.Set("BrCyl", 4);
            h.Set("FL_PowerSelect", true);
            h.Set("TempTemp", 40);
            Step(1);
            Assert.Equal("Engine not warm", h.Get<Label>("labelKoef2").Text);
            h.Set("Alg_Timeout", 30);
            Step(6, rpm: 400);
            Assert.Equal("RPM too low", h.Get<Label>("labelKoef2").Text);
            Step(6, 0);
            Assert.Equal("No petrol signal", h.Get<Label>("labelKoef2").Text);
            h.Set("Alg_Timeout", 0);
            Step(6);
            Assert.Equal("Timeout", h.Get<Label>("labelKoef2").Text);
            Assert.Equal(0, h.Get<int>("Alg_Step"));
        }

        [Fact]
        public void CoarseStepClampsTheNewFactor()
        {
            var factors = h.Get<byte[]>("akoefWork");
            // The same inputs run twice give 80 and then 190 (just under the 191 top), both copied
            // to slot 9, so state left by the first call matters; from slot 8 at 40 with
            // BenzinT_Old 200 the results are 50, then 40.
            h.Set("FL_Fuel", true);
            h.Set("Retries25", 1);
            h.Set("Retries10", 1);
            foreach (var expected in new byte[] {80, 190})
            {
                factors[8] = 100;
                h.Set("Alg_Timeout", 30);
                h.Set("Alg_Delay", 0);
                h.Set("BenzinT_Old", (ushort) 50);
                Step(5, 150);
                Assert.Equal(expected, factors[8]);
                Assert.Equal(expected, factors[9]);
            }
            foreach (var expected in new byte[] {50, 40})
            {
                factors[8] = 40;
                h.Set("Alg_Timeout", 30);
                h.Set("Alg_Delay", 0);
                h.Set("BenzinT_Old", (ushort) 200);
                Step(5, 150);
                Assert.Equal(expected, factors[8]);
            }
        }

        public void Dispose()
        {
            h.Dispose();
        }
    }
}
