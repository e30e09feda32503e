/*
 * Builds, shows and moves 256-byte EDIDs for a device on a serial port. Each Add button on the
 * Create EDID panel records a pick twice: as bits in the m_ mask fields and as a text line in
 * content, which UpdateFeature lists in TB_Features. Confirm has EDID_Create turn the masks into a
 * base block and a CEA-861 extension, then saves them to a file. A file that is loaded or an EDID
 * read from the display goes through ShowEDID, which keeps the bytes in edid so that
 * Btn_WriteEDID_Click can send them. All device traffic goes through one SerialPort, opened by
 * Btn_Connect_Click, with Ask sending one command line and reading one answer line;
 * Converter_Form_Load runs the Clear All branch first, because that branch creates content and
 * every mask array.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Configuration;

namespace SerialCom
{
    public partial class Converter_Form : Form
    {
        // The picks recorded by the Create EDID panel; Clear All gives them their sizes.
        private List<string> content;
        /// <summary>
        /// One byte per VESA_Res entry; bit n is set once frequency n of that resolution's
        /// VESA_Freq list has been added, and VESA_Timing[res][n] says where EDID_Create writes it.
        /// </summary>
        private byte[] m_vesa;
        /// <summary>
        /// One byte per CB_HDTV_Res entry; bit n selects HDTV_VIC[res][n], and HDTV decides which
        /// bit a pick sets.
        /// </summary>
        private byte[] m_hdtv;
        /// <summary>
        /// Set to 1 for each audio type index that AUDIO records, 14 entries in CB_Audio_Type's
        /// order.
        /// </summary>
        private byte[] m_audio;
        /// <summary>
        /// Sample-rate mask per audio type and channel-count index, with bit 0 for 32 kHz up to bit
        /// 6 for 192 kHz; each nonzero entry becomes one SAD.
        /// </summary>
        private byte[,] m_audioCHL;
        /// <summary>
        /// 1 for each CB_3D_Res entry added, indexed as VIC_3D.
        /// </summary>
        private byte[] m_hdmi3d;
        /// <summary>
        /// LPCM bit depths per channel-count index: bit 0 is 16 bit, bit 1 is 20 bit and bit 2 is
        /// 24 bit.
        /// </summary>
        private byte[] m_LPCM_Bit;
        /// <summary>
        /// Maximum bit rate per type and channel-count index, stored as the entered value divided
        /// by 8 and used for types 1 to 7 only.
        /// </summary>
        private byte[,] m_audio_MaxBitRate;
        /// <summary>
        /// 3D format mask, in which bit n is CB_3D_Format entry n.
        /// </summary>
        private byte m_hdmi3dType;
        /// <summary>
        /// Speaker allocation byte kept by SpeakerAllocation; 0 means EDID_Create writes no speaker
        /// block.
        /// </summary>
        private byte m_sadb;
        /// <summary>
        /// Flag byte from the AI, 4:4:4 and deep-color boxes, placed after the physical address in
        /// the HDMI vendor block.
        /// </summary>
        private byte VSDB_6;

        // The EDID last created, loaded or read, and the checksums its two blocks should have.
        private byte[] edid;
        /// <summary>
        /// Filled by ShowEDID from the bytes it is given: the base block's expected last byte here
        /// and the extension's in checksumx.
        /// </summary>
        private int checksum;
        private int checksumx;

        // Bytes 35 and 36 of the base block, bit 7 first.
        private string[,] Established_Timings = new string[2, 8]
        {
            { "720×400@70 Hz", "720×400@88 Hz", "640×480@60 Hz", "640×480@67 Hz", "640×480@72 Hz", "640×480@75 Hz", "800×600@56 Hz", "800×600@60 Hz" },
            { "800×600@72 Hz", "800×600@75 Hz", "832×624@75 Hz", "1024×768@87 Hz(i)", "1024×768@60 Hz", "1024×768@70 Hz", "1024×768@75 Hz", "1280×1024@75 Hz" }
        };

        // The VESA resolutions in m_vesa's order; bit n of m_vesa[res] is frequency n of its list.
        private static readonly string[] VESA_Res = { "720x400", "640x480", "800x600", "832x624", "1024x768", "1152x870", "1280x1024", "1280x800", "1440x900", "1600x1200", "1680x1050", "1920x1200" };
        /// <summary>
        /// Each inner array is the frequency list shown for the VESA_Res entry at the same index;
        /// an entry's position in the list is the bit number VESA sets.
        /// </summary>
        private static readonly string[][] VESA_Freq =
        {
            new[] { "70Hz", "88Hz" }, new[] { "60Hz", "67Hz", "72Hz", "75Hz" }, new[] { "56Hz", "60Hz", "72Hz", "75Hz" }, new[] { "75Hz" },
            new[] { "60Hz", "70Hz", "75Hz", "87Hz(i)" }, new[] { "75Hz" }, new[] { "60Hz", "75Hz" },
            new[] { "60Hz" }, new[] { "60Hz" }, new[] { "60Hz" }, new[] { "60Hz" }, new[] { "60Hz" }
        };

        // Each VESA pick as its established timing bit, counted from bit 7 of byte 35 (16 is bit 7
        // of byte 37), or, from 0x100 up, as the two bytes of its standard timing.
        private static readonly int[][] VESA_Timing =
        {
            new[] { 0, 1 }, new[] { 2, 3, 4, 5 }, new[] { 6, 7, 8, 9 }, new[] { 10 },
            new[] { 12, 13, 14, 11 }, new[] { 16 }, new[] { 0x8180, 15 },
            new[] { 0x8100 }, new[] { 0x9500 }, new[] { 0xA940 }, new[] { 0xB300 }, new[] { 0xD100 }
        };

        // The CEA-861 VIC of each bit of m_hdtv[res], bit 0 first; -n is HDMI VIC n.
        private static readonly int[][] HDTV_VIC =
        {
            new[] { 2 },                            // 720x480p 4:3
            new[] { 6, 7, 50, 51, 58, 59 },         // 720(1440)x480i 60, 120, 240Hz, 4:3 and 16:9
            new[] { 60, 61, 62, 19, 4, 41, 47 },    // 1280x720p 24, 25, 30, 50, 60, 100, 120Hz
            new[] { 20, 5, 40, 46 },                // 1920x1080i 50, 60, 100, 120Hz
            new[] { 14, 15, 48, 49, 56, 57 },       // 1440x480p, then 720x480p at 120 and 240Hz
            new[] { 6, 7 },                         // 1440x480i
            new[] { 2, 3 },                         // 1920x480p: 720x480p
            new[] { 35, 36 },                       // 2880x480p
            new[] { 10, 11 },                       // 2880x480i
            new[] { 60, 61, 62, 19, 4, 41, 47 },    // 1280x720p
            new[] { 29, 30, 42, 43, 52, 53 },       // 1440x576p, then 720x576p at 100 and 200Hz
            new[] { 21, 22, 44, 45, 54, 55 },       // 720(1440)x576i 50, 100, 200Hz
            new[] { 17, 18 },                       // 1920x576p: 720x576p
            new[] { 37, 38 },                       // 2880x576p
            new[] { 25, 26 },                       // 2880x576i
            new[] { 31, 31 },                       // 1920x1080p 50Hz, 16:9 only
            new[] { 16, 16 },                       // 1920x1080p 60Hz, 16:9 only
            new[] { 17, 18 },                       // 720x576p
            new[] { 18 },                           // 720x576p 16:9
            new[] { 97, -1, -2, -3, -4 },           // 3840x2160p 60, 30, 25, 24, 24Hz(SMPTE)
            new[] { 102 }                           // 4096x2160p 60Hz
        };

        // The VIC of each CB_3D_Res entry, in m_hdmi3d's order.
        private static readonly byte[] VIC_3D = { 32, 4, 19, 5, 20, 16, 31, 33, 34, 60 };

        // The device's serial port, and the preset chosen with Btn_EDID1..5 (0: none yet).
        private SerialPort port;
        /// <summary>
        /// Index into Presets; Btn_EditEDID_Click sets it to 1 through 5 and sends it with SET.
        /// </summary>
        private int preset;
        /// <summary>
        /// Names for preset numbers 0 to 5, the same numbers sent with SET and read back from the
        /// GET answer.
        /// </summary>
        private static readonly string[] Presets = { "User", "3840x2160@60Hz", "1920x1080@60Hz", "1920x1200@60Hz", "1280x800@60Hz", "1024x768@60Hz" };

        public Converter_Form()
        {
            InitializeComponent();
        }

        #region IniConverter_Component        
        /// <summary>
        /// Refills CB_HDTV_Freq for the chosen resolution and enables only the aspect buttons that
        /// resolution allows, checking a default. The frequency order has to stay in step with HDTV
        /// and HDTV_VIC, because the list index becomes the bit number. For example, 1280x720p at
        /// "50Hz" is index 3, so HDTV sets bit 3 of m_hdtv[2], and HDTV_VIC[2][3] is VIC 19.
        /// </summary>
        private void CB_HDTV_Res_SelectedIndexChanged(object sender, EventArgs e)
        {
            int hdtv_idx = CB_HDTV_Res.SelectedIndex;
            switch (hdtv_idx)
            {
                // This row has one VIC, so only 4:3 can be chosen.
                case 0:  //720x480p
                    Add_ComboBox(CB_HDTV_Freq, new string[] { "59.94Hz/60Hz" });
                    RB_HDTV_43.Enabled = true;
                    RB_HDTV_169.Enabled = false;
                    RB_HDTV_43.Checked = true;
                    break;
                // Index 0 to 2 with 4:3 or 16:9 selects one of six VICs; HDTV turns the pair into
                // a bit.
                case 1:  //720x480i
                    Add_ComboBox(CB_HDTV_Freq, new string[] { "59.94Hz/60Hz", "120Hz", "240Hz" });
                    RB_HDTV_43.Enabled = true;
                    RB_HDTV_169.Enabled = true;
                    RB_HDTV_43.Checked = true;
                    break;
                // The 16:9-only rows send frequency index n straight to bit n.
                case 2:  //1280x720p
                    Add_ComboBox(CB_HDTV_Freq, new string[] { "23.97Hz/24Hz", "25Hz", "30Hz", "50Hz", "59.94Hz/60Hz", "100Hz", "120Hz" });
                    RB_HDTV_43.Enabled = false;
                    RB_HDTV_169.Enabled = true;
                    RB_HDTV_169.Checked = true;
                    break;
                case 3:  //1920x1080i
                    Add_ComboBox(CB_HDTV_Freq, new string[] { "50Hz", "59.94Hz/60Hz", "100Hz", "120Hz" });
                    RB_HDTV_43.Enabled = false;
                    RB_HDTV_169.Enabled = true;
                    RB_HDTV_169.Checked = true;
                    break;
                case 4:  //1440x480p
                    Add_ComboBox(CB_HDTV_Freq, new string[] { "59.94Hz/60Hz", "120Hz", "240Hz" });
                    RB_HDTV_43.Enabled = true;
                    RB_HDTV_169.Enabled = true;
                    RB_HDTV_43.Checked = true;
                    break;
                case 5://1440x480i
                    Add_ComboBox(CB_HDTV_Freq, new string[] { "59.94Hz/60Hz" });
                    RB_HDTV_43.Enabled = true;
                    RB_HDTV_169.Enabled = true;
                    RB_HDTV_43.Checked = true;
                    break;
                case 6://1920x480p
                    Add_ComboBox(CB_HDTV_Freq, new string[] { "59.94Hz/60Hz" });
                    RB_HDTV_43.Enabled = true;
                    RB_HDTV_169.Enabled = true;
                    RB_HDTV_43.Checked = true;
                    break;
                case 7://2880x480p
                    Add_ComboBox(CB_HDTV_Freq, new string[] { "59.94Hz/60Hz" });
                    RB_HDTV_43.Enabled = true;
                    RB_HDTV_169.Enabled = true;
                    RB_HDTV_43.Checked = true;
                    break;
                case 8://2880x480i
                    Add_ComboBox(CB_HDTV_Freq, new string[] { "59.94Hz/60Hz" });
                    RB_HDTV_43.Enabled = true;
                    RB_HDTV_169.Enabled = true;
                    RB_HDTV_43.Checked = true;
                    break;
                case 9://1280x720p
                    Add_ComboBox(CB_HDTV_Freq, new string[] { "23.97Hz/24Hz", "25Hz", "30Hz", "50Hz", "59.94Hz/60Hz", "100Hz", "120Hz" });
                    RB_HDTV_43.Enabled = false;
                    RB_HDTV_169.Enabled = true;
                    RB_HDTV_169.Checked = true;
                    break;
                case 10://1440x576p
                    Add_ComboBox(CB_HDTV_Freq, new string[] { "50Hz", "100Hz", "200Hz" });
                    RB_HDTV_43.Enabled = true;
                    RB_HDTV_169.Enabled = true;
                    RB_HDTV_43.Checked = true;
                    break;
                case 11://1440x576i
                    Add_ComboBox(CB_HDTV_Freq, new string[] { "50Hz", "100Hz", "200Hz" });
                    RB_HDTV_43.Enabled = true;
                    RB_HDTV_169.Enabled = true;
                    RB_HDTV_43.Checked = true;
                    break;
                case 12://1920x576p
                    Add_ComboBox(CB_HDTV_Freq, new string[] { "50Hz" });
                    RB_HDTV_43.Enabled = true;
                    RB_HDTV_169.Enabled = true;
                    RB_HDTV_43.Checked = true;
                    break;
                case 13://2880x576p
                    Add_ComboBox(CB_HDTV_Freq, new string[] { "50Hz" });
                    RB_HDTV_43.Enabled = true;
                    RB_HDTV_169.Enabled = true;
                    RB_HDTV_43.Checked = true;
                    break;
                case 14://2880x576i
                    Add_ComboBox(CB_HDTV_Freq, new string[] { "50Hz" });
                    RB_HDTV_43.Enabled = true;
                    RB_HDTV_169.Enabled = true;
                    RB_HDTV_43.Checked = true;
                    break;
                case 15://1920x1080p
                    Add_ComboBox(CB_HDTV_Freq, new string[] { "50Hz" });
                    RB_HDTV_43.Enabled = true;
                    RB_HDTV_169.Enabled = true;
                    RB_HDTV_43.Checked = true;
                    break;
                case 16://1920x1080p
                    Add_ComboBox(CB_HDTV_Freq, new string[] { "59.94Hz/60Hz" });
                    CB_HDTV_Freq.SelectedIndex = 0;
                    RB_HDTV_43.Enabled = true;
                    RB_HDTV_169.Enabled = true;
                    RB_HDTV_43.Checked = true;
                    break;
                case 17://720x576
                    Add_ComboBox(CB_HDTV_Freq, new string[] { "50Hz" });
                    RB_HDTV_43.Enabled = true;
                    RB_HDTV_169.Enabled = true;
                    RB_HDTV_43.Checked = true;
                    break;
                // This row's only VIC is the 16:9 one, so 4:3 is disabled, and HDTV always sets
                // bit 0 for it.
                case 18://720x576
                    Add_ComboBox(CB_HDTV_Freq, new string[] { "50Hz" });
                    RB_HDTV_43.Enabled = false;
                    RB_HDTV_169.Enabled = true;
                    RB_HDTV_169.Checked = true;
                    break;
                // Frequency index 0 maps to CEA VIC 97; indices 1 to 4 map to HDMI VICs 1 to 4,
                // which go into the vendor block, not the video block.
                case 19://3840x2160p
                    Add_ComboBox(CB_HDTV_Freq, new string[] { "60Hz", "30Hz", "25Hz", "24Hz", "24Hz(SMPTE)" });
                    RB_HDTV_43.Enabled = false;
                    RB_HDTV_169.Enabled = true;
                    RB_HDTV_169.Checked = true;
                    break;
                case 20://4096x2160p
                    Add_ComboBox(CB_HDTV_Freq, new string[] { "60Hz" });
                    RB_HDTV_43.Enabled = false;
                    RB_HDTV_169.Enabled = true;
                    RB_HDTV_169.Checked = true;
                    break;
            }

        }


        /// <summary>
        /// Starts with nothing recorded, every panel at Panel_Advance's place under the tab
        /// buttons, and the Edit EDID panel shown.
        /// </summary>
        private void Converter_Form_Load(object sender, EventArgs e)
        {
            // Runs the Clear All branch so that content and the mask arrays exist before any Add,
            // TB_Name or checkbox handler can read them.
            Btn_CreateEDID_Click(Btn_ClearAll, e);
            // Fills the selector lists. Selecting each list's first item sets SelectedIndex from
            // -1 to 0, which raises SelectedIndexChanged for that list.
            Add_ComboBox(CB_VESA_Res, VESA_Res);
            Add_ComboBox(CB_HDTV_Res, new string[] { "720x480p", "720x480i", "1280x720p", "1920x1080i", "1440x480p", "1440x480i", "1920x480p", "2880x480p", "2880x480i", "1280x720p", "1440x576p", "1440x576i", "1920x576p", "2880x576p", "2880x576i", "1920x1080p", "1920x1080p", "720x576", "720x576", "3840x2160p", "4096x2160p" });
            Add_ComboBox(CB_Audio_Type, new string[] { "LPCM", "Dolby Digital", "MPEG1(Layers 1 & 2)", "MP3", "MPEG2 Digital", "AAC Digital", "DTS Digital", "ATRAC Digital", "One Bit Audio", "Dolby Digital+", "DTS-HD Master", "Dolby TrueHD", "DST", "WMA Pro" });
            Add_ComboBox(CB_Audio_CH, new string[] { "1", "2", "3", "4", "5", "5.1", "7", "7.1" });
            Add_ComboBox(CB_3D_Res, new string[] { "1920x1080p@23.98/24Hz", "1280x720p@59.94/60Hz", "1280x720p@50Hz", "1920x1080i@59.94/60Hz", "1920x1080i@50Hz", "1920x1080p@59.94/60Hz", "1920x1080p@50Hz", "1920x1080p@25Hz", "1920x1080p@29.97/30Hz", "1280x720p@23.98/24Hz" });
            Add_ComboBox(CB_3D_Format, new string[] { "Frame packing", "Field alternative", "Line alternative", "Side-by-Side(Full)", "L + depth", "L + depth + graphics + graphics-depth", "Top-and-Bottom", "Side-by-Side(Half)" });
            // Brings the 3D controls' Enabled state in line with CB_3D_Activate's initial Checked
            // value.
            CB_3D_Support_CheckedChanged(CB_3D_Activate, e);

            // Every panel is moved onto Panel_Advance's spot, so Btn_Group_Click only has to
            // change Visible to switch between them.
            Panel_EditEDID.Location = Panel_Advance.Location;
            Panel_FWUpdate.Location = Panel_Advance.Location;
            Panel_LoadFile.Location = Panel_Advance.Location;
            Panel_CreateEDID.Location = Panel_Advance.Location;
            Btn_Group_Click(Btn_EditEDID, e);
        }

        /// <summary>
        /// Replaces the items and selects the first, so that readers of SelectedIndex see a pick.
        /// </summary>
        private void Add_ComboBox(ComboBox box, string[] items)
        {
            box.Items.Clear();
            box.Items.AddRange(items);
            // Setting index 0 on an empty list would throw, so items must hold at least one entry;
            // every array passed here has one or more.
            box.SelectedIndex = 0;
        }

        private void CB_VESA_Res_SelectedIndexChanged(object sender, EventArgs e)
        {
            // CB_VESA_Freq gets the frequencies in VESA_Freq's order. With 800x600 (index 2) at
            // 72Hz (index 2), VESA sets bit 2 of m_vesa[2]; VESA_Timing[2][2] is 8, which
            // EDID_Create turns into bit 7 of byte 36.
            Add_ComboBox(CB_VESA_Freq, VESA_Freq[CB_VESA_Res.SelectedIndex]);
        }

        /// <summary>
        /// LPCM takes bit depths and types 1 to 7 a maximum bit rate, as in Btn_CreateEDID_Click.
        /// </summary>
        private void CB_Audio_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            int aud_idx = CB_Audio_Type.SelectedIndex;
            // Indices 1 to 7 are the types that take a maximum bit rate as the third SAD byte, and
            // index 0 is LPCM, which takes bit depths there; the other types show neither.
            LB_Audio_MBR.Visible = aud_idx >= 1 && aud_idx <= 7;
            TB_Audio_MBR.Visible = aud_idx >= 1 && aud_idx <= 7;
            CB_Aduio_24.Visible = aud_idx == 0;
            CB_Aduio_20.Visible = aud_idx == 0;
            CB_Aduio_16.Visible = aud_idx == 0;
        }

        /// <summary>
        /// Enter records the monitor name as one listed line; an empty box removes it.
        /// </summary>
        private void TB_Name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // Drops the first earlier name line, so content holds at most one name.
            for (int i = 0; i < content.Count; i++)
            {
                if (content[i].Contains("Monitor Name: "))
                {
                    content.RemoveAt(i);
                    break;
                }
            }
            // An empty box adds no name line, and EDID_Create then writes a name descriptor with
            // no characters, only its 0x0A end mark and spaces.
            if (TB_Name.Text != "")
            {
                content.Add("Monitor Name: " + TB_Name.Text);
            }
            UpdateFeature();
        }

        /// <summary>
        /// Lays out what is recorded as a 256-byte EDID in edid: a base block with the VESA picks
        /// and the monitor name, and a CEA-861 extension with video, audio, speaker and HDMI blocks.
        /// </summary>
        private void EDID_Create()
        {
            // A new zeroed array, so any byte not written below stays 0, including the padding
            // after the last data block.
            edid = new byte[256];
            // These 35 bytes fill offsets 0 to 34, so the established timing bytes begin right
            // after them at 35.
            byte[] identity =
            {
                0x00, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x00,         // header
                0x15, 0xB5, 0x01, 0x00, 0x01, 0x00, 0x00, 0x00,         // "EMU", product 1, serial 1
                0x01, 0x24, 0x01, 0x03,                                 // week 1 of 2026, EDID 1.3
                0x80, 0x34, 0x1D, 0x78, 0x0C,                           // digital, 52 x 29 cm, gamma 2.2, RGB, sRGB
                0xEE, 0x91, 0xA3, 0x54, 0x4C, 0x99, 0x26, 0x0F, 0x50, 0x54  // sRGB chromaticity
            };
            identity.CopyTo(edid, 0);

            // VESA: established timing bits, else standard timings from byte 38 (unused: 01 01).
            int std = 38;
            // Bytes 38 to 53 hold eight two-byte standard timing slots. VESA_Timing has six values
            // from 0x100 up, so std never goes past byte 49.
            for (int i = 38; i < 54; i++)
            {
                edid[i] = 0x01;
            }
            // Visits every set bit of every m_vesa byte, in table order, so standard timings fill
            // their slots in VESA_Res order.
            for (int res = 0; res < m_vesa.Length; res++)
            {
                for (int freq = 0; freq < VESA_Timing[res].Length; freq++)
                {
                    int timing = VESA_Timing[res][freq];
                    if ((m_vesa[res] >> freq & 1) == 0)
                    {
                        continue;
                    }
                    // A value under 0x100 is a bit number counted from bit 7 of byte 35. For 11:
                    // byte 35 + 11/8 = 36, mask 0x80 >> 3 = 0x10, which is "1024×768@87 Hz(i)" in
                    // Established_Timings.
                    if (timing < 0x100)
                    {
                        edid[35 + timing / 8] |= (byte)(0x80 >> timing % 8);
                    }
                    else
                    {
                        // The standard timing's high byte goes first, so 0x8180 is written as 81
                        // then 80.
                        edid[std++] = (byte)(timing >> 8);
                        edid[std++] = (byte)timing;
                    }
                }
            }

            // If content somehow held several name lines, the last one would win; Substring(14)
            // skips the 14 characters of "Monitor Name: ".
            string name = "";
            foreach (string line in content)
            {
                if (line.StartsWith("Monitor Name: "))
                {
                    name = line.Substring(14);
                }
            }
            // Range limits: 24..75 Hz, 15..135 kHz, 600 MHz.
            Descriptor(54, 0xFD, new byte[] { 24, 75, 15, 135, 60, 0 });
            // The four descriptors take the 18-byte slots at 54, 72, 90 and 108, ending at 126.
            // Descriptor keeps 13 data bytes, so a longer name is cut to 13, and ASCII encoding
            // turns each non-ASCII character into '?'.
            Descriptor(72, 0xFF, System.Text.Encoding.ASCII.GetBytes("1"));
            Descriptor(90, 0xFE, System.Text.Encoding.ASCII.GetBytes("EDID Emulator"));
            Descriptor(108, 0xFC, System.Text.Encoding.ASCII.GetBytes(name));
            // Byte 126 is the extension count: one CEA block follows.
            edid[126] = 1;
            // Must come after every write to bytes 0 to 126, since Checksum sums those bytes.
            edid[127] = (byte)Checksum(edid, 0);

            // Video: the 3D resolutions lead, so that the 3D mask marks the first SVDs.
            List<byte> svd = new List<byte>();
            List<byte> hdmiVic = new List<byte>();
            for (int i = 0; i < m_hdmi3d.Length; i++)
            {
                if (m_hdmi3d[i] != 0)
                {
                    svd.Add(VIC_3D[i]);
                }
            }
            // One set bit per 3D VIC added so far; three 3D resolutions give (1 << 3) - 1 = 7.
            int mask3D = (1 << svd.Count) - 1;
            for (int res = 0; res < m_hdtv.Length; res++)
            {
                for (int bit = 0; bit < HDTV_VIC[res].Length; bit++)
                {
                    int vic = HDTV_VIC[res][bit];
                    if ((m_hdtv[res] >> bit & 1) == 0)
                    {
                        continue;
                    }
                    // A negative table entry is an HDMI VIC, stored as a positive number for the
                    // vendor block.
                    if (vic < 0)
                    {
                        hdmiVic.Add((byte)-vic);
                    }
                    else if (!svd.Contains((byte)vic))
                    {
                        svd.Add((byte)vic);
                    }
                }
            }

            // Audio: one SAD per type and channel count with rates, ten at the most.
            List<byte> sad = new List<byte>();
            for (int aud_idx = 0; aud_idx < 14; aud_idx++)
            {
                for (int ch_idx = 0; ch_idx < 8; ch_idx++)
                {
                    if (m_audioCHL[aud_idx, ch_idx] == 0 || sad.Count == 30)
                    {
                        continue;
                    }
                    // First SAD byte: the format code (type index + 1) in bits 6 to 3 and the
                    // channel-count index in bits 2 to 0. LPCM with "2" channels gives 1 << 3 | 1
                    // = 0x09.
                    sad.Add((byte)((aud_idx + 1) << 3 | ch_idx));
                    sad.Add(m_audioCHL[aud_idx, ch_idx]);
                    // The third SAD byte is the LPCM depth mask, the stored bit rate for types 1
                    // to 7, or 0 for the rest.
                    sad.Add(aud_idx == 0 ? m_LPCM_Bit[ch_idx] : aud_idx <= 7 ? m_audio_MaxBitRate[aud_idx, ch_idx] : (byte)0);
                }
            }

            // HDMI: OUI 00-0C-03, address 1.0.0.0, VSDB_6, 340 MHz; then HDMI VICs and 3D.
            List<byte> vsdb = new List<byte> { 0x03, 0x0C, 0x00, 0x10, 0x00, VSDB_6, 68, 0 };
            bool support3D = mask3D != 0 || m_hdmi3dType != 0;
            if (hdmiVic.Count > 0 || support3D)
            {
                // 0x20 sets the HDMI_Video_present flag, which says that the two length bytes
                // below follow.
                vsdb[7] = 0x20;
                // 0xC0 sets 3D_present and a 3D_Multi_present value of 2, which means the block
                // carries both a structure word and a mask word.
                vsdb.Add((byte)(support3D ? 0xC0 : 0));
                // The top three bits hold the HDMI VIC count and the low five the length of the 3D
                // fields, 4 bytes.
                vsdb.Add((byte)(hdmiVic.Count << 5 | (support3D ? 4 : 0)));
                vsdb.AddRange(hdmiVic);
                if (support3D)
                {
                    // The format mask is spread over the 16-bit 3D structure word: bit 7
                    // (Side-by-Side half) moves to bit 8 and bits 0 to 6 stay in place; 0x81 gives
                    // 01 01. Then comes the VIC mask, high byte first.
                    vsdb.AddRange(new byte[] { (byte)(m_hdmi3dType >> 7), (byte)(m_hdmi3dType & 0x7F), (byte)(mask3D >> 8), (byte)mask3D });
                }
            }

            // Data blocks begin at 132, after the extension's four header bytes, and each call
            // returns where the next block starts.
            int index = 132;
            index = DataBlock(index, 2, svd);
            index = DataBlock(index, 1, sad);
            // The speaker block goes in only when a speaker bit is set; its payload is the
            // allocation byte and two zero bytes.
            if (m_sadb != 0)
            {
                index = DataBlock(index, 4, new List<byte> { m_sadb, 0, 0 });
            }
            index = DataBlock(index, 3, vsdb);
            edid[128] = 0x02;
            edid[129] = 0x03;
            // Byte 130 is the offset, inside the block, of the first byte after the data blocks.
            // Video with 3 VICs, one SAD and an 8-byte vendor payload give 132 + 4 + 4 + 9 = 149,
            // so it holds 21.
            edid[130] = (byte)(index - 128);
            // 0x40 is the basic-audio flag, set only when at least one SAD was written.
            edid[131] = (byte)(sad.Count > 0 ? 0x40 : 0);
            // Comes last, after every extension byte from 128 to 254 has been written.
            edid[255] = (byte)Checksum(edid, 128);
        }

        /// <summary>
        /// Writes an 18-byte display descriptor: tag, then data ended by 0x0A and padded with 0x20.
        /// </summary>
        private void Descriptor(int index, byte tag, byte[] data)
        {
            // The first three bytes and byte 4 are left as in the array (zero in a fresh EDID),
            // and those zeros mark the slot as a descriptor, not a timing.
            edid[index + 3] = tag;
            for (int i = 0; i < 13; i++)
            {
                // Takes at most 13 data bytes; a shorter payload gets 0x0A and then spaces. "1"
                // becomes '1', 0x0A and eleven 0x20 bytes; 13 or more bytes get no 0x0A.
                edid[index + 5 + i] = i < data.Length ? data[i] : i == data.Length ? (byte)0x0A : (byte)0x20;
            }
        }

        /// <summary>
        /// Writes a data block with at most 31 payload bytes at index and returns the index after
        /// it; an empty payload writes nothing.
        /// </summary>
        private int DataBlock(int index, int tag, List<byte> payload)
        {
            // The header's length field has five bits, so payload bytes past 31 are dropped.
            int length = Math.Min(payload.Count, 31);
            if (length == 0)
            {
                return index;
            }
            // The tag goes in bits 7 to 5 and the length in bits 4 to 0; tag 2 with 3 bytes gives
            // 0x43.
            edid[index] = (byte)(tag << 5 | length);
            payload.CopyTo(0, edid, index + 1, length);
            return index + 1 + length;
        }

        #region Event handling

        /// <summary>
        /// One handler for every Add button, Clear All and Confirm, telling them apart by sender.
        /// Each Add first updates the masks through its recording method, then replaces any content
        /// line with the same text and lists the new one, so a repeated pick shows once. VESA and
        /// HDTV only ever add bits, so listing a pick again leaves the masks as they were.
        /// </summary>
        private void Btn_CreateEDID_Click(object sender, EventArgs e)
        {
            string temp = "";

            // create VESA
            if (sender == Btn_VESA_Add)
            {
                temp = CB_VESA_Res.Text + " ";
                temp += CB_VESA_Freq.Text;

                VESA();

                // Only the first line containing the same text is removed; one removal is enough,
                // because each Add keeps at most one copy of its text.
                for (int i = 0; i < content.Count; i++)
                {
                    if (content[i].Contains(temp))
                    {
                        content.RemoveAt(i);
                        break;
                    }
                }
                content.Add(temp);
            }

            // create HDTV
            else if (sender == Btn_HDTV_Add)
            {
                temp = CB_HDTV_Res.Text + " ";
                temp = temp + CB_HDTV_Freq.Text + " ";
                temp += RB_HDTV_43.Checked ? "4:3" : "16:9";

                HDTV();

                for (int i = 0; i < content.Count; i++)
                {
                    if (content[i].Contains(temp))
                    {
                        content.RemoveAt(i);
                        break;
                    }
                }
                content.Add(temp);
            }

            // create Audio
            else if (sender == Btn_Audio_Add)
            {
                temp = CB_Audio_Type.Text + " " + CB_Audio_CH.Text + "CH ";
                temp += CB_Audio_32k.Checked ? "32kHz " : "";
                temp += CB_Audio_44k.Checked ? "44.1kHz " : "";
                temp += CB_Audio_48k.Checked ? "48kHz " : "";
                temp += CB_Audio_88k.Checked ? "88.2kHz " : "";
                temp += CB_Audio_96k.Checked ? "96kHz " : "";
                temp += CB_Audio_176k.Checked ? "176.4kHz " : "";
                temp += CB_Audio_192k.Checked ? "192kHz " : "";

                // Bit depths are listed for LPCM only, matching what AUDIO stores for index 0.
                if (CB_Audio_Type.SelectedIndex == 0)
                {
                    temp += CB_Aduio_24.Checked ? "24 Bit " : "";
                    temp += CB_Aduio_20.Checked ? "20 Bit " : "";
                    temp += CB_Aduio_16.Checked ? "16 Bit " : "";
                }
                else if (CB_Audio_Type.SelectedIndex >= 1 && CB_Audio_Type.SelectedIndex <= 7)
                {
                    // Validation runs before AUDIO, which parses TB_Audio_MBR again without a
                    // check, and every return here leaves masks and list unchanged.
                    if (TB_Audio_MBR.Text == "")
                    {
                        MessageBox.Show("Enter an integer.");
                        return;
                    }
                    int rate = 0;
                    try
                    {
                        // Text that is not an integer makes Convert.ToInt32 throw, and the catch
                        // below shows the prompt.
                        rate = Convert.ToInt32(TB_Audio_MBR.Text);
                        // 2040 is the top because AUDIO stores rate / 8 in a byte: 2040 / 8 = 255.
                        if (rate < 0 || rate > 2040)
                        {
                            MessageBox.Show("Range: 0~2040");
                            return;
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Enter an integer.");
                        return;
                    }

                    // The listed value is rounded down to a multiple of 8, matching what is
                    // stored: 100 becomes 12 stored and is shown as 96.
                    temp += "MBR: " + ((rate / 8) * 8);
                }

                AUDIO();

                // Matches on type and channel count only, so the new line replaces the earlier one
                // for that pair, while the rate bits in m_audioCHL keep their earlier bits too.
                for (int i = 0; i < content.Count; i++)
                {
                    if (content[i].Contains(CB_Audio_Type.Text + " " + CB_Audio_CH.Text + "CH"))
                    {
                        content.RemoveAt(i);
                        break;
                    }
                }

                // Nothing follows type and channel only for LPCM or types 8 to 13 with no box
                // checked; types 1 to 7 always carry "MBR:", so they are always listed.
                if (temp != CB_Audio_Type.Text + " " + CB_Audio_CH.Text + "CH ")
                {
                    content.Add(temp);
                }
            }

            // Speaker Allocation
            else if (sender == Btn_Speaker_Add)
            {
                temp = "Speaker Allocation: ";
                temp += CB_Speaker_FLFR.Checked ? "FL/FR " : "";
                temp += CB_Speaker_FC.Checked ? "FC " : "";
                temp += CB_Speaker_RC.Checked ? "RC " : "";
                temp += CB_Speaker_RLCRRC.Checked ? "RLC/RRC " : "";
                temp += CB_Speaker_LFE.Checked ? "LFE " : "";
                temp += CB_Speaker_RLRR.Checked ? "RL/RR " : "";
                temp += CB_Speaker_FLCFRC.Checked ? "FLC/FRC " : "";

                // SpeakerAllocation sets and clears every bit, so m_sadb reflects the boxes
                // exactly, and the single "Speaker" line is replaced or, with no box checked,
                // removed.
                SpeakerAllocation();

                for (int i = 0; i < content.Count; i++)
                {
                    if (content[i].Contains("Speaker"))
                    {
                        content.RemoveAt(i);
                        break;
                    }
                }

                if (temp != "Speaker Allocation: ")
                {
                    content.Add(temp);
                }

            }

            // 3D Description
            else if (sender == Btn_3D_Add_Res)
            {
                temp = "3D Resolution: " + CB_3D_Res.Text;
                Support3D_Res();

                for (int i = 0; i < content.Count; i++)
                {
                    if (content[i].Contains(temp))
                    {
                        content.RemoveAt(i);
                        break;
                    }
                }
                content.Add(temp);
            }
            else if (sender == Btn_3D_Add_Format)
            {
                temp = "3D Format: " + CB_3D_Format.Text;
                Support3D_Format();

                for (int i = 0; i < content.Count; i++)
                {
                    if (content[i].Contains(temp))
                    {
                        content.RemoveAt(i);
                        break;
                    }
                }
                content.Add(temp);
            }


            // Clear content
            else if (sender == Btn_ClearAll)
            {
                // Creates the list and every mask, sized from the tables, so adding a table row
                // only needs the table changed. The branch returns early because the feature box
                // is already empty.
                TB_Features.Text = "";
                content = new List<string>();

                m_vesa = new byte[VESA_Res.Length];
                m_hdtv = new byte[HDTV_VIC.Length];
                m_audio = new byte[14];
                m_audioCHL = new byte[14, 8];
                m_hdmi3d = new byte[VIC_3D.Length];
                m_LPCM_Bit = new byte[8];
                m_audio_MaxBitRate = new byte[14, 8];

                m_hdmi3dType = 0;
                m_sadb = 0;
                VSDB_6 = 0;
                // The boxes that own VSDB_6's bits are cleared with it.
                CB_3D_AI.Checked = false;
                CB_3D_Y444.Checked = false;
                CB_3D_Dual.Checked = false;
                CB_3D_48bit.Checked = false;
                CB_3D_36bit.Checked = false;
                CB_3D_30bit.Checked = false;

                return;
            }

            // Confirm
            else if (sender == Btn_Confirm)
            {
                // edid now holds the created EDID, so Btn_WriteEDID_Click would send this one.
                EDID_Create();

                DateTime t = DateTime.Now;
                // The timestamp runs from year down to second on a 24-hour clock, so names sort by
                // time; a second Confirm within the same second writes over the file of the first.
                string fileName = "EDID_" + t.ToString("yyyyMMddHHmmss") + ".bin";
                // A relative name, so the file lands in the process's current directory.
                File.WriteAllBytes(fileName, edid);
                Msg("Create success: " + fileName);
            }


            // Update Features
            UpdateFeature();
        }

        /// <summary>
        /// Rebuilds the box from content each time, then moves the caret to the end so the newest
        /// line scrolls into view.
        /// </summary>
        private void UpdateFeature()
        {
            TB_Features.Text = "";
            for (int i = 0; i < content.Count; i++)
            {
                TB_Features.Text += content[i] + "\r\n";
            }

            TB_Features.SelectionStart = TB_Features.Text.Length;
            TB_Features.ScrollToCaret();
        }

        /// <summary>
        /// The tab buttons and the two buttons of Panel_Advance: each shows its panel alone.
        /// </summary>
        private void Btn_Group_Click(object sender, EventArgs e)
        {
            // A sender that is none of the five buttons leaves every panel hidden.
            Panel_EditEDID.Visible = sender == Btn_EditEDID;
            Panel_FWUpdate.Visible = sender == Btn_FWUpdate;
            Panel_Advance.Visible = sender == Btn_Advance;
            Panel_LoadFile.Visible = sender == Btn_LoadFile;
            Panel_CreateEDID.Visible = sender == Btn_CreateEDID;
        }

        /// <summary>
        /// Shows text in the message line for the timer's interval, 3 s.
        /// </summary>
        private void Msg(string text)
        {
            LB_Message.Text = text;
            // Stop before Start restarts the interval, so a new message gets its full time even
            // while an earlier one is showing.
            timer_Message.Stop();
            timer_Message.Start();
        }

        private void timer_Message_Tick(object sender, EventArgs e)
        {
            // The timer is not stopped here, so it keeps ticking and clears the line once each
            // interval until Msg restarts it.
            LB_Message.Text = "";
        }

        private void Btn_LoadEDID_Click(object sender, EventArgs e)
        {
            openFileDialog_EDID.Filter = "EDID (*.bin)|*.bin|All files (*.*)|*.*";
            if (openFileDialog_EDID.ShowDialog() == DialogResult.OK)
            {
                LoadEDIDFile(openFileDialog_EDID.FileName);
            }
        }

        /// <summary>
        /// Shows a 256-byte EDID file; a file of another length changes nothing.
        /// </summary>
        private void LoadEDIDFile(string path)
        {
            // Read and length errors are handled differently: a wrong length only shows a message,
            // and the text box keeps its earlier path.
            byte[] hex = File.ReadAllBytes(path);
            if (hex.Length != 256)
            {
                Msg("An EDID file has 256 bytes; this one has " + hex.Length + ".");
                return;
            }
            TB_LoadEDID.Text = path;
            ShowEDID(hex);
        }

        /// <summary>
        /// Keeps hex as the EDID to write, lists it 16 bytes a line and explains it.
        /// </summary>
        private void ShowEDID(byte[] hex)
        {
            // edid refers to the same array, so the bytes are kept, not copied, and become what
            // Write sends.
            edid = hex;
            // Both block checksums are worked out before the text is built; the bytes themselves
            // are shown as they arrived.
            checksum = Checksum(hex, 0);
            checksumx = Checksum(hex, 128);

            string text = "";
            for (int i = 0; i < hex.Length; i++)
            {
                // Two uppercase hex digits per byte, with a line break after every 16th, which
                // gives 16 lines for 256 bytes.
                text += string.Format("{0:X2}", hex[i]) + (i % 16 == 15 ? "\r\n" : " ");
            }
            textBox_EDIDHEX.Text = text;
            // AnalyzeEDID receives the same bytes as the hex view.
            AnalyzeEDID(hex);
        }

        /// <summary>
        /// The value of the block's last byte that makes its 128 bytes sum to 0 mod 256.
        /// </summary>
        private int Checksum(byte[] hex, int start)
        {
            int sum = 0;
            // Sums the block's first 127 bytes, start through start + 126. A sum of 0x1234 leaves
            // 0x34 = 52, giving 256 - 52 = 204 (0xCC); a sum that is a multiple of 256 gives 0,
            // thanks to the outer % 256.
            for (int i = start; i < start + 127; i++)
            {
                sum += hex[i];
            }
            return (256 - sum % 256) % 256;
        }

        /// <summary>
        /// Connects to the device on the PortName setting and asks its version; a click while
        /// connected disconnects.
        /// </summary>
        private void Btn_Connect_Click(object sender, EventArgs e)
        {
            // A click while the port is open takes the disconnect path, so one button does both
            // jobs.
            if (port != null && port.IsOpen)
            {
                port.Close();
                Btn_Connect.Image = global::SerialCom.Properties.Resources.DISCONNECTED;
                TB_FWVersion.Text = "";
                Msg("Disconnected.");
                return;
            }

            // The port name comes from the PortName entry in the application's appSettings.
            string portName = ConfigurationManager.AppSettings["PortName"];
            // 115200 baud, 8 data bits, no parity, one stop bit; each connect makes a new
            // SerialPort.
            port = new SerialPort(portName, 115200, Parity.None, 8, StopBits.One);
            // With "\n", WriteLine ends each command with a line feed and ReadLine stops at one;
            // Trim then strips a trailing carriage return.
            port.NewLine = "\n";
            // ReadLine gives up after 2 s with a TimeoutException, both here and in Ask.
            port.ReadTimeout = 2000;
            string answer = "";
            try
            {
                port.Open();
                port.WriteLine("VER");
                answer = port.ReadLine().Trim();
            }
            catch (Exception ex) when (ex is IOException || ex is TimeoutException || ex is UnauthorizedAccessException)
            {
            }
            // A device answers "VER " followed by its version; anything else, or no answer, counts
            // as no device, and the port is closed again.
            if (!answer.StartsWith("VER "))
            {
                port.Close();
                Msg("Device not found on " + portName + ".");
                return;
            }

            // Shows the text after the four characters "VER ".
            TB_FWVersion.Text = answer.Substring(4);
            Btn_Connect.Image = global::SerialCom.Properties.Resources.CONNECTED;
            // Right after connecting, Refresh asks the device which preset it holds.
            Btn_EditEDID_Click(Btn_Refresh, e);
            Msg("Connected to the device on " + portName + ".");
        }

        /// <summary>
        /// Sends one command line and returns the answer line, or null, with a message, when there
        /// is no connection or no answer in time.
        /// </summary>
        private string Ask(string command)
        {
            // Every device command checks for an open port here first, so callers only have to
            // handle null.
            if (port == null || !port.IsOpen)
            {
                Msg("Connect to the device first.");
                return null;
            }
            try
            {
                port.WriteLine(command);
                // One command line out, one answer line back; a caller must read each answer
                // before sending again so that lines stay paired.
                return port.ReadLine().Trim();
            }
            catch (TimeoutException)
            {
                Msg("The device did not answer.");
                return null;
            }
        }

        /// <summary>
        /// Btn_EDID1..5 choose a preset, Apply sets it in the device, Refresh shows the device's.
        /// </summary>
        private void Btn_EditEDID_Click(object sender, EventArgs e)
        {
            string answer;
            if (sender == Btn_Refresh)
            {
                // GET answers "EDID " and a preset number; "EDID 2" shows Presets[2] cut at '@',
                // "Existing EDID: 1920x1080".
                answer = Ask("GET");
                if (answer != null && answer.StartsWith("EDID "))
                {
                    // Without its "@60Hz", the name leaves Btn_Refresh, right of the label, free to click.
                    LB_CurrentEDID.Text = "Existing EDID: " + Presets[Convert.ToInt32(answer.Substring(5))].Split('@')[0];
                }
            }
            else if (sender == Btn_Apply)
            {
                if (preset == 0)
                {
                    Msg("Choose one of the five EDIDs first.");
                    return;
                }
                // SET carries the preset number; only the answer "OK" counts as accepted, and
                // either way the label is then refreshed from the device.
                answer = Ask("SET " + preset);
                if (answer != null)
                {
                    Msg(answer == "OK" ? "Applied " + Presets[preset] + "." : "The device refused " + Presets[preset] + ".");
                    Btn_EditEDID_Click(Btn_Refresh, e);
                }
            }
            else
            {
                // The null at index 0 lines the buttons up with Presets, so Btn_EDID1 gives 1 and
                // Btn_EDID5 gives 5.
                preset = Array.IndexOf(new object[] { null, Btn_EDID1, Btn_EDID2, Btn_EDID3, Btn_EDID4, Btn_EDID5 }, sender);
                Msg("Chosen: " + Presets[preset] + ". Apply sets it.");
            }
        }

        private void Btn_ReadEDID_Click(object sender, EventArgs e)
        {
            string answer = Ask("READ");
            if (answer == null)
            {
                return;
            }
            // An answer without the "EDID " prefix is taken to mean no display is attached.
            if (!answer.StartsWith("EDID "))
            {
                Msg("No display is attached.");
                return;
            }
            // The rest of the answer is hex, two digits per byte; "00FF" becomes { 0x00, 0xFF },
            // and an odd last digit is ignored by the length / 2.
            string hex = answer.Substring(5);
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            // The bytes pass through ShowEDID, so a read EDID can be written back just like a
            // loaded one.
            ShowEDID(bytes);
            Msg("EDID read from the display.");
        }

        /// <summary>
        /// Writes the EDID last loaded or read into the device.
        /// </summary>
        private void Btn_WriteEDID_Click(object sender, EventArgs e)
        {
            if (edid == null)
            {
                Msg("Load or read an EDID first.");
                return;
            }
            // BitConverter gives "00-FF-..." and the dashes are removed, so 256 bytes go out as
            // 512 hex digits on one line after "WRITE ".
            string answer = Ask("WRITE " + BitConverter.ToString(edid).Replace("-", ""));
            if (answer != null)
            {
                Msg(answer == "OK" ? "EDID written into the device." : "The device refused the EDID.");
            }
        }

        private void Btn_Update_Click(object sender, EventArgs e)
        {
            openFileDialog_EDID.Filter = "Firmware (*.bin)|*.bin|All files (*.*)|*.*";
            if (openFileDialog_EDID.ShowDialog() == DialogResult.OK)
            {
                UpdateFirmware(openFileDialog_EDID.FileName);
            }
        }

        /// <summary>
        /// Sends the whole firmware file, then shows the device's version.
        /// </summary>
        private void UpdateFirmware(string path)
        {
            // The whole file goes out as one hex line, and the device's answer has to arrive
            // within the port's 2 s read timeout.
            string answer = Ask("FW " + BitConverter.ToString(File.ReadAllBytes(path)).Replace("-", ""));
            if (answer == null)
            {
                return;
            }
            if (answer != "OK")
            {
                Msg("The device refused the firmware.");
                return;
            }
            // After "OK", the version is asked again so the box shows what the device now reports.
            answer = Ask("VER");
            if (answer != null && answer.StartsWith("VER "))
            {
                TB_FWVersion.Text = answer.Substring(4);
                Msg("Firmware updated.");
            }
        }

        private void Converter_Form_Closed(object sender, FormClosedEventArgs e)
        {
            // Closes the port when the window closes.
            if (port != null && port.IsOpen)
            {
                port.Close();
            }
        }

        #region Recording the picks
        /// <summary>
        /// The frequency index is the bit number; the largest frequency list has four entries, so
        /// the shift stays inside a byte.
        /// </summary>
        private void VESA()
        {
            int resIdx = CB_VESA_Res.SelectedIndex;
            int freqIdx = CB_VESA_Freq.SelectedIndex;

            m_vesa[resIdx] |= (byte)(1 << freqIdx);
        }


        /// <summary>
        /// Turns the current resolution, frequency and aspect into one bit of m_hdtv[resIdx], the
        /// bit whose HDTV_VIC entry is the wanted VIC. Rows with a 4:3 and a 16:9 VIC for each
        /// frequency use bit 2 × frequency, plus 1 for 16:9; rows with one VIC per frequency use
        /// the frequency index; rows with one frequency use bit 0 for 4:3 and bit 1 for 16:9.
        /// </summary>
        private void HDTV()
        {
            int resIdx = CB_HDTV_Res.SelectedIndex;
            int freqIdx = CB_HDTV_Freq.SelectedIndex;
            switch (resIdx)
            {
                case 0:  //720x480p
                    m_hdtv[resIdx] |= 0x01;
                    break;
                // 720x480i at 120Hz in 16:9 is frequency 1, second half, so 0x08, bit 3, which is
                // HDTV_VIC[1][3] = 51.
                case 1:  //720x480i
                    if (freqIdx == 0)
                    {
                        if (RB_HDTV_43.Checked)
                        {
                            m_hdtv[resIdx] |= 0x01;
                        }
                        else
                        {
                            m_hdtv[resIdx] |= 0x02;
                        }
                    }
                    else if (freqIdx == 1)
                    {
                        if (RB_HDTV_43.Checked)
                        {
                            m_hdtv[resIdx] |= 0x04;
                        }
                        else
                        {
                            m_hdtv[resIdx] |= 0x08;
                        }
                    }
                    else
                    {
                        if (RB_HDTV_43.Checked)
                        {
                            m_hdtv[resIdx] |= 0x10;
                        }
                        else
                        {
                            m_hdtv[resIdx] |= 0x20;
                        }
                    }
                    break;
                // Seven frequencies use bits 0 to 6, one per entry of HDTV_VIC[2].
                case 2:  //1280x720p
                    m_hdtv[resIdx] |= (byte)(1 << freqIdx);
                    break;
                case 3:  //1920x1080i
                    m_hdtv[resIdx] |= (byte)(1 << freqIdx);
                    break;
                case 4:  //1440x480p
                    if (freqIdx == 0)
                    {
                        if (RB_HDTV_43.Checked)
                        {
                            m_hdtv[resIdx] |= 0x01;
                        }
                        else
                        {
                            m_hdtv[resIdx] |= 0x02;
                        }
                    }
                    else if (freqIdx == 1)
                    {
                        if (RB_HDTV_43.Checked)
                        {
                            m_hdtv[resIdx] |= 0x04;
                        }
                        else
                        {
                            m_hdtv[resIdx] |= 0x08;
                        }
                    }
                    else
                    {
                        if (RB_HDTV_43.Checked)
                        {
                            m_hdtv[resIdx] |= 0x10;
                        }
                        else
                        {
                            m_hdtv[resIdx] |= 0x20;
                        }
                    }
                    break;
                case 5://1440x480i
                    if (RB_HDTV_43.Checked)
                    {
                        m_hdtv[resIdx] |= 0x01;
                    }
                    else
                    {
                        m_hdtv[resIdx] |= 0x02;
                    }
                    break;
                case 6://1920x480p
                    if (RB_HDTV_43.Checked)
                    {
                        m_hdtv[resIdx] |= 0x01;
                    }
                    else
                    {
                        m_hdtv[resIdx] |= 0x02;
                    }
                    break;
                case 7://2880x480p
                    if (RB_HDTV_43.Checked)
                    {
                        m_hdtv[resIdx] |= 0x01;
                    }
                    else
                    {
                        m_hdtv[resIdx] |= 0x02;
                    }
                    break;
                case 8://2880x480i
                    if (RB_HDTV_43.Checked)
                    {
                        m_hdtv[resIdx] |= 0x01;
                    }
                    else
                    {
                        m_hdtv[resIdx] |= 0x02;
                    }
                    break;
                case 9://1280x720p
                    m_hdtv[resIdx] |= (byte)(1 << freqIdx);
                    break;
                case 10://1440x576p
                    if (freqIdx == 0)
                    {
                        if (RB_HDTV_43.Checked)
                        {
                            m_hdtv[resIdx] |= 0x01;
                        }
                        else
                        {
                            m_hdtv[resIdx] |= 0x02;
                        }
                    }
                    else if (freqIdx == 1)
                    {
                        if (RB_HDTV_43.Checked)
                        {
                            m_hdtv[resIdx] |= 0x04;
                        }
                        else
                        {
                            m_hdtv[resIdx] |= 0x08;
                        }
                    }
                    else
                    {
                        if (RB_HDTV_43.Checked)
                        {
                            m_hdtv[resIdx] |= 0x10;
                        }
                        else
                        {
                            m_hdtv[resIdx] |= 0x20;
                        }
                    }
                    break;
                case 11://1440x576i
                    if (freqIdx == 0)
                    {
                        if (RB_HDTV_43.Checked)
                        {
                            m_hdtv[resIdx] |= 0x01;
                        }
                        else
                        {
                            m_hdtv[resIdx] |= 0x02;
                        }
                    }
                    else if (freqIdx == 1)
                    {
                        if (RB_HDTV_43.Checked)
                        {
                            m_hdtv[resIdx] |= 0x04;
                        }
                        else
                        {
                            m_hdtv[resIdx] |= 0x08;
                        }
                    }
                    else
                    {
                        if (RB_HDTV_43.Checked)
                        {
                            m_hdtv[resIdx] |= 0x10;
                        }
                        else
                        {
                            m_hdtv[resIdx] |= 0x20;
                        }
                    }
                    break;
                case 12://1920x576p
                    if (RB_HDTV_43.Checked)
                    {
                        m_hdtv[resIdx] |= 0x01;
                    }
                    else
                    {
                        m_hdtv[resIdx] |= 0x02;
                    }
                    break;
                case 13://2880x576p
                    if (RB_HDTV_43.Checked)
                    {
                        m_hdtv[resIdx] |= 0x01;
                    }
                    else
                    {
                        m_hdtv[resIdx] |= 0x02;
                    }
                    break;
                case 14://2880x576i
                    if (RB_HDTV_43.Checked)
                    {
                        m_hdtv[resIdx] |= 0x01;
                    }
                    else
                    {
                        m_hdtv[resIdx] |= 0x02;
                    }
                    break;
                // HDTV_VIC lists VIC 31 for both bits, so either aspect gives the same VIC.
                case 15://1920x1080p
                    if (RB_HDTV_43.Checked)
                    {
                        m_hdtv[resIdx] |= 0x01;
                    }
                    else
                    {
                        m_hdtv[resIdx] |= 0x02;
                    }
                    break;
                case 16://1920x1080p
                    if (RB_HDTV_43.Checked)
                    {
                        m_hdtv[resIdx] |= 0x01;
                    }
                    else
                    {
                        m_hdtv[resIdx] |= 0x02;
                    }
                    break;
                case 17://720x576p
                    if (RB_HDTV_43.Checked)
                    {
                        m_hdtv[resIdx] |= 0x01;
                    }
                    else
                    {
                        m_hdtv[resIdx] |= 0x02;
                    }
                    break;
                // This row has one VIC, 16:9 only, so bit 0 is set whatever the buttons show.
                case 18://720x576p
                    m_hdtv[resIdx] |= 0x01;
                    break;
                // Frequency indices 0 to 4 give bits 0 to 4, which are VIC 97 and HDMI VICs 1 to 4
                // in HDTV_VIC.
                case 19://3840x2160p
                    m_hdtv[resIdx] |= (byte)(1 << freqIdx);
                    break;
                case 20://4096x2160p
                    m_hdtv[resIdx] |= (byte)(1 << freqIdx);
                    break;
            }
        }

        /// <summary>
        /// Rates are added to what the type and channel pair already holds, never cleared. Bit
        /// depths are both set and cleared, so they follow the current boxes, and they are stored
        /// per channel count only, since LPCM is the one type that uses them.
        /// </summary>
        private void AUDIO()
        {
            int ch_idx = CB_Audio_CH.SelectedIndex;
            int aud_idx = CB_Audio_Type.SelectedIndex;

            if (CB_Audio_32k.Checked)
            {
                m_audioCHL[aud_idx, ch_idx] |= 0x01;
            }
            if (CB_Audio_44k.Checked)
            {
                m_audioCHL[aud_idx, ch_idx] |= 0x02;
            }
            if (CB_Audio_48k.Checked)
            {
                m_audioCHL[aud_idx, ch_idx] |= 0x04;
            }
            if (CB_Audio_88k.Checked)
            {
                m_audioCHL[aud_idx, ch_idx] |= 0x08;
            }
            if (CB_Audio_96k.Checked)
            {
                m_audioCHL[aud_idx, ch_idx] |= 0x10;
            }
            if (CB_Audio_176k.Checked)
            {
                m_audioCHL[aud_idx, ch_idx] |= 0x20;
            }
            if (CB_Audio_192k.Checked)
            {
                m_audioCHL[aud_idx, ch_idx] |= 0x40;
            }


            if (aud_idx == 0)
            {
                m_audio[aud_idx] = 1;
                // 24
                if (CB_Aduio_24.Checked)
                {
                    m_LPCM_Bit[ch_idx] |= 0x04;
                }
                else
                {
                    // Each AND clears only its own bit, so the other depths stay as they are.
                    m_LPCM_Bit[ch_idx] &= 0xFB;
                }

                // 20
                if (CB_Aduio_20.Checked)
                {
                    m_LPCM_Bit[ch_idx] |= 0x02;
                }
                else
                {
                    m_LPCM_Bit[ch_idx] &= 0xFD;
                }

                // 16
                if (CB_Aduio_16.Checked)
                {
                    m_LPCM_Bit[ch_idx] |= 0x01;
                }
                else
                {
                    m_LPCM_Bit[ch_idx] &= 0xFE;
                }
            }
            else if (aud_idx >= 1 && aud_idx <= 7)
            {
                m_audio[aud_idx] = 1;
                // TB_Audio_MBR was checked in Btn_CreateEDID_Click before this call, so the parse
                // cannot fail there; 640 is stored as 80, and a later Add for the same pair
                // overwrites it.
                m_audio_MaxBitRate[aud_idx, ch_idx] = (byte)(Convert.ToInt32(TB_Audio_MBR.Text) / 8);
            }
            else
            {
                m_audio[aud_idx] = 1;
            }
        }


        private void Support3D_Format()
        {
            int sel = CB_3D_Format.SelectedIndex;
            // Entry n sets bit n, the same layout as 1 << sel; EDID_Create then moves bit 7 into
            // the 3D structure word's upper byte.
            switch (sel)
            {
                case 0:
                    m_hdmi3dType |= 0x01;
                    break;
                case 1:
                    m_hdmi3dType |= 0x02;
                    break;
                case 2:
                    m_hdmi3dType |= 0x04;
                    break;
                case 3:
                    m_hdmi3dType |= 0x08;
                    break;
                case 4:
                    m_hdmi3dType |= 0x10;
                    break;
                case 5:
                    m_hdmi3dType |= 0x20;
                    break;
                case 6:
                    m_hdmi3dType |= 0x40;
                    break;
                case 7:
                    m_hdmi3dType |= 0x80;
                    break;
                default:
                    break;
            }
        }

        private void Support3D_Res()
        {
            int sel = CB_3D_Res.SelectedIndex;
            // Entry order matches VIC_3D, so entry 0, 1920x1080p at 24Hz, adds VIC 32 in
            // EDID_Create.
            m_hdmi3d[sel] = 1;
        }

        /// <summary>
        /// Writes the speaker allocation byte: bit 0 FL/FR, 1 LFE, 2 FC, 3 RL/RR, 4 RC, 5 FLC/FRC,
        /// 6 RLC/RRC. Every bit is set or cleared from its box, so the byte always mirrors all
        /// seven boxes.
        /// </summary>
        private void SpeakerAllocation()
        {
            //FL/FR
            if (CB_Speaker_FLFR.Checked)
            {
                m_sadb |= 0x01;
            }
            else
            {
                m_sadb &= 0xFE;
            }
            //LFE
            if (CB_Speaker_LFE.Checked)
            {
                m_sadb |= 0x02;
            }
            else
            {
                m_sadb &= 0xFD;
            }
            //FC
            if (CB_Speaker_FC.Checked)
            {
                m_sadb |= 0x04;
            }
            else
            {
                m_sadb &= 0xFB;
            }
            //RL/RR
            if (CB_Speaker_RLRR.Checked)
            {
                m_sadb |= 0x08;
            }
            else
            {
                m_sadb &= 0xF7;
            }
            //RC
            if (CB_Speaker_RC.Checked)
            {
                m_sadb |= 0x10;
            }
            else
            {
                m_sadb &= 0xEF;
            }
            //FLC/FRC
            if (CB_Speaker_FLCFRC.Checked)
            {
                m_sadb |= 0x20;
            }
            else
            {
                m_sadb &= 0xDF;
            }
            //RLC/RRC
            if (CB_Speaker_RLCRRC.Checked)
            {
                m_sadb |= 0x40;
            }
            else
            {
                m_sadb &= 0xBF;
            }
        }

        /// <summary>
        /// Shared by CB_3D_Activate and the six flag boxes. Activate only enables or disables the
        /// 3D controls and records nothing, while each flag box sets or clears its own bit of
        /// VSDB_6 and adds or removes its feature line to match.
        /// </summary>
        private void CB_3D_Support_CheckedChanged(object sender, EventArgs e)
        {
            string temp = "";

            // Activate 3D
            if (sender == CB_3D_Activate)
            {
                CB_3D_AI.Enabled = CB_3D_Activate.Checked;
                CB_3D_Y444.Enabled = CB_3D_Activate.Checked;
                CB_3D_Dual.Enabled = CB_3D_Activate.Checked;
                CB_3D_48bit.Enabled = CB_3D_Activate.Checked;
                CB_3D_36bit.Enabled = CB_3D_Activate.Checked;
                CB_3D_30bit.Enabled = CB_3D_Activate.Checked;
                CB_3D_Res.Enabled = CB_3D_Activate.Checked;
                CB_3D_Format.Enabled = CB_3D_Activate.Checked;
                Btn_3D_Add_Res.Enabled = CB_3D_Activate.Checked;
                Btn_3D_Add_Format.Enabled = CB_3D_Activate.Checked;

                return;
            }
            // Supports AI
            else if (sender == CB_3D_AI)
            {
                temp = "Supports_AI";
                if (CB_3D_AI.Checked)
                {
                    // The six boxes own bits 7, 6, 5, 4, 3 and 0 of VSDB_6: AI, 48, 36 and 30 bit
                    // deep color, 4:4:4, and DVI dual link.
                    VSDB_6 |= 0x80;
                }
                else
                {
                    VSDB_6 &= 0x7F;
                }
            }
            // 4:4:4 in deep color modes
            else if (sender == CB_3D_Y444)
            {
                temp = "4:4:4 in deep color modes";
                if (CB_3D_Y444.Checked)
                {
                    VSDB_6 |= 0x08;
                }
                else
                {
                    VSDB_6 &= 0xF7;
                }
            }
            // DVI Dual
            else if (sender == CB_3D_Dual)
            {
                temp = "DVI Dual Link Operation";
                if (CB_3D_Dual.Checked)
                {
                    VSDB_6 |= 0x01;
                }
                else
                {
                    VSDB_6 &= 0xFE;
                }
            }
            // Deep color 48 bit
            else if (sender == CB_3D_48bit)
            {
                temp = "16-bit-per-channel deep color";
                if (CB_3D_48bit.Checked)
                {
                    VSDB_6 |= 0x40;
                }
                else
                {
                    VSDB_6 &= 0xBF;
                }
            }
            // Deep color 36 bit
            else if (sender == CB_3D_36bit)
            {
                temp = "12-bit-per-channel deep color";
                if (CB_3D_36bit.Checked)
                {
                    VSDB_6 |= 0x20;
                }
                else
                {
                    VSDB_6 &= 0xDF;
                }
            }
            // Deep color 30 bit
            else if (sender == CB_3D_30bit)
            {
                temp = "10-bit-per-channel deep color";
                if (CB_3D_30bit.Checked)
                {
                    VSDB_6 |= 0x10;
                }
                else
                {
                    VSDB_6 &= 0xEF;
                }
            }

            // Removes the box's old line first, so checking adds exactly one line and unchecking
            // leaves none.
            for (int i = 0; i < content.Count; i++)
            {
                if (content[i].Contains(temp))
                {
                    content.RemoveAt(i);
                    break;
                }
            }

            // The sender is cast to CheckBox, and its new Checked state decides whether the line
            // is listed.
            if (((CheckBox)sender).Checked)
            {
                content.Add(temp);
            }


            UpdateFeature();
        }
        #endregion

        #endregion
        #endregion
    }
}
