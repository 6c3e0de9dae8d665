/*
 * Tests the firmware update path: Frw codes a plain image into a .frw file, and Upload feeds it
 * through the Update tab and waits for the status label. The tests cover an accepted file, a file
 * for another unit and a corrupted file. The last test drives block acknowledgements directly
 * through a Pty after setting the form's pointer fields.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Valsara.Tests
{
    public class UpdateTests
    {
        /// <summary>A .frw file: the body coded with the seed, then a 16-byte trailer with the sum check and the unit type.</summary>
        public static byte[] Frw(byte[] image, byte seed, byte unit)
        {
            // The 16-byte trailer holds four bytes of check value and one unit byte, and the other
            // eleven stay zero.
            var file = new byte[image.Length + 16];
            byte key = seed;
            uint sum = 0;
            for (int i = 0; i < image.Length; i++)
            {
                // The sum is an int and the cast keeps its low byte. With seed 0x3C and image[0] =
                // 0x55, the sum is 0x91, and 0x91 ^ 0xAA gives 0x3B.
                file[i] = (byte) ((image[i] + key) ^ 0xAA);
                // The key wraps at 256, so with seed 0x3C it runs 0x3C, 0x78, 0xB4, 0xF0, 0x2C and
                // so on.
                key += seed;
                // The check sums the plain bytes, not the coded ones, and wraps as a uint.
                sum += image[i];
            }
            // An empty image has a sum of 0, which is stored as 0xFFFFFFFA in BitConverter's byte
            // order.
            BitConverter.GetBytes(~sum - 5).CopyTo(file, image.Length);
            file[image.Length + 4] = unit;
            return file;
        }

        /// <summary>
        /// 3000 bytes stepping by 7 from 0x55, so their hex form is exactly 6000 characters.
        /// </summary>
        private static readonly byte[] Image = Enumerable.Range(0, 3000).Select(i => (byte) (i*7 + 0x55)).ToArray();

        /// <summary>Uploads the file through the Update tab; the port must stay the same meanwhile.</summary>
        private static string Upload(Harness h, byte[] file)
        {
            string path = Path.Combine(Path.GetTempPath(), "unit.frw");
            File.WriteAllBytes(path, file);
            // The port and its name are captured before the click so the wait can notice if they
            // change.
            var port = h.Get<System.IO.Ports.SerialPort>("sp");
            string name = port.PortName;
            bool stayed = true;
            Assert.Empty(h.Dialogs(() => h.Click("buttonUpdateOpen"), path));
            // The &= carries every poll into stayed, so a single moment with the port closed or
            // renamed ends the wait and fails the assert. Otherwise it waits up to 20 for the
            // label to leave both empty and Uploading.
            h.Until(() => !(stayed &= port.IsOpen && port.PortName == name) || h.Get<Label>("labelUpdate").Text != "" && h.Get<Label>("labelUpdate").Text != "Uploading", 20);
            Assert.True(stayed, "the port changed during the update");
            return h.Get<Label>("labelUpdate").Text;
        }

        [Fact]
        public void GoodFirmwareUploadsAndVerifies()
        {
            using (var h = new Harness())
            {
                Assert.Equal("Update done", Upload(h, Frw(Image, 0x3C, 7)));
                Assert.True(h.Get<ProgressBar>("progressBarBoot").Value > 0);
                // firmware is a lowercase hex string, and its first 6000 characters are the 3000
                // image bytes at two characters per byte.
                var written = ((string) h.State()["firmware"]).Substring(0, 6000);
                Assert.Equal(BitConverter.ToString(Image).Replace("-", "").ToLower(), written);
                Assert.True(h.Until(() => h.Get<int>("Cnt_Comm") < 5, 3), "normal work resumed");
            }
        }

        [Fact]
        public void FirmwareForAnotherUnitIsRefused()
        {
            using (var h = new Harness())
            {
                // The same image passes with unit 7 but is refused with unit 9.
                Assert.Equal("Wrong firmware for this unit", Upload(h, Frw(Image, 0x3C, 9)));
                // Nothing may be stored: either no state file exists or firmware is empty.
                Assert.False(File.Exists(h.StateFile) && (string) h.State()["firmware"] != "");
            }
        }

        [Fact]
        public void CorruptedFirmwareFileIsRefused()
        {
            var file = Frw(Image, 0x3C, 7);
            // Flipping one bit changes the decoded byte, so the trailer's sum check no longer
            // matches.
            file[100] ^= 1;
            using (var h = new Harness())
                Assert.Equal("Firmware file corrupted", Upload(h, file));
        }

        [Fact]
        public void BlockAckWithTheWrongAddressIsNotTaken()
        {
            using (var h = new Harness(null))
            {
                // The form is created here and assigned before the Pty attaches to the harness.
                h.Form = new Form1();
                using (var pty = new Pty(h))
                {
                    h.Set("Code1", (byte) 3);
                    h.Set("Code2", (byte) 0x41);
                    h.Set("EndPtr", 300);
                    h.Set("CurPtr", 64);
                    // This acknowledgement carries 0x80 while CurPtr is 0x40, so CurPtr stays at
                    // 64 and nothing is sent.
                    pty.Packet(0xF0, 0x08 ^ 0x41, 0x80 ^ 0x44);
                    Assert.Equal(64, h.Get<int>("CurPtr"));
                    Assert.Empty(pty.Read());
                    // This one carries 0x40, matching CurPtr, so CurPtr steps from 64 to 128 and
                    // the next block goes out.
                    pty.Packet(0xF0, 0x08 ^ 0x41, 0x40 ^ 0x44);
                    Assert.Equal(128, h.Get<int>("CurPtr"));
                    byte[] block = pty.Read();
                    // After the first byte, the block carries the same two coded bytes, now
                    // holding 0x80, the new CurPtr.
                    Assert.Equal(new byte[] {0x70, 66, 0x08 ^ 0x41, 0x80 ^ 0x44}, block.Skip(1).Take(4));
                }
            }
        }
    }
}
