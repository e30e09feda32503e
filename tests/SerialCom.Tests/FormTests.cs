/*
 * Tests Converter_Form with no device attached: the startup state, panel navigation, the message
 * timeout, the combo box helper, and loading EDID files. EdidFile writes temporary EDID files that
 * are zero except for the header, a chosen base checksum and optional extension bytes.
 * LoadEDIDFile is then called on them directly. The assembly attribute turns off parallel runs for
 * every test class here, because they share one process's forms, message loop, current directory
 * and device port path.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SerialCom.Tests
{
    public class FormTests
    {
        /// <summary>
        /// Every panel that navigation switches between; VisiblePanels lists the shown ones in this
        /// order.
        /// </summary>
        static readonly string[] Panels = { "Panel_EditEDID", "Panel_FWUpdate", "Panel_Advance", "Panel_LoadFile", "Panel_CreateEDID" };

        static string[] VisiblePanels(Converter_Form form)
        {
            return Panels.Where(p => form.Get<Panel>(p).Visible).ToArray();
        }

        [Fact]
        public void Start_shows_the_edit_panel_alone_with_nothing_recorded()
        {
            using (var form = Reach.Open())
            {
                Assert.True(form.Visible);
                Assert.Equal(new[] { "Panel_EditEDID" }, VisiblePanels(form));
                foreach (var p in Panels)
                {
                    // All panels share the Advance panel's location, so switching between them is
                    // by visibility alone.
                    Assert.Equal(form.Get<Panel>("Panel_Advance").Location, form.Get<Panel>(p).Location);
                }
                Assert.Empty(form.Get<System.Collections.Generic.List<string>>("content"));
                Assert.Equal(21, form.Get<byte[]>("m_hdtv").Length);
            }
        }

        [Fact]
        public void Navigation_shows_one_panel_at_a_time()
        {
            using (var form = Reach.Open())
            {
                // Each pair is a button and the one panel it must leave visible, pressed in order;
                // Btn_Advance appears twice, to go back from Load File before opening Create EDID.
                var steps = new[]
                {
                    new[] { "Btn_FWUpdate", "Panel_FWUpdate" },
                    new[] { "Btn_Advance", "Panel_Advance" },
                    new[] { "Btn_LoadFile", "Panel_LoadFile" },
                    new[] { "Btn_Advance", "Panel_Advance" },
                    new[] { "Btn_CreateEDID", "Panel_CreateEDID" },
                    new[] { "Btn_EditEDID", "Panel_EditEDID" },
                };
                foreach (var step in steps)
                {
                    form.Press(step[0]);
                    Assert.Equal(new[] { step[1] }, VisiblePanels(form));
                }
            }
        }

        [Fact]
        public void A_message_stays_three_seconds_from_its_last_showing()
        {
            using (var form = Reach.Open())
            {
                var label = form.Get<Label>("LB_Message");
                // Shows a message, shows another two seconds later, and expects the label to clear
                // 2.8 to 4 seconds after the second. A timer still counting from the first would
                // clear about one second after it. The 6-second cap stops the loop if the label
                // never clears.
                form.Call("Msg", "first");
                Pump(TimeSpan.FromSeconds(2));
                form.Call("Msg", "second");
                var clock = Stopwatch.StartNew();
                while (label.Text != "" && clock.Elapsed < TimeSpan.FromSeconds(6))
                {
                    Application.DoEvents();
                }
                Assert.InRange(clock.Elapsed.TotalSeconds, 2.8, 4);
            }
        }

        /// <summary>
        /// Busy-waits while pumping messages, so the form's timers keep firing during the wait.
        /// </summary>
        static void Pump(TimeSpan time)
        {
            var clock = Stopwatch.StartNew();
            while (clock.Elapsed < time)
            {
                Application.DoEvents();
            }
        }

        [Fact]
        public void Add_ComboBox_replaces_the_items_and_selects_the_first()
        {
            using (var form = Reach.Open())
            {
                var box = form.Get<ComboBox>("CB_HDTV_Freq");
                // Called twice, so the second list must replace the first instead of extending it,
                // and selection must return to the first item.
                form.Call("Add_ComboBox", box, new[] { "a", "b" });
                form.Call("Add_ComboBox", box, new[] { "c", "d", "e" });
                Assert.Equal(new object[] { "c", "d", "e" }, box.Items.Cast<object>().ToArray());
                Assert.Equal(0, box.SelectedIndex);
            }
        }

        /// <summary>An EDID of zeros but the header and any extension bytes; 0x06 makes the base block sum to 0.</summary>
        static string EdidFile(byte baseChecksum, int length = 256, byte[] extension = null)
        {
            var hex = new byte[length];
            // Bytes 1 to 6 become 0xFF and bytes 0 and 7 stay zero, giving the header 00 FF FF FF
            // FF FF FF 00.
            for (int i = 1; i < 7; i++) hex[i] = 0xFF;
            hex[127] = baseChecksum;
            // Extension bytes, when given, start at offset 128, the first byte of the second
            // block; null leaves that block all zero.
            extension?.CopyTo(hex, 128);
            var path = Path.GetTempFileName();
            File.WriteAllBytes(path, hex);
            return path;
        }

        [Fact]
        public void Load_EDID_file_shows_its_bytes_and_report()
        {
            using (var form = Reach.Open())
            {
                var path = EdidFile(0x06);
                form.Call("LoadEDIDFile", path);
                Assert.Equal(path, form.Get<TextBox>("TB_LoadEDID").Text);
                var lines = form.Get<TextBox>("textBox_EDIDHEX").Text.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(16, lines.Length);
                Assert.Equal("00 FF FF FF FF FF FF 00 00 00 00 00 00 00 00 00", lines[0]);
                Assert.Equal("00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 06", lines[7]);
                var report = form.Get<TextBox>("textBox_Description").Text;
                // One checksum line per block: the base block with 0x06, and the all-zero
                // extension, whose sum is already 0.
                Assert.Contains("Checksum: 0x06 (true)", report);
                Assert.Contains("Checksum: 0x00 (true)", report);
                Assert.Equal(File.ReadAllBytes(path), form.Get<byte[]>("edid"));
            }
        }

        [Fact]
        public void Load_EDID_file_reads_data_blocks_only_up_to_the_detailed_timings()
        {
            using (var form = Reach.Open())
            {
                // A video block with VIC 16, then at byte offset 6 a 720x480p detailed timing.
                form.Call("LoadEDIDFile", EdidFile(0x06, extension: new byte[] { 0x02, 0x03, 0x06, 0x00, 0x41, 0x10, 0x8C, 0x0A, 0xD0, 0x8A, 0x20, 0xE0, 0x2D, 0x10 }));
                var report = form.Get<TextBox>("textBox_Description").Text;
                // The VIC inside the data blocks must be reported, and the bytes from offset 6
                // must not be read as more data blocks, so no Speaker line may appear.
                Assert.Contains("1920x1080p@59.94(60)Hz 16:9", report);
                Assert.DoesNotContain("Speaker", report);
            }
        }

        [Fact]
        public void Load_EDID_file_reports_a_damaged_checksum()
        {
            using (var form = Reach.Open())
            {
                form.Call("LoadEDIDFile", EdidFile(0x07));
                var report = form.Get<TextBox>("textBox_Description").Text;
                // A checksum one too high is reported as false, along with the value that would
                // make the sum 0; the extension's line is unaffected.
                Assert.Contains("Checksum: 0x07 (false, true: 0x06)", report);
                Assert.Contains("Checksum: 0x00 (true)", report);
            }
        }

        [Fact]
        public void Load_EDID_file_of_another_length_changes_nothing()
        {
            using (var form = Reach.Open())
            {
                // A 128-byte file is rejected: no box and no edid change, and the message names
                // the 256 bytes expected.
                form.Call("LoadEDIDFile", EdidFile(0x06, 128));
                Assert.Equal("", form.Get<TextBox>("TB_LoadEDID").Text);
                Assert.Equal("", form.Get<TextBox>("textBox_EDIDHEX").Text);
                Assert.Null(form.Get<byte[]>("edid"));
                Assert.Contains("256", form.Get<Label>("LB_Message").Text);
            }
        }
    }
}
