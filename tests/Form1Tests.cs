/*
 * Tests Form1 two ways: running Main on its own thread to check the shown window and that closing
 * it ends the program, and driving the button directly to check address conversion and bad input.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication1.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void MainOpensForm1WithItsArtAndEndsWhenItCloses()
        {
            // Main blocks in its message loop, so it runs on a separate STA thread, which Windows
            // Forms requires.
            var program = new Thread(() => WindowsApplication1.My.MyApplication.Main(new string[0]));
            program.SetApartmentState(ApartmentState.STA);
            program.Start();

            Form1 form = null;
            // Polls at most 200 times, 100 ms apart, about 20 seconds, for a Form1 whose handle
            // exists.
            for (int waited = 0; form == null && waited < 200; waited++)
            {
                Thread.Sleep(100);
                form = Application.OpenForms.OfType<Form1>().FirstOrDefault(f => f.IsHandleCreated);
            }
            Assert.NotNull(form);
            // Controls belong to the program thread, so the checks and Close run there through
            // Invoke.
            form.Invoke(new Action(() =>
            {
                Assert.Equal("触控屏地址计算工具", form.Text);
                Assert.Equal(new System.Drawing.Size(435, 314), form.PictureBox1.Image.Size);
                Assert.Equal(new System.Drawing.Size(576, 102), form.PictureBox2.Image.Size);
                Assert.Equal(32, form.Icon.Width);
                form.Close();
            }));
            Assert.True(program.Join(10000), "the program did not end after its main form closed");
        }

        [Fact]
        public void StartButtonTurnsBinAddressIntoScreenAddress()
        {
            Form1 form = WindowsApplication1.My.MyProject.Forms.Form1;
            form.Show();
            form.TextBox1.Text = "1A0";
            form.Button1.PerformClick();
            Assert.Equal("10D0", form.TextBox2.Text);

            form.TextBox1.Text = "XYZ";
            var closeMessage = new System.Windows.Forms.Timer { Interval = 200 };
            // If the click opens another form and waits on it, this timer closes every form except
            // Form1 so PerformClick can return.
            closeMessage.Tick += (s, e) => Application.OpenForms.OfType<Form>().Where(f => f != form).ToList().ForEach(f => f.Close());
            closeMessage.Start();
            form.Button1.PerformClick();
            closeMessage.Stop();
            // Invalid input must leave the previous result unchanged.
            Assert.Equal("10D0", form.TextBox2.Text);
            form.Close();
        }
    }
}
