using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace SerialCom
{
    public partial class Converter_Form : Form
    {
        // The picks recorded by the Create EDID panel; Clear All gives them their sizes.
        private List<string> content;
        private byte[] m_vesa;
        private byte[] m_hdtv;
        private byte[] m_audio;
        private byte[,] m_audioCHL;
        private byte[] m_hdmi3d;
        private byte[] m_LPCM_Bit;
        private byte[,] m_audio_MaxBitRate;
        private byte m_hdmi3dType;
        private byte m_sadb;
        private byte VSDB_6;

        // The EDID last created, loaded or read, and the checksums its two blocks should have.
        private byte[] edid;
        private int checksum;
        private int checksumx;

        // Bytes 35 and 36 of the base block, bit 7 first.
        private string[,] Established_Timings = new string[2, 8]
        {
            { "720×400@70 Hz", "720×400@88 Hz", "640×480@60 Hz", "640×480@67 Hz", "640×480@72 Hz", "640×480@75 Hz", "800×600@56 Hz", "800×600@60 Hz" },
            { "800×600@72 Hz", "800×600@75 Hz", "832×624@75 Hz", "1024×768@87 Hz(i)", "1024×768@60 Hz", "1024×768@70 Hz", "1024×768@75 Hz", "1280×1024@75 Hz" }
        };

        public Converter_Form()
        {
            InitializeComponent();
        }

        #region IniConverter_Component        
        /// <summary>
        /// Keeps the frequency list and aspect buttons consistent with the chosen resolution. Each
        /// case index must match the item order of CB_HDTV_Res and the switch in HDTV(), which
        /// turns the same index, the frequency index and the aspect into bits of m_hdtv. When only
        /// one aspect is allowed, the other button is disabled and the allowed one is checked, so
        /// HDTV() never reads a stale aspect.
        /// </summary>
        private void CB_HDTV_Res_SelectedIndexChanged(object sender, EventArgs e)
        {
            int hdtv_idx = CB_HDTV_Res.SelectedIndex;
            switch (hdtv_idx)
            {
                case 0:  //720x480p
                    Add_ComboBox(CB_HDTV_Freq, new string[] { "59.94Hz/60Hz" });
                    RB_HDTV_43.Enabled = true;
                    RB_HDTV_169.Enabled = false;
                    RB_HDTV_43.Checked = true;
                    break;
                case 1:  //720x480i
                    Add_ComboBox(CB_HDTV_Freq, new string[] { "59.94Hz/60Hz", "120Hz", "240Hz" });
                    RB_HDTV_43.Enabled = true;
                    RB_HDTV_169.Enabled = true;
                    RB_HDTV_43.Checked = true;
                    break;
                case 2:  //1280x720p
                    // The seven frequencies map to bits 0 to 6 of m_hdtv[2] through 1 << freqIdx.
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
                case 18://720x576
                    Add_ComboBox(CB_HDTV_Freq, new string[] { "50Hz" });
                    // HDTV() records this entry as 0x01 with no aspect check, so the forced 16:9
                    // only affects the listed text.
                    RB_HDTV_43.Enabled = false;
                    RB_HDTV_169.Enabled = true;
                    RB_HDTV_169.Checked = true;
                    break;
                case 19://3840x2160p
                    // The frequency order sets the bit order in m_hdtv[19]: 60Hz is bit 0 and
                    // 24Hz(SMPTE) is bit 4.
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
            Btn_CreateEDID_Click(Btn_ClearAll, e);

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
            box.SelectedIndex = 0;
        }

        private void CB_VESA_Res_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void CB_Audio_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void TB_Name_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void EDID_Create()
        {
        }

        #region Event handling

        /// <summary>
        /// Shared click handler for the form's buttons; sender selects the section. Each section
        /// sets bits in the m_* fields, then replaces any listed line it matches with the new text.
        /// The list therefore shows one line per item, with the most recent last.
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

                // Only the first line containing temp is removed. Since each add removes before
                // adding, there is at most one such line. Contains is a substring test, so temp
                // must not be a substring of an unrelated line.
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
                // The aspect is part of the text, so the same timing at 4:3 and at 16:9 gives two
                // separate lines.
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

                // Index 0 takes bit depths, indexes 1 to 7 take a maximum bit rate, and any other
                // type takes neither. This split must match the one in AUDIO().
                if (CB_Audio_Type.SelectedIndex == 0)
                {
                    temp += CB_Aduio_24.Checked ? "24 Bit " : "";
                    temp += CB_Aduio_20.Checked ? "20 Bit " : "";
                    temp += CB_Aduio_16.Checked ? "16 Bit " : "";
                }
                else if (CB_Audio_Type.SelectedIndex >= 1 && CB_Audio_Type.SelectedIndex <= 7)
                {
                    // Empty text is rejected before parsing, and non-numeric or out-of-Int32 text
                    // is caught below. In either case nothing is recorded.
                    if (TB_Audio_MBR.Text == "")
                    {
                        MessageBox.Show("Enter an integer.");
                        return;
                    }
                    int tmpInt = 0;
                    try
                    {
                        tmpInt = Convert.ToInt32(TB_Audio_MBR.Text);
                        // The rate is stored divided by 8 in one byte, so 2040 is the largest
                        // value that fits: 2040 / 8 = 255.
                        if (tmpInt < 0 || tmpInt > 2040)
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

                    // Shows the rate as it is stored. Integer division drops the remainder, so
                    // 1003 becomes 125 and shows as 1000.
                    temp += "MBR: " + ((tmpInt / 8) * 8);
                }

                // This runs only after the rate check above has passed, because AUDIO() parses
                // TB_Audio_MBR.Text again without a guard.
                AUDIO();

                for (int i = 0; i < content.Count; i++)
                {
                    // Lines are matched on type and channel count alone, so a new add for the same
                    // pair replaces its line even when the rates differ. Rate bits in m_audioCHL
                    // are only ever added, so the byte keeps rates from earlier adds until Clear
                    // All.
                    if (content[i].Contains(CB_Audio_Type.Text + " " + CB_Audio_CH.Text + "CH"))
                    {
                        content.RemoveAt(i);
                        break;
                    }
                }

                // If the text is only the prefix, no rate and no bit depth was checked, so the old
                // line is removed and none is added. Types 1 to 7 always append "MBR: ", so this
                // case arises only for other types.
                if (temp == CB_Audio_Type.Text + " " + CB_Audio_CH.Text + "CH ")
                {

                }
                else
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

                SpeakerAllocation();

                for (int i = 0; i < content.Count; i++)
                {
                    // There is only ever one speaker line, so any line containing "Speaker" is the
                    // one to replace.
                    if (content[i].Contains("Speaker"))
                    {
                        content.RemoveAt(i);
                        break;
                    }
                }

                // SpeakerAllocation() sets and clears every bit, so with nothing checked m_sadb is
                // 0 and the list loses its speaker line.
                if (temp == "Speaker Allocation: ")
                {

                }
                else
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
                TB_Features.Text = "";
                // These sizes bound the indexes used elsewhere: 21 HDTV entries for indexes 0 to
                // 20, 14 audio types by 8 channel indexes, and 10 3D resolutions.
                content = new List<string>();

                m_vesa = new byte[12];
                m_hdtv = new byte[21];
                m_audio = new byte[14];
                m_audioCHL = new byte[14, 8];
                m_hdmi3d = new byte[10];
                m_LPCM_Bit = new byte[8];
                m_audio_MaxBitRate = new byte[14, 8];

                m_hdmi3dType = 0;
                m_sadb = 0;
                VSDB_6 = 0;

                // Returns early because the text box is already emptied; UpdateFeature would give
                // the same result.
                return;
            }

            // Confirm
            else if (sender == Btn_Confirm)
            {
                EDID_Create();

                DateTime t = DateTime.Now;
                // The name has one-second resolution, and File.WriteAllBytes replaces an existing
                // file, so two confirms within the same second keep only the last. The path is
                // relative, so the file lands in the process's current directory.
                string fileName = "EDID_" + t.ToString("yyyyMMddHHmmss") + ".bin";
                File.WriteAllBytes(fileName, edid);
                Msg("Create success: " + fileName);
            }


            // Update Features
            UpdateFeature();
        }

        /// <summary>
        /// Rebuilds the whole text from content each time, one CRLF-terminated line per entry, then
        /// scrolls to the last line.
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
            timer_Message.Stop();
            timer_Message.Start();
        }

        private void timer_Message_Tick(object sender, EventArgs e)
        {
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
            edid = hex;
            checksum = Checksum(hex, 0);
            checksumx = Checksum(hex, 128);

            string text = "";
            for (int i = 0; i < hex.Length; i++)
            {
                text += string.Format("{0:X2}", hex[i]) + (i % 16 == 15 ? "\r\n" : " ");
            }
            textBox_EDIDHEX.Text = text;
            AnalyzeEDID(hex);
        }

        /// <summary>
        /// The value of the block's last byte that makes its 128 bytes sum to 0 mod 256.
        /// </summary>
        private int Checksum(byte[] hex, int start)
        {
            int sum = 0;
            for (int i = start; i < start + 127; i++)
            {
                sum += hex[i];
            }
            return (256 - sum % 256) % 256;
        }

        private void Btn_Connect_Click(object sender, EventArgs e)
        {
        }

        private void Btn_EditEDID_Click(object sender, EventArgs e)
        {
        }

        private void Btn_ReadEDID_Click(object sender, EventArgs e)
        {
        }

        private void Btn_WriteEDID_Click(object sender, EventArgs e)
        {
        }

        private void Btn_Update_Click(object sender, EventArgs e)
        {
        }

        private void Converter_Form_Closed(object sender, FormClosedEventArgs e)
        {
        }

        #region No Problem
        /// <summary>
        /// Each resolution owns one byte, and each frequency index is one bit; for example, index 3
        /// sets 0x08. Both combo boxes need a selection, because a SelectedIndex of -1 would index
        /// outside m_vesa. An index of 8 or more sets no bit, since the shifted value is truncated
        /// to a byte.
        /// </summary>
        private void VESA()
        {
            int resIdx = CB_VESA_Res.SelectedIndex;
            int freqIdx = CB_VESA_Freq.SelectedIndex;

            m_vesa[resIdx] |= (byte)(1 << freqIdx);
        }


        /// <summary>
        /// Bit layout per resolution index. Timings with several frequencies and both aspects give
        /// each frequency index a pair of bits, 4:3 low and 16:9 high: index 0 uses 0x01/0x02,
        /// index 1 uses 0x04/0x08, and index 2 or more uses 0x10/0x20. For example, 1440x576p at
        /// 100Hz in 16:9 sets 0x08. Timings with one frequency use 0x01 for 4:3 and 0x02 for 16:9.
        /// 16:9-only timings use 1 &lt;&lt; freqIdx.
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
                case 1:  //720x480i
                    // Index 2 is the last of this timing's three frequencies, so it falls into the
                    // final else branch.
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
                case 18://720x576p
                    m_hdtv[resIdx] |= 0x01;
                    break;
                case 19://3840x2160p
                    m_hdtv[resIdx] |= (byte)(1 << freqIdx);
                    break;
                case 20://4096x2160p
                    m_hdtv[resIdx] |= (byte)(1 << freqIdx);
                    break;
            }
        }

        /// <summary>
        /// Records one add into the audio tables. m_audioCHL[type, channel] holds the rate bits,
        /// from 32kHz at bit 0 up to 192kHz at bit 6, and m_audio marks the type as present.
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


            // Bit depths are kept per channel index, not per type. They are both set and cleared,
            // so they mirror the checkboxes of the latest add: 24 bit is 0x04, 20 bit is 0x02 and
            // 16 bit is 0x01.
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
                // The stored value is the rate divided by 8, for example 640 becomes 80. The
                // caller's range check keeps it within 0 to 255.
                m_audio_MaxBitRate[aud_idx, ch_idx] = (byte)(Convert.ToInt32(TB_Audio_MBR.Text) / 8);
            }
            else
            {
                m_audio[aud_idx] = 1;
            }
        }


        /// <summary>
        /// Format index n sets bit n of m_hdmi3dType, for n from 0 to 7; any other index changes
        /// nothing. These bits are never cleared here, only by Clear All.
        /// </summary>
        private void Support3D_Format()
        {
            int sel = CB_3D_Format.SelectedIndex;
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

        /// <summary>
        /// Marks a resolution index with 1. m_hdmi3d has 10 entries, so a selection must exist and
        /// CB_3D_Res indexes must stay within 0 to 9.
        /// </summary>
        private void Support3D_Res()
        {
            int sel = CB_3D_Res.SelectedIndex;
            m_hdmi3d[sel] = 1;
        }

        /// <summary>
        /// Every bit is written on each call, so m_sadb always mirrors the seven checkboxes. The
        /// bit order differs from the text order: FL/FR 0x01, LFE 0x02, FC 0x04, RL/RR 0x08, RC
        /// 0x10, FLC/FRC 0x20, RLC/RRC 0x40. For example, FL/FR, LFE and FC give 0x07.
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
        /// Shared handler for the 3D and deep colour checkboxes. Each one owns one bit of VSDB_6:
        /// AI 0x80, 16-bit 0x40, 12-bit 0x20, 10-bit 0x10, 4:4:4 0x08, dual link 0x01. Checking
        /// sets the bit and lists a line; unchecking clears both.
        /// </summary>
        private void CB_3D_Support_CheckedChanged(object sender, EventArgs e)
        {
            string temp = "";

            // Activate 3D
            if (sender == CB_3D_Activate)
            {
                // This only enables or disables controls. Bits already set in VSDB_6, m_hdmi3d and
                // m_hdmi3dType, and their listed lines, stay as they are.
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

            // temp must be non-empty here, since every string contains "", so only the six
            // checkboxes above may reach this point.
            for (int i = 0; i < content.Count; i++)
            {
                if (content[i].Contains(temp))
                {
                    content.RemoveAt(i);
                    break;
                }
            }

            // The cast holds because every sender that reaches this point is a CheckBox.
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
