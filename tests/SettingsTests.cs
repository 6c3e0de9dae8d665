/*
 * Drives the main settings form through a Harness by setting controls, clicking buttons and
 * loading client and vehicle files. It then checks what reaches the unit's state file and the
 * values read through Ee, and what the controls show afterwards. Each test opens its own Harness
 * in a using block, so every test starts from a fresh form and state. Writes reach the state file
 * after a delay, so each check polls through Until with a limit instead of asserting at once. Load
 * tests write a file built by ClientFile to the temp folder, and Dialogs answers the open dialog
 * with that path and returns the messages shown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Valsara.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// True only when the state file exists and the entry under key, converted to int, equals
        /// value. The &amp;&amp; stops State() from being read before the first write, which
        /// matters inside Until polls.
        /// </summary>
        private static bool Holds(Harness h, string key, int value)
        {
            return File.Exists(h.StateFile) && Convert.ToInt32(h.State()[key]) == value;
        }

        [Fact]
        public void ControlsChangeWhatTheEcuHoldsAndReadBack()
        {
            using (var h = new Harness())
            {
                // Every control is set before anything is asserted, so the single Until below has
                // to see all of these writes together.
                h.Get<TrackBar>("trackBarDcold").Value = 45;
                h.Get<TrackBar>("trackBarRPMGtoP").Value = 30;
                h.Get<NumericUpDown>("numericUpDownPPH").Value = 5;
                h.Get<CheckBox>("checkBoxTogether").Checked = true;
                // The button toggles, and the checks below expect its text to become Level sensor
                // and the cable entry to hold 2.
                h.Click("cButtonUsingCable");
                h.Get<ComboBox>("comboBoxPower").SelectedIndex = 4;
                h.Get<ComboBox>("comboBoxSensorLevel").SelectedIndex = 5;
                h.Get<TrackBar>("trackBarTempSwitch").Value = 50;
                h.Get<TrackBar>("trackBarSelfCleaning").Value = 9;
                // Polls with a limit of 5 until every write shows at the same time. service and
                // level are object arrays, so service is checked at index 3, where the
                // self-cleaning value 9 lands. level is compared element by element with
                // SequenceEqual.
                Assert.True(h.Until(() => File.Exists(h.StateFile) && h.Ee(0x32) == 45 && Holds(h, "rpm_gtop", 2343750/3000)
                                          && Holds(h, "pph", 5) && Holds(h, "together", 2) && Holds(h, "cable", 2) && h.Ee(0x09) == 4
                                          && ((object[]) h.State()["service"])[3].Equals(9) && ((object[]) h.State()["level"]).SequenceEqual(new object[] {4, 181, 102, 59, 15}), 5));
                Assert.Equal("Level sensor", h.Get<Button>("cButtonUsingCable").Text);
                // Reopen rebuilds the form, so the asserts below prove the values are read back
                // rather than kept in the old controls.
                h.Reopen();
                Assert.Equal(45, h.Get<TrackBar>("trackBarDcold").Value);
                Assert.Equal(50, h.Get<TrackBar>("trackBarTempSwitch").Value);
                Assert.Equal(5, h.Get<NumericUpDown>("numericUpDownPPH").Value);
                Assert.Equal(30, h.Get<TrackBar>("trackBarRPMGtoP").Value);
                // The power index 4 set above comes back as its display text.
                Assert.Equal("220 HP", h.Get<ComboBox>("comboBoxPower").Text);
            }
        }

        [Fact]
        public void NotStoredValuesAreWrittenAndShownOff()
        {
            using (var h = new Harness())
            {
                // These positions are expected to be sent as all-ones for the field's width, 0xFF
                // for time_cyl and 0xFFFF for rpm_gtop_idle, and their labels read Off.
                h.Get<TrackBar>("trackBarTimeCyl").Value = 21;
                h.Get<TrackBar>("trackBarRPMGtoPIdle").Value = 16;
                Assert.True(h.Until(() => Holds(h, "time_cyl", 0xFF) && Holds(h, "rpm_gtop_idle", 0xFFFF), 5));
                Assert.Equal("Off", h.Get<Label>("labelTimeCyl").Text);
                Assert.Equal("Off", h.Get<Label>("labelRPMGtoPIdle").Text);
            }
        }

        [Fact]
        public void RestoreDefaultsWritesTheDefaults()
        {
            using (var h = new Harness())
            {
                h.Click("buttonDefault");
                // Restoring defaults gets a longer limit of 10.
                Assert.True(h.Until(() => File.Exists(h.StateFile) && Holds(h, "start_pulse", 0x4A) && Holds(h, "ign_gas", 0), 10));
                var state = h.State();
                // map is a jagged object array, and every code in every row must be 40.
                Assert.All(((object[]) state["map"]).Cast<object[]>().SelectMany(row => row), code => Assert.Equal(40, code));
                Assert.Equal(new object[] {1, 0x13, 0x2A, 0x43, 0x54}, (object[]) state["level"]);
                Assert.Equal(3, state["press_sensor"]);
                Assert.Equal(0xFFFF, state["rpm_ptog"]);
                Assert.Equal(new object[] {0, 0, 0, 0}, (object[]) state["service"]);
                // The form must report connected again and the seconds label must reset before the
                // test ends.
                Assert.True(h.Until(() => h.Get<bool>("FL_Connected") && h.Get<Label>("labelSecPPH").Text == "0 sec", 10));
            }
        }

        /// <summary>
        /// Builds a 54-line client file: nine settings led by dcold, sixteen numbers 70 to 85,
        /// thirteen text fields, then sixteen map rows. The vehicle test depends on this exact line
        /// layout.
        /// </summary>
        private static string[] ClientFile(int dcold)
        {
            var lines = new List<string> {Convert.ToString(dcold), "33", "50", "40", "1", "0", "3", "2", "2"};
            lines.AddRange(Enumerable.Range(0, 16).Select(i => Convert.ToString(70 + i)));
            // The date is formatted with the current culture's short pattern, so the file matches
            // what the form parses on the same machine.
            lines.AddRange(new[] {"Lada", "Niva", "1.7i", "2005", "2.0", "BRC", "MATRIX", "Ivan Petrov", "CA1234", "E55", "120000", new DateTime(2026, 3, 1).ToString("d"), "serviced"});
            // Row r holds the code 0x50+r as two hex digits repeated twelve times. Row 0 is "50"
            // twelve times, and row 15 is "5F" twelve times.
            lines.AddRange(Enumerable.Range(0, 16).Select(row => string.Concat(Enumerable.Repeat((0x50 + row).ToString("X2"), 12))));
            return lines.ToArray();
        }

        [Fact]
        public void ClientFileFillsTheControlsAndLoadsToTheEcu()
        {
            using (var h = new Harness())
            {
                string file = Path.Combine(Path.GetTempPath(), "client.cnt");
                File.WriteAllLines(file, ClientFile(25));
                // An empty result means no message box appeared while loading.
                Assert.Empty(h.Dialogs(() => h.Click("buttonLoadCD"), file));
                Assert.Equal(25, h.Get<TrackBar>("trackBarDcold").Value);
                Assert.Equal("Ivan Petrov", h.Get<TextBox>("textBoxCustomerName").Text);
                Assert.Equal("MATRIX", h.Get<ComboBox>("comboBoxRail").Text);
                Assert.Equal(1.30m, h.Get<NumericUpDown[]>("numericUpDownArr")[0].Value);
                Assert.Equal(new[] {2}, h.Get<CheckedListBox>("checkedListBox4").CheckedIndices.Cast<int>());
                Assert.True(h.Get<Button>("buttonLoadECU").Visible, "Load to ECU hidden");
                // The click and the wait run inside Dialogs so that the Data loaded message raised
                // after writing is captured, and Pump(1) lets the form show it.
                var shown = h.Dialogs(() =>
                {
                    h.Click("buttonLoadECU");
                    h.Until(() => File.Exists(h.StateFile) && h.Ee(0x2F) == 85 && h.Ee(0x0A) == 2, 5);
                    h.Pump(1);
                });
                Assert.Equal(new[] {"Data loaded"}, shown);
                Assert.Equal(2, h.Ee(0x1F));
                // Cell 0 of map row 15 is 0x5F, the 0x50+15 code that ClientFile wrote into the
                // last row.
                Assert.Equal(0x5F, ((object[]) ((object[]) h.State()["map"])[15])[0]);
            }
        }

        [Fact]
        public void VehicleFileFillsTheControls()
        {
            using (var h = new Harness())
            {
                string file = Path.Combine(Path.GetTempPath(), "car.lpg");
                File.WriteAllLines(file, ClientFile(25).Take(32).Concat(ClientFile(25).Skip(38)));
                Assert.Empty(h.Dialogs(() => h.Click("buttonLoadAD"), file));
                Assert.Equal("Niva", h.Get<TextBox>("textBoxModel").Text);
                Assert.Equal("BRC", h.Get<ComboBox>("comboBoxReducer").Text);
                Assert.Equal("2.0", h.Get<ComboBox>("comboBoxNozzles").Text);
                Assert.Equal("1.40", h.Get<DataGridView>("dataGridView1").Rows[0].Cells[0].Value);
            }
        }

        [Fact]
        public void FileWithAValueOutOfRangeChangesNothing()
        {
            using (var h = new Harness())
            {
                string file = Path.Combine(Path.GetTempPath(), "bad.cnt");
                // dcold 101 makes the whole file be refused. dcold keeps 20, the name stays empty
                // and Load to ECU stays hidden.
                File.WriteAllLines(file, ClientFile(101));
                Assert.Equal(new[] {"File is corrupted"}, h.Dialogs(() => h.Click("buttonLoadCD"), file));
                Assert.Equal(20, h.Get<TrackBar>("trackBarDcold").Value);
                Assert.Equal("", h.Get<TextBox>("textBoxCustomerName").Text);
                Assert.False(h.Get<Button>("buttonLoadECU").Visible);
            }
        }

        [Fact]
        public void CalculatorOpensWithTheMainWindowsChoices()
        {
            using (var h = new Harness())
            {
                // The calculator is expected to copy these choices, showing cylinder index 3 as
                // "6" and power index 0 as "60 HP".
                h.Get<ComboBox>("comboBoxCyl").SelectedIndex = 3;
                h.Get<ComboBox>("comboBoxRail").SelectedIndex = 7;
                h.Get<ComboBox>("comboBoxPower").SelectedIndex = 0;
                h.Click("buttonCalc");
                h.Pump(0.5);
                // Single throws unless exactly one calculator is open.
                var calculator = Application.OpenForms.OfType<Calculator>().Single();
                Assert.Equal("6", calculator.Controls.Find("comboBoxCylCalc", true)[0].Text);
                Assert.Equal("60 HP", calculator.Controls.Find("labelPowerCalc", true)[0].Text);
                ((Button) calculator.Controls.Find("buttonCalculate", true)[0]).PerformClick();
                Assert.Equal("Nozzle diameter: 1.5 mm", calculator.Controls.Find("labelCalc", true)[0].Text);
                // The calculator is closed here because it is found through Application.OpenForms
                // and is not the harness's form.
                calculator.Close();
            }
        }
    }
}
