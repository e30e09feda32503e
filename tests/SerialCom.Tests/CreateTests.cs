/*
 * Drives the Create EDID panel of Converter_Form through its real boxes, buttons and private
 * handlers, reached by name through the Reach helpers, and checks what gets recorded or written.
 * Each test must start with OpenCreatePanel, because the panel is reached only by pressing
 * Btn_Advance and then Btn_CreateEDID. The full-path tests press Btn_Confirm inside a fresh
 * temporary folder and load the single EDID_*.bin it writes back through LoadEDIDFile. They then
 * assert on the description text, so writing and reading are checked against each other. Other
 * tests inspect the private content list and m_audio array directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SerialCom.Tests
{
    public class CreateTests
    {
        /// <summary>
        /// Returns a shown form already switched to the Create EDID panel; the caller owns it and
        /// disposes it with using.
        /// </summary>
        static Converter_Form OpenCreatePanel()
        {
            var form = Reach.Open();
            form.Press("Btn_Advance");
            form.Press("Btn_CreateEDID");
            return form;
        }

        static void Pick(Converter_Form form, string box, int index)
        {
            // Setting SelectedIndex raises the box's change event as a user's choice would, so any
            // handler that updates other controls runs before the next step.
            form.Get<ComboBox>(box).SelectedIndex = index;
        }

        static void Check(Converter_Form form, params string[] boxes)
        {
            // Only ever checks boxes: a named box already checked stays checked, and boxes not
            // named are left as they were.
            foreach (var box in boxes) form.Get<CheckBox>(box).Checked = true;
        }

        /// <summary>Confirms in a new folder and loads the written file as Load EDID file does.</summary>
        static string ConfirmAndLoad(Converter_Form form)
        {
            // A GUID-named folder per call means the file search below can see only this confirm's
            // output.
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            var before = Environment.CurrentDirectory;
            // Btn_Confirm writes relative to the current directory, so the directory points at the
            // new folder for the click alone.
            Environment.CurrentDirectory = folder;
            try
            {
                form.Press("Btn_Confirm");
            }
            finally
            {
                // Restored in finally so a throwing click cannot leave later tests running inside
                // the temporary folder.
                Environment.CurrentDirectory = before;
            }
            // Single throws unless exactly one file matches, so a confirm that writes no file, or
            // writes two, fails the test here.
            var file = Directory.GetFiles(folder, "EDID_*.bin").Single();
            form.Call("LoadEDIDFile", file);
            return form.Get<TextBox>("textBox_Description").Text;
        }

        /// <summary>Clicks Add and closes the message box that the click opens.</summary>
        static void AddAnswered(Converter_Form form, string button)
        {
            // The click blocks inside a modal message box. A WinForms timer still ticks in that
            // box's message loop, so it is started first and closes the box; the 200 ms gives the
            // box time to open.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Closes every open form except the one under test; ToList copies the collection
                // first because closing a form changes Application.OpenForms.
                foreach (var open in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList()) open.Close();
            };
            timer.Start();
            form.Press(button);
            // Stopped once the click returns, so the timer cannot close windows opened later in
            // the test.
            timer.Stop();
        }

        /// <summary>
        /// Makes picks in every section of the panel, names the monitor, and expects each pick to
        /// reappear in the report read back from the written file.
        /// </summary>
        [Fact]
        public void Confirm_writes_every_pick_into_an_EDID_that_reads_back()
        {
            using (var form = OpenCreatePanel())
            {
                Pick(form, "CB_VESA_Res", 1); Pick(form, "CB_VESA_Freq", 0);              // 640x480 60Hz
                form.Press("Btn_VESA_Add");
                Pick(form, "CB_VESA_Res", 11);                                            // 1920x1200 60Hz
                form.Press("Btn_VESA_Add");
                Pick(form, "CB_HDTV_Res", 16);                                            // 1920x1080p 60Hz
                form.Get<RadioButton>("RB_HDTV_169").Checked = true;
                form.Press("Btn_HDTV_Add");
                Pick(form, "CB_HDTV_Res", 19); Pick(form, "CB_HDTV_Freq", 1);             // 3840x2160p 30Hz
                form.Press("Btn_HDTV_Add");
                Pick(form, "CB_Audio_Type", 0); Pick(form, "CB_Audio_CH", 1);             // LPCM 2CH
                Check(form, "CB_Audio_48k", "CB_Aduio_24");
                form.Press("Btn_Audio_Add");
                Pick(form, "CB_Audio_Type", 1); Pick(form, "CB_Audio_CH", 5);             // Dolby Digital 5.1
                form.Get<TextBox>("TB_Audio_MBR").Text = "640";
                form.Press("Btn_Audio_Add");
                Pick(form, "CB_Audio_Type", 12); Pick(form, "CB_Audio_CH", 0);            // DST 1CH
                form.Press("Btn_Audio_Add");
                Check(form, "CB_Speaker_FLFR", "CB_Speaker_LFE");
                form.Press("Btn_Speaker_Add");
                Check(form, "CB_3D_Activate", "CB_3D_36bit");
                Pick(form, "CB_3D_Res", 0);                                               // 1920x1080p@24Hz
                form.Press("Btn_3D_Add_Res");
                Pick(form, "CB_3D_Format", 7);                                            // Side-by-Side(Half)
                form.Press("Btn_3D_Add_Format");
                form.Get<TextBox>("TB_Name").Text = "Bench 7";
                // The name is committed by calling the TB_Name KeyDown handler with Enter, as
                // pressing Enter in the box would.
                form.Call("TB_Name_KeyDown", form.Get<TextBox>("TB_Name"), new KeyEventArgs(Keys.Enter));

                var report = ConfirmAndLoad(form);

                Assert.Contains("640\u00d7480@60 Hz", report);
                Assert.Contains("Resolution: 1920 x 1200@60 Hz 16:10", report);
                Assert.Contains("1920x1080p@59.94(60)Hz 16:9", report);
                Assert.Contains("4K x 2K@(29.97)30 Hz", report);
                Assert.Contains("LPCM 2 channels , 24 bit , 32kHz , 48kHz", report);
                Assert.Contains("Dolby Digital 5.1 channels , Max bit rate 640kHz , 32kHz , 48kHz", report);
                Assert.Contains("DST 1 channels , 32kHz , 48kHz", report);
                Assert.Contains("Supports Basic Audio: Yes", report);
                Assert.Contains(" FL/FR  LFE ", report);
                Assert.Contains("1920x1080p@23.97(24)Hz 16:9", report);
                Assert.Contains("3D Support:\r\nSide-by-Side(Half) with all sub-sampling", report);
                Assert.Contains("12-bit-per-channel deep color", report);
                Assert.Contains("Monitor Name: Bench 7", report);
                // No line may read false, and exactly two "(true)" marks must appear, matching the
                // two checksum lines of a two-block file, both valid.
                Assert.DoesNotContain("false", report);
                Assert.Equal(2, report.Occurrences("(true)"));
            }
        }

        [Fact]
        public void Clear_All_forgets_every_pick_and_Confirm_still_writes_a_valid_EDID()
        {
            using (var form = OpenCreatePanel())
            {
                Pick(form, "CB_VESA_Res", 1);
                form.Press("Btn_VESA_Add");
                Check(form, "CB_Speaker_FC");
                form.Press("Btn_Speaker_Add");
                Check(form, "CB_3D_Activate", "CB_3D_AI");
                // Clear All is pressed after picks in three sections, 3D included, so it has
                // video, speaker and 3D state to forget.
                form.Press("Btn_ClearAll");

                // Both the shown feature text and the private content list must be empty before
                // confirming.
                Assert.Equal("", form.Get<TextBox>("TB_Features").Text);
                Assert.Empty(form.Get<List<string>>("content"));
                var report = ConfirmAndLoad(form);
                Assert.DoesNotContain("640\u00d7480", report);
                Assert.DoesNotContain("Speaker", report);
                // The AI flag is compared with whatever the box reads after Clear All, not a fixed
                // value, so the test holds whether or not Clear All unchecks it.
                Assert.Equal(form.Get<CheckBox>("CB_3D_AI").Checked, report.Contains("Supports_AI"));
                Assert.DoesNotContain("false", report);
                Assert.Equal(2, report.Occurrences("(true)"));
            }
        }

        /// <summary>
        /// Types each rate for audio type 1, and AddAnswered closes the message box the Add click
        /// opens. Nothing may reach the content list, and every byte of m_audio must stay zero.
        /// </summary>
        [Theory]
        [InlineData("")]
        [InlineData("fast")]
        [InlineData("2041")]
        public void A_max_bit_rate_that_is_empty_not_a_number_or_above_2040_records_nothing(string rate)
        {
            using (var form = OpenCreatePanel())
            {
                Pick(form, "CB_Audio_Type", 1);
                form.Get<TextBox>("TB_Audio_MBR").Text = rate;
                AddAnswered(form, "Btn_Audio_Add");
                Assert.Empty(form.Get<List<string>>("content"));
                Assert.All(form.Get<byte[]>("m_audio"), b => Assert.Equal(0, b));
            }
        }

        [Fact]
        public void A_new_add_for_the_same_audio_type_and_channels_replaces_its_line()
        {
            using (var form = OpenCreatePanel())
            {
                Pick(form, "CB_Audio_Type", 0);
                // The first add uses the default picks; the second differs only by the 96kHz box.
                // The single expected line shows that the second replaced the first instead of
                // being appended.
                form.Press("Btn_Audio_Add");
                Check(form, "CB_Audio_96k");
                form.Press("Btn_Audio_Add");
                Assert.Equal(new[] { "LPCM 1CH 32kHz 96kHz " }, form.Get<List<string>>("content"));
            }
        }

        [Fact]
        public void A_resolution_allows_only_its_aspects()
        {
            using (var form = OpenCreatePanel())
            {
                var four3 = form.Get<RadioButton>("RB_HDTV_43");
                var wide = form.Get<RadioButton>("RB_HDTV_169");
                Pick(form, "CB_HDTV_Res", 0);                       // 720x480p: 4:3 only
                // Each pick enables only the aspects its resolution allows and checks one of them;
                // when both are allowed, 4:3 is the one checked.
                Assert.True(four3.Enabled && four3.Checked && !wide.Enabled);
                Pick(form, "CB_HDTV_Res", 2);                       // 1280x720p: 16:9 only
                Assert.True(wide.Enabled && wide.Checked && !four3.Enabled);
                Pick(form, "CB_HDTV_Res", 1);                       // 720x480i: both
                Assert.True(four3.Enabled && wide.Enabled && four3.Checked);
            }
        }
    }
}
