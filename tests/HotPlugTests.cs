using System;
using System.Drawing;
using System.Reflection;
using Xunit;

namespace ADRF6820.Tests
{
    public class HotPlugTests
    {
        [Fact]
        public void UnpluggingTurnsTheStatusYellowAndPluggingInLoadsTheFirmware()
        {
            Bench.Prepare(null);
            Bench.Window(() =>
            {
                Form1 form = Bench.Form;
                Bench.Plug("0x21:0x0001");
                // WaitFor pumps the message loop, which the polling timer needs in order to tick.
                Assert.True(Bench.WaitFor(() => form.textBox_usb_connected.BackColor == Color.Green));
                Assert.Equal("FX2 USB device found, connected", form.textBox_usb_connected.Text);
                Assert.Equal(".hex file successfully loaded", form.textBox_hex_file_loaded.Text);
                form.textbox_Address.Text = "48";
                form.textbox_write_Data.Text = "5";
                form.button_write.PerformClick();
                Assert.Equal(5, Bench.Register(48));

                Bench.Unplug();
                Assert.True(Bench.WaitFor(() => form.textBox_usb_connected.BackColor == Color.Yellow));
                Assert.Equal("FX2 USB device disconnected", form.textBox_usb_connected.Text);
                Assert.Equal(".hex file is unloaded", form.textBox_hex_file_loaded.Text);
                Assert.Equal(Color.Yellow, form.textBox_hex_file_loaded.BackColor);

                // Another device on the same driver is attached: the board is still not there.
                typeof(Program).GetMethod("usbDevices_DeviceAttached", BindingFlags.NonPublic | BindingFlags.Static)
                    .Invoke(null, new object[] { null, EventArgs.Empty });
                // The handler ran while no board file was present, and the status text did not
                // change.
                Assert.Equal("FX2 USB device disconnected", form.textBox_usb_connected.Text);
                // Writing with no board attached must not throw, because Window rethrows anything
                // the body raises.
                form.button_write.PerformClick();
            });
        }
    }
}
