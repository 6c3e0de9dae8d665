/*
 * Checks that the main window builds its layout: opening Form1 gives eight top-level tabs with
 * tabPage4 fourth, and the live-view and status picture boxes hold images of fixed sizes.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Valsara.Tests
{
    public class FormTests
    {
        [Fact]
        public void MainWindowOpensWithItsTabsAndImages()
        {
            using (var form = new Form1())
            {
                form.Show();
                // Lets queued window messages run before the checks read the controls.
                Application.DoEvents();
                var tabs = (TabControl) form.Controls["tabControl1"];
                Assert.Equal(8, tabs.TabPages.Count);
                Assert.Equal("tabPage4", tabs.TabPages[3].Name);
                var live = form.Controls["groupBox1"].Controls;
                Assert.Equal(new Size(300, 182), ((PictureBox) live["pictureBoxLambda"]).Image.Size);
                Assert.Equal(new Size(182, 182), ((PictureBox) live["pictureBoxRPM"]).Image.Size);
                Assert.Equal(new Size(24, 24), ((PictureBox) form.Controls["groupBox3"].Controls["pictureBoxComm"]).Image.Size);
            }
        }
    }
}
