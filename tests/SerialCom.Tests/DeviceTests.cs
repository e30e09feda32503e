/*
 * Runs Converter_Form against a simulated device. Device starts stubs/device.py with python3,
 * points it at the PortName path from App.config, and waits for that path to appear. Each test
 * opens a Device with using before the form, so the stub is live when Btn_Connect is pressed.
 * After the form is disposed, the stub is killed and its link file deleted. Connection state is
 * read from the connect button's image, compared by its top-left pixel with the project's
 * resources, and from the version box, message label and existing-EDID label.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SerialCom.Tests
{
    /// <summary>
    /// stubs/device.py at the PortName of this project's App.config, for one test.
    /// </summary>
    public sealed class Device : IDisposable
    {
        /// <summary>
        /// Set once when Device is first used, and shared with DeviceTests for the display.bin
        /// path.
        /// </summary>
        public static readonly string Stubs = FindStubs();
        readonly Process process;

        static string FindStubs()
        {
            // Climbs from the test binaries' folder one parent at a time until it reaches a folder
            // that holds stubs.
            var folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(folder, "stubs"))) folder = Path.GetDirectoryName(folder.TrimEnd('/'));
            return Path.Combine(folder, "stubs");
        }

        public Device(string arguments = "")
        {
            var link = ConfigurationManager.AppSettings["PortName"];
            // The stub gets --link with the configured port path, plus any extra arguments such as
            // --version or --display; its output is redirected, not shown.
            process = Process.Start(new ProcessStartInfo("python3", Path.Combine(Stubs, "device.py") + " --link " + link + " " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // Polls every 50 ms for the link path to appear, and stops waiting after 10 seconds
            // either way.
            var clock = Stopwatch.StartNew();
            while (!File.Exists(link) && clock.Elapsed < TimeSpan.FromSeconds(10)) Thread.Sleep(50);
        }

        public void Dispose()
        {
            // Kill and then WaitForExit, so the process is gone before the link path is deleted
            // and the next test starts its own stub.
            process.Kill();
            process.WaitForExit();
            File.Delete(ConfigurationManager.AppSettings["PortName"]);
        }
    }

    public class DeviceTests
    {
        /// <summary>
        /// display.bin sits beside device.py; tests both pass it to the stub and read its bytes
        /// directly.
        /// </summary>
        static readonly string Display = Path.Combine(Device.Stubs, "display.bin");

        static Converter_Form Connected()
        {
            var form = Reach.Open();
            // Pressed once; whether this connects depends on a Device having been started first.
            form.Press("Btn_Connect");
            return form;
        }

        static string Message(Converter_Form form)
        {
            return form.Get<Label>("LB_Message").Text;
        }

        static Color Shown(Image image)
        {
            // Images are compared by their top-left pixel alone.
            return ((Bitmap)image).GetPixel(0, 0);
        }

        static Color Resource(string name)
        {
            var resources = typeof(Converter_Form).Assembly.GetType("SerialCom.Properties.Resources");
            // Resources is reached by name, and its properties are non-public and static, so
            // reflection with those flags is needed.
            return Shown((Image)resources.GetProperty(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
        }

        [Fact]
        public void Connect_shows_the_version_and_the_devices_EDID_and_a_second_click_disconnects()
        {
            using (new Device("--version 2.4.1"))
            using (var form = Connected())
            {
                Assert.Equal("2.4.1", form.Get<TextBox>("TB_FWVersion").Text);
                Assert.Equal(Resource("CONNECTED"), Shown(form.Get<Button>("Btn_Connect").Image));
                Assert.Equal("Existing EDID: 3840x2160", Existing(form));
                Assert.Contains("Connected", Message(form));

                // A second press on the same button disconnects, clearing the version and
                // restoring the disconnected image.
                form.Press("Btn_Connect");
                Assert.Equal("", form.Get<TextBox>("TB_FWVersion").Text);
                Assert.Equal(Resource("DISCONNECTED"), Shown(form.Get<Button>("Btn_Connect").Image));
            }
        }

        [Fact]
        public void Connect_with_no_device_says_so_and_stays_disconnected()
        {
            // No Device is started, so the connect finds nothing.
            using (var form = Connected())
            {
                Assert.Contains("not found", Message(form));
                Assert.Equal("", form.Get<TextBox>("TB_FWVersion").Text);
                Assert.Equal(Resource("DISCONNECTED"), Shown(form.Get<Button>("Btn_Connect").Image));
                // Refresh while disconnected must still leave a message containing Connect.
                form.Press("Btn_Refresh");
                Assert.Contains("Connect", Message(form));
            }
        }

        [Fact]
        public void Apply_sets_the_chosen_preset_and_shows_it()
        {
            using (new Device())
            using (var form = Connected())
            {
                // Btn_EDID3 only picks a preset and names it in the message; the device's EDID
                // changes only once Btn_Apply sends it.
                form.Press("Btn_EDID3");
                Assert.Contains("1920x1200@60Hz", Message(form));
                form.Press("Btn_Apply");
                Assert.Equal("Existing EDID: 1920x1200", Existing(form));
            }
        }

        [Fact]
        public void Apply_with_no_preset_chosen_sends_nothing()
        {
            using (new Device())
            using (var form = Connected())
            {
                // Apply is pressed with no preset chosen, so the device must keep the EDID the
                // stub starts with, 3840x2160.
                form.Press("Btn_Apply");
                Assert.Contains("Choose", Message(form));
                Assert.Equal("Existing EDID: 3840x2160", Existing(form));
            }
        }

        static Converter_Form ConnectedOnLoadPanel()
        {
            // Connects first, then opens the Load File panel through Advance, in that order.
            var form = Connected();
            form.Press("Btn_Advance");
            form.Press("Btn_LoadFile");
            return form;
        }

        [Fact]
        public void Read_EDID_from_display_explains_it_as_a_loaded_file()
        {
            using (new Device("--display " + Display))
            using (var form = ConnectedOnLoadPanel())
            {
                form.Press("Btn_ReadEDID");
                // The bytes read from the device must equal display.bin exactly, and the report
                // and hex view are then built as for a loaded file.
                Assert.Equal(File.ReadAllBytes(Display), form.Get<byte[]>("edid"));
                var report = form.Get<TextBox>("textBox_Description").Text;
                Assert.Contains("Monitor Name: Display 1", report);
                Assert.Equal(2, report.Occurrences("(true)"));
                Assert.StartsWith("00 FF FF FF FF FF FF 00", form.Get<TextBox>("textBox_EDIDHEX").Text);
            }
        }

        /// <summary>Loads file as Load EDID file does, writes it and returns the message.</summary>
        static string Write(Converter_Form form, string file)
        {
            form.Call("LoadEDIDFile", file);
            form.Press("Btn_WriteEDID");
            return Message(form);
        }

        /// <summary>The device's EDID as Refresh on the Edit EDID panel shows it.</summary>
        static string Refreshed(Converter_Form form)
        {
            form.Press("Btn_EditEDID");
            form.Press("Btn_Refresh");
            return Existing(form);
        }

        /// <summary>The label's text, once it is seen to leave Btn_Refresh free for the mouse.</summary>
        static string Existing(Converter_Form form)
        {
            var label = form.Get<Label>("LB_CurrentEDID");
            // The label must end at or left of the refresh button's left edge; the failure message
            // names the text that overflowed.
            Assert.True(label.Right <= form.Get<Button>("Btn_Refresh").Left, label.Text + " covers Btn_Refresh");
            return label.Text;
        }

        [Fact]
        public void Write_EDID_into_device_makes_it_the_devices_user_EDID()
        {
            using (new Device())
            using (var form = ConnectedOnLoadPanel())
            {
                Assert.Contains("written", Write(form, Display));
                Assert.Equal("Existing EDID: User", Refreshed(form));
            }
        }

        [Fact]
        public void Write_of_a_damaged_EDID_is_refused()
        {
            var damaged = Path.GetTempFileName();
            var bytes = File.ReadAllBytes(Display);
            // Raises the base block's checksum byte by one, so the block's sum no longer comes to
            // zero.
            bytes[127]++;
            File.WriteAllBytes(damaged, bytes);
            using (new Device())
            using (var form = ConnectedOnLoadPanel())
            {
                Assert.Contains("refused", Write(form, damaged));
                // After the refusal, the device must still hold its starting EDID.
                Assert.Equal("Existing EDID: 3840x2160", Refreshed(form));
            }
        }

        [Fact]
        public void Firmware_update_sends_the_file_and_shows_the_version()
        {
            var image = Path.GetTempFileName();
            // Any three bytes serve as the image; the version expected afterwards is the one the
            // stub was started with.
            File.WriteAllBytes(image, new byte[] { 0x12, 0x34, 0x56 });
            using (new Device("--version 3.0.0"))
            using (var form = Connected())
            {
                // Cleared first, so the 3.0.0 seen afterwards must come from the update and not
                // from connecting.
                form.Get<TextBox>("TB_FWVersion").Text = "";
                form.Call("UpdateFirmware", image);
                Assert.Contains("updated", Message(form));
                Assert.Equal("3.0.0", form.Get<TextBox>("TB_FWVersion").Text);
            }
        }
    }
}
