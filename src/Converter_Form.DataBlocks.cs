/*
 * Walks the data blocks in the 128-byte block that starts at offset 128 of hex and appends a
 * readable description of each one to textBox_Description. Each header byte is split into a
 * three-bit tag that picks the block type and a five-bit length that gives end, the offset of the
 * block's last payload byte. Every case must leave index on the next header: the audio and video
 * loops finish at end + 1, the vendor case and tags 5 to 7 set it to end + 1, and the speaker case
 * adds 3. Text is only appended and never cleared, so whatever the box already holds stays in
 * front of the new output.
 */
using System;

using System.Windows.Forms;

namespace SerialCom
{
  public partial class Converter_Form : System.Windows.Forms.Form
  {
    /// <summary>
    /// Reads hex and returns nothing; all output is appended to textBox_Description. hex must reach
    /// at least as far as every offset the cases compute from index, and a vendor block can add up
    /// to shift + 11 to index.
    /// </summary>
    private void strcatBlockTagExtension(byte[] hex)
    {
      // 132 is the first byte after the four bytes at 128 to 131. For example, hex[130] = 0x20
      // gives a limit of 128 + 32 = 160. hex[130] = 0 gives 128 and hex[130] = 4 gives 132, and in
      // both cases no block is read because index already starts at or past the limit.
      byte index = 132;
      // Byte 130 gives the offset of the detailed timings that follow the data blocks, so the
      // walk ends there. Cases also end it by setting index to 0xff, and 254 or above ends it.
      while (index < Math.Min(254, 128 + hex[130]))
      {
        // Shifting the header right by 5 leaves its top three bits, so tag is always in the range
        // 0 to 7.
        byte tag = (byte)(hex[index] >> 5);
        // end is the offset of the block's last payload byte. For example, 0x2B at 132 gives tag 1
        // and length 11, so end is 143 and the payload runs from 133 to 143.
        byte end = (byte)(index + (hex[index] & 0x1f));
        // Stepping past the header means every case starts on the block's first payload byte. All
        // offsets in the vendor and speaker cases, such as index + 3 or hex[index], count from
        // that byte.
        index++;
        // If a case leaves index short of the next header, the next pass reads a payload byte as
        // if it were a header and decodes nonsense.
        switch (tag)
        {
          // Tag 0 stops the walk. 0xff is 255, which is never below the loop limit because
          // Math.Min caps that limit at 254, so any blocks after this one are not read.
          case (byte)0: index = 0xff; break;
          case (byte)1:
            {
              textBox_Description.Text += "\r\n**********Audio Data Block**********";
              // Each short audio descriptor is three bytes: the switch adds 2 and the loop step
              // adds 1. For example, header 0x26 at 132 gives tag 1 and length 6, so end is 138.
              // The descriptors then start at 133 and 136, and the loop exits with index at 139,
              // the next header.
              for (; index <= end; index++)
              {
                // Bits 6 to 3 of the first descriptor byte give a value from 0 to 15, and each of
                // those sixteen values has a case below.
                byte format = (byte)((hex[index] & 0x78) >> 3);
                switch (format)
                {
                  // Format 0 prints no name, but the sample-rate flags and the line break after
                  // the switch still append text for this descriptor.
                  case (byte)0: index += 2; break;
                  case (byte)1:
                    {
                      // The low three bits hold the channel count minus one, but the raw values 5
                      // and 7 are printed as "5.1" and "7.1". For example, 0x09 gives "LPCM 2
                      // channels" and 0x0D gives "LPCM 5.1 channels". The single | evaluates both
                      // comparisons, which changes nothing here because neither has side effects.
                      if ((hex[index] & 0x07) == 5 | (hex[index] & 0x07) == 7)
                        textBox_Description.Text += "\r\nLPCM " + (hex[index] & 0x07) + ".1 channels ";
                      else
                        textBox_Description.Text += "\r\nLPCM " + ((hex[index] & 0x07) + 1) + " channels ";

                      // After adding 2, index is on the third descriptor byte. For LPCM, bits 0 to
                      // 2 of that byte are the bit-depth flags, and more than one depth can be
                      // listed.
                      index += 2;
                      if ((hex[index] & 0x01) == 0x01)
                        textBox_Description.Text += ", 16 bit ";
                      if ((hex[index] & 0x02) == 0x02)
                        textBox_Description.Text += ", 20 bit ";
                      if ((hex[index] & 0x04) == 0x04)
                        textBox_Description.Text += ", 24 bit ";
                    }
                    break;
                  case (byte)2:
                    {
                      if ((hex[index] & 0x07) == 5 | (hex[index] & 0x07) == 7)
                        textBox_Description.Text += "\r\nDolby Digital " + (hex[index] & 0x07) + ".1 channels ";
                      else
                        textBox_Description.Text += "\r\nDolby Digital " + ((hex[index] & 0x07) + 1) + " channels ";
                      index += 2;
                      // The third byte times 8 is printed as the maximum bit rate. For example,
                      // 0x50 is 80, which prints "Max bit rate 640kHz". Formats 3 to 8 below use
                      // the same rule.
                      textBox_Description.Text += ", Max bit rate " + (hex[index] * 8) + "kHz ";
                    }
                    break;
                  case (byte)3:
                    {
                      if ((hex[index] & 0x07) == 5 | (hex[index] & 0x07) == 7)
                        textBox_Description.Text += "\r\nMPEG1(Layers 1 & 2) " + (hex[index] & 0x07) + ".1 channels ";
                      else
                        textBox_Description.Text += "\r\nMPEG1(Layers 1 & 2) " + ((hex[index] & 0x07) + 1) + " channels ";
                      index += 2;
                      textBox_Description.Text += ", Max bit rate " + (hex[index] * 8) + "kHz ";
                    }
                    break;
                  case (byte)4:
                    {
                      if ((hex[index] & 0x07) == 5 | (hex[index] & 0x07) == 7)
                        textBox_Description.Text += "\r\nMP3 " + (hex[index] & 0x07) + ".1 channels ";
                      else
                        textBox_Description.Text += "\r\nMP3 " + ((hex[index] & 0x07) + 1) + " channels ";
                      index += 2;
                      textBox_Description.Text += ", Max bit rate " + (hex[index] * 8) + "kHz ";
                    }
                    break;
                  case (byte)5:
                    {
                      if ((hex[index] & 0x07) == 5 | (hex[index] & 0x07) == 7)
                        textBox_Description.Text += "\r\nMPEG2 Digital " + (hex[index] & 0x07) + ".1 channels ";
                      else
                        textBox_Description.Text += "\r\nMPEG2 Digital " + ((hex[index] & 0x07) + 1) + " channels ";
                      index += 2;
                      textBox_Description.Text += ", Max bit rate " + (hex[index] * 8) + "kHz ";
                    }
                    break;
                  case (byte)6:
                    {
                      if ((hex[index] & 0x07) == 5 | (hex[index] & 0x07) == 7)
                        textBox_Description.Text += "\r\nAAC Digital " + (hex[index] & 0x07) + ".1 channels ";
                      else
                        textBox_Description.Text += "\r\nAAC Digital " + ((hex[index] & 0x07) + 1) + " channels ";
                      index += 2;
                      textBox_Description.Text += ", Max bit rate " + (hex[index] * 8) + "kHz ";
                    }
                    break;
                  case (byte)7:
                    {
                      if ((hex[index] & 0x07) == 5 | (hex[index] & 0x07) == 7)
                        textBox_Description.Text += "\r\nDTS Digital " + (hex[index] & 0x07) + ".1 channels ";
                      else
                        textBox_Description.Text += "\r\nDTS Digital " + ((hex[index] & 0x07) + 1) + " channels ";
                      index += 2;
                      textBox_Description.Text += ", Max bit rate " + (hex[index] * 8) + "kHz ";
                    }
                    break;
                  case (byte)8:
                    {
                      if ((hex[index] & 0x07) == 5 | (hex[index] & 0x07) == 7)
                        textBox_Description.Text += "\r\nATRAC Digital " + (hex[index] & 0x07) + ".1 channels ";
                      else
                        textBox_Description.Text += "\r\nATRAC Digital " + ((hex[index] & 0x07) + 1) + " channels ";
                      index += 2;
                      textBox_Description.Text += ", Max bit rate " + (hex[index] * 8) + "kHz ";
                    }
                    break;
                  case (byte)9:
                    {
                      if ((hex[index] & 0x07) == 5 | (hex[index] & 0x07) == 7)
                        textBox_Description.Text += "\r\nOne Bit Audio " + (hex[index] & 0x07) + ".1 channels ";
                      else
                        textBox_Description.Text += "\r\nOne Bit Audio " + ((hex[index] & 0x07) + 1) + " channels ";
                      // From format 9 onward the third byte is skipped without being read, except
                      // that format 11 tests its bit 0.
                      index += 2;
                    }
                    break;
                  case (byte)10:
                    {
                      if ((hex[index] & 0x07) == 5 | (hex[index] & 0x07) == 7)
                        textBox_Description.Text += "\r\nDolby Digital+ " + (hex[index] & 0x07) + ".1 channels ";
                      else
                        textBox_Description.Text += "\r\nDolby Digital+ " + ((hex[index] & 0x07) + 1) + " channels ";
                      index += 2;
                    }
                    break;
                  case (byte)11:
                    {
                      if ((hex[index + 2] & 0x01) == 0x01)
                      {
                        if ((hex[index] & 0x07) == 5 | (hex[index] & 0x07) == 7)
                          textBox_Description.Text += "\r\nDTS-HD Master " + (hex[index] & 0x07) + ".1 channels ";
                        else
                          textBox_Description.Text += "\r\nDTS-HD Master " + ((hex[index] & 0x07) + 1) + " channels ";
                      }
                      else
                      {
                        if ((hex[index] & 0x07) == 5 | (hex[index] & 0x07) == 7)
                          textBox_Description.Text += "\r\nDTS-HD Master " + (hex[index] & 0x07) + ".1 channels ";
                        else
                          textBox_Description.Text += "\r\nDTS-HD Master " + ((hex[index] & 0x07) + 1) + " channels ";
                      }
                      index += 2;
                    }
                    break;
                  case (byte)12:
                    {
                      if ((hex[index] & 0x07) == 5 | (hex[index] & 0x07) == 7)
                        textBox_Description.Text += "\r\nDolby TrueHD " + (hex[index] & 0x07) + ".1 channels ";
                      else
                        textBox_Description.Text += "\r\nDolby TrueHD " + ((hex[index] & 0x07) + 1) + " channels ";
                      index += 2;
                    }
                    break;
                  case (byte)13:
                    {
                      if ((hex[index] & 0x07) == 5 | (hex[index] & 0x07) == 7)
                        textBox_Description.Text += "\r\nDST " + (hex[index] & 0x07) + ".1 channels ";
                      else
                        textBox_Description.Text += "\r\nDST " + ((hex[index] & 0x07) + 1) + " channels ";
                      index += 2;
                    }
                    break;
                  case (byte)14:
                    {
                      if ((hex[index] & 0x07) == 5 | (hex[index] & 0x07) == 7)
                        textBox_Description.Text += "\r\nWMA Pro " + (hex[index] & 0x07) + ".1 channels ";
                      else
                        textBox_Description.Text += "\r\nWMA Pro " + ((hex[index] & 0x07) + 1) + " channels ";
                      index += 2;
                    }
                    break;
                  case (byte)15:
                    {
                      // Format 15 always prints the count plus one and has no 5.1 or 7.1 form.
                      textBox_Description.Text += "\r\nReserved for audio format 15 " + ((hex[index] & 0x07) + 1) + " channels  ";
                      index += 2;
                    }
                    break;
                }
                // Every format case adds exactly 2, so hex[index - 1] is always the descriptor's
                // second byte, which holds the sample-rate flags. Bits 0 to 6 each add one rate
                // and bit 7 is not checked. For example, 0x07 appends ", 32kHz , 44.1kHz , 48kHz
                // ".
                if ((hex[index - 1] & 0x01) == 0x01)
                  textBox_Description.Text += ", 32kHz ";
                if ((hex[index - 1] & 0x02) == 0x02)
                  textBox_Description.Text += ", 44.1kHz ";
                if ((hex[index - 1] & 0x04) == 0x04)
                  textBox_Description.Text += ", 48kHz ";
                if ((hex[index - 1] & 0x08) == 0x08)
                  textBox_Description.Text += ", 88.2kHz ";
                if ((hex[index - 1] & 0x10) == 0x10)
                  textBox_Description.Text += ", 96kHz ";
                if ((hex[index - 1] & 0x20) == 0x20)
                  textBox_Description.Text += ", 176kHz ";
                if ((hex[index - 1] & 0x40) == 0x40)
                  textBox_Description.Text += ", 192kHz ";
                // This ends the descriptor's line, and the loop step then moves index from the
                // third byte to the next descriptor.
                textBox_Description.Text += "\r\n";
              }
            }
            break;
          case (byte)2:
            {
              textBox_Description.Text += "\r\n\r\n**********Video Data Block**********\r\n";
              // Each short video descriptor is one byte, so the loop ends with index at end + 1.
              for (; index <= end; index++)
              {
                byte vic = (byte)(hex[index] & 0x7f);
                // Code 0 and codes 108 to 127 have no case and add nothing to the text.
                switch (vic)
                {
                  case (byte)1: textBox_Description.Text += "640x480p@59.94(60)Hz  4:3\r\n"; break;
                  case (byte)2: textBox_Description.Text += "720x480p@59.94(60)Hz  4:3\r\n"; break;
                  case (byte)3: textBox_Description.Text += "720x480p@59.94(60)Hz 16:9\r\n"; break;
                  case (byte)4: textBox_Description.Text += "1280x720p@59.94(60)Hz 16:9\r\n"; break;
                  case (byte)5: textBox_Description.Text += "1920x1080i@59.94(60)Hz 16:9\r\n"; break;
                  case (byte)6: textBox_Description.Text += "720(1440)x480i@59.94(60)Hz  4:3\r\n"; break;
                  case (byte)7: textBox_Description.Text += "720(1440)x480i@59.94(60)Hz 16:9\r\n"; break;
                  case (byte)8: textBox_Description.Text += "720(1440)x240p@59.94(60)Hz  4:3\r\n"; break;
                  case (byte)9: textBox_Description.Text += "720(1440)x240p@59.94(60)Hz 16:9\r\n"; break;
                  case (byte)10: textBox_Description.Text += "2880x480i@59.94(60)Hz  4:3\r\n"; break;
                  case (byte)11: textBox_Description.Text += "2880x480i@59.94(60)Hz 16:9\r\n"; break;
                  case (byte)12: textBox_Description.Text += "2880x240p@59.94(60)Hz  4:3\r\n"; break;
                  case (byte)13: textBox_Description.Text += "2880x240p@59.94(60)Hz 16:9\r\n"; break;
                  case (byte)14: textBox_Description.Text += "1440x480p@59.94(60)Hz  4:3\r\n"; break;
                  case (byte)15: textBox_Description.Text += "1440x480p@59.94(60)Hz 16:9\r\n"; break;
                  case (byte)16: textBox_Description.Text += "1920x1080p@59.94(60)Hz 16:9\r\n"; break;
                  case (byte)17: textBox_Description.Text += "720x576p@50Hz  4:3\r\n"; break;
                  case (byte)18: textBox_Description.Text += "720x576p@50Hz 16:9\r\n"; break;
                  case (byte)19: textBox_Description.Text += "1280x720p@50Hz 16:9\r\n"; break;
                  case (byte)20: textBox_Description.Text += "1920x1080i@50Hz 16:9\r\n"; break;
                  case (byte)21: textBox_Description.Text += "720(1440)x576i@50Hz  4:3\r\n"; break;
                  case (byte)22: textBox_Description.Text += "720(1440)x576i@50Hz 16:9\r\n"; break;
                  case (byte)23: textBox_Description.Text += "720(1440)x288p@50Hz  4:3\r\n"; break;
                  case (byte)24: textBox_Description.Text += "720(1440)x288p@50Hz 16:9\r\n"; break;
                  case (byte)25: textBox_Description.Text += "2880x576i@50Hz  4:3\r\n"; break;
                  case (byte)26: textBox_Description.Text += "2880x576i@50Hz 16:9\r\n"; break;
                  case (byte)27: textBox_Description.Text += "2880x288p@50Hz  4:3\r\n"; break;
                  case (byte)28: textBox_Description.Text += "2880x288p@50Hz 16:9\r\n"; break;
                  case (byte)29: textBox_Description.Text += "1440x576p@50Hz  4:3\r\n"; break;
                  case (byte)30: textBox_Description.Text += "1440x576p@50Hz 16:9\r\n"; break;
                  case (byte)31: textBox_Description.Text += "1920x1080p@50Hz 16:9\r\n"; break;
                  case (byte)32: textBox_Description.Text += "1920x1080p@23.97(24)Hz 16:9\r\n"; break;
                  case (byte)33: textBox_Description.Text += "1920x1080p@25Hz 16:9\r\n"; break;
                  case (byte)34: textBox_Description.Text += "1920x1080p@29.97(30)Hz 16:9\r\n"; break;
                  case (byte)35: textBox_Description.Text += "2880x480p@59.94(60)Hz  4:3\r\n"; break;
                  case (byte)36: textBox_Description.Text += "2880x480p@59.94(60)Hz 16:9\r\n"; break;
                  case (byte)37: textBox_Description.Text += "2880x576p@50Hz  4:3\r\n"; break;
                  case (byte)38: textBox_Description.Text += "2880x576p@50Hz 16:9\r\n"; break;
                  case (byte)39: textBox_Description.Text += "1920x1080i@50Hz 16:9\r\n"; break;
                  case (byte)40: textBox_Description.Text += "1920x1080i@100Hz 16:9\r\n"; break;
                  case (byte)41: textBox_Description.Text += "1280x720p@100Hz 16:9\r\n"; break;
                  case (byte)42: textBox_Description.Text += "720x576p@100Hz  4:3\r\n"; break;
                  case (byte)43: textBox_Description.Text += "720x576p@100Hz 16:9\r\n"; break;
                  case (byte)44: textBox_Description.Text += "720(1440)x576i@100Hz  4:3\r\n"; break;
                  case (byte)45: textBox_Description.Text += "720(1440)x576i@100Hz 16:9\r\n"; break;
                  case (byte)46: textBox_Description.Text += "1920x1080i@119.88(120)Hz 16:9\r\n"; break;
                  case (byte)47: textBox_Description.Text += "1280x720p@119.88(120)Hz 16:9\r\n"; break;
                  case (byte)48: textBox_Description.Text += "720x480p@119.88(120)Hz  4:3\r\n"; break;
                  case (byte)49: textBox_Description.Text += "720x480p@119.88(120)Hz 16:9\r\n"; break;
                  case (byte)50: textBox_Description.Text += "720(1440)x480i@119.88(120)Hz  4:3\r\n"; break;
                  case (byte)51: textBox_Description.Text += "720(1440)x480i@119.88(120)Hz 16:9\r\n"; break;
                  case (byte)52: textBox_Description.Text += "720x576p@200Hz  4:3\r\n"; break;
                  case (byte)53: textBox_Description.Text += "720x576p@200Hz 16:9\r\n"; break;
                  case (byte)54: textBox_Description.Text += "720(1440)x576i@200Hz  4:3\r\n"; break;
                  case (byte)55: textBox_Description.Text += "720(1440)x576i@200Hz 16:9\r\n"; break;
                  case (byte)56: textBox_Description.Text += "720x480p@239.76(240)Hz  4:3\r\n"; break;
                  case (byte)57: textBox_Description.Text += "720x480p@239.76(240)Hz 16:9\r\n"; break;
                  case (byte)58: textBox_Description.Text += "720(1440)x480i@239.76(240)Hz  4:3\r\n"; break;
                  case (byte)59: textBox_Description.Text += "720(1440)x480i@239.76(240)Hz 16:9\r\n"; break;
                  case (byte)60: textBox_Description.Text += "1280x720p@23.97(24)Hz\r\n"; break;
                  case (byte)61: textBox_Description.Text += "1280x720p@25Hz\r\n"; break;
                  case (byte)62: textBox_Description.Text += "1280x720p@29.97(30)Hz\r\n"; break;
                  case (byte)63: textBox_Description.Text += "1920x1080p@119.88(120)Hz\r\n"; break;
                  case (byte)64: textBox_Description.Text += "1920x1080p@100Hz\r\n"; break;
                  case (byte)65: textBox_Description.Text += "1280x720p@23.98/24Hz\r\n"; break;
                  case (byte)66: textBox_Description.Text += "1280x720p@25Hz\r\n"; break;
                  case (byte)67: textBox_Description.Text += "1280x720p@29.97/30Hz\r\n"; break;
                  case (byte)68: textBox_Description.Text += "1280x720p@50Hz\r\n"; break;
                  case (byte)69: textBox_Description.Text += "1280x720p@59.94/60Hz\r\n"; break;
                  case (byte)70: textBox_Description.Text += "1280x720p@100Hz\r\n"; break;
                  case (byte)71: textBox_Description.Text += "1280x720p@119.88/120Hz\r\n"; break;
                  case (byte)72: textBox_Description.Text += "1920x1080p@23.98/24Hz\r\n"; break;
                  case (byte)73: textBox_Description.Text += "1920x1080p@25Hz\r\n"; break;
                  case (byte)74: textBox_Description.Text += "1920x1080p@29.97/30Hz\r\n"; break;
                  case (byte)75: textBox_Description.Text += "1920x1080p@50Hz\r\n"; break;
                  case (byte)76: textBox_Description.Text += "1920x1080p@59.94/60Hz\r\n"; break;
                  case (byte)77: textBox_Description.Text += "1920x1080p@100Hz\r\n"; break;
                  case (byte)78: textBox_Description.Text += "1920x1080p@119.88/120Hz\r\n"; break;
                  case (byte)79: textBox_Description.Text += "1680x720p@23.98/24Hz\r\n"; break;
                  case (byte)80: textBox_Description.Text += "1680x720p@25Hz\r\n"; break;
                  case (byte)81: textBox_Description.Text += "1680x720p@29.97/30Hz\r\n"; break;
                  case (byte)82: textBox_Description.Text += "1680x720p@50Hz\r\n"; break;
                  case (byte)83: textBox_Description.Text += "1680x720p@59.94/60Hz\r\n"; break;
                  case (byte)84: textBox_Description.Text += "1680x720p@100Hz\r\n"; break;
                  case (byte)85: textBox_Description.Text += "1680x720p@119.88/120Hz\r\n"; break;
                  case (byte)86: textBox_Description.Text += "2560x1080p@23.98/24Hz\r\n"; break;
                  case (byte)87: textBox_Description.Text += "2560x1080p@25Hz\r\n"; break;
                  case (byte)88: textBox_Description.Text += "2560x1080p@29.97/30Hz\r\n"; break;
                  case (byte)89: textBox_Description.Text += "2560x1080p@50Hz\r\n"; break;
                  case (byte)90: textBox_Description.Text += "2560x1080p@59.94/60Hz\r\n"; break;
                  case (byte)91: textBox_Description.Text += "2560x1080p@100Hz\r\n"; break;
                  case (byte)92: textBox_Description.Text += "2560x1080p@119.88/120Hz\r\n"; break;
                  case (byte)93: textBox_Description.Text += "3840x2160p@23.98/24Hz\r\n"; break;
                  case (byte)94: textBox_Description.Text += "3840x2160p@25Hz\r\n"; break;
                  case (byte)95: textBox_Description.Text += "3840x2160p@29.97/30Hz\r\n"; break;
                  case (byte)96: textBox_Description.Text += "3840x2160p@50Hz\r\n"; break;
                  case (byte)97: textBox_Description.Text += "3840x2160p@59.94/60Hz\r\n"; break;
                  case (byte)98: textBox_Description.Text += "4096x2160p@23.98/24Hz\r\n"; break;
                  case (byte)99: textBox_Description.Text += "4096x2160p@25Hz\r\n"; break;
                  case (byte)100: textBox_Description.Text += "4096x2160p@29.97/30Hz\r\n"; break;
                  case (byte)101: textBox_Description.Text += "4096x2160p@50Hz\r\n"; break;
                  case (byte)102: textBox_Description.Text += "4096x2160p@59.94/60Hz\r\n"; break;
                  case (byte)103: textBox_Description.Text += "3840x2160p@23.98/24Hz\r\n"; break;
                  case (byte)104: textBox_Description.Text += "3840x2160p@25Hz\r\n"; break;
                  case (byte)105: textBox_Description.Text += "3840x2160p@29.97/30Hz\r\n"; break;
                  case (byte)106: textBox_Description.Text += "3840x2160p@50Hz\r\n"; break;
                  case (byte)107: textBox_Description.Text += "3840x2160p@59.94/60Hz\r\n"; break;
                }
              }
            }
            break;
          case (byte)3:
            {
              // The first three payload bytes are compared with a fixed sequence to choose between
              // the two layouts decoded below. This branch then reads bytes 4 to 6 without
              // comparing them to end.
              if (hex[index] == 0xd8 && hex[index + 1] == 0x5d && hex[index + 2] == 0xc4)
              {
                textBox_Description.Text += "\r\n**********HDMI Forum Vendor Specific Data Block**********\r\n";
                // Byte 4 times 5 is printed in MHz, so 120 prints "600MHz". A zero byte prints the
                // "< 340MHz" line instead.
                if (hex[index + 4] == 0)
                  textBox_Description.Text += "Max TMDS Clock < 340MHz\r\n";
                else textBox_Description.Text += "Max TMDS Clock : " + (hex[index + 4] * 5) + "MHz\r\n";
                // Byte 5 is tested at bits 0, 1, 2, 3, 6 and 7, and each set bit adds its own
                // line.
                if ((hex[index + 5] & 0x01) == 0x01)
                  textBox_Description.Text += "Supports receiving 3D OSD Disparity\r\n";
                if ((hex[index + 5] & 0x02) == 0x02)
                  textBox_Description.Text += "Supports receiving 3D Dual View\r\n";
                if ((hex[index + 5] & 0x04) == 0x04)
                  textBox_Description.Text += "Supports receiving 3D Independent View\r\n";
                if ((hex[index + 5] & 0x08) == 0x08)
                  textBox_Description.Text += "Less than or equal to 340 Mcsc scrambling support\r\n";
                if ((hex[index + 5] & 0x40) == 0x40)
                  textBox_Description.Text += "Capable of initiating an SCDC Read Request\r\n";
                if ((hex[index + 5] & 0x80) == 0x80)
                  textBox_Description.Text += "Supports SCDC functionality\r\n";
                // Only bits 0 to 2 of byte 6 are reported.
                if ((hex[index + 6] & 0x01) == 0x01)
                  textBox_Description.Text += "Supports 10-bits/component Deep Color 4:2:0 Pixel Encoding\r\n";
                if ((hex[index + 6] & 0x02) == 0x02)
                  textBox_Description.Text += "Supports 12-bits/component Deep Color 4:2:0 Pixel Encoding\r\n";
                if ((hex[index + 6] & 0x04) == 0x04)
                  textBox_Description.Text += "Supports 16-bits/component Deep Color 4:2:0 Pixel Encoding\r\n";
              }
              else
              {
                // Any other three-byte prefix is decoded as the layout that holds the physical
                // address and the optional later fields.
                textBox_Description.Text += "\r\n**********Vendeor Specific Data Block**********\r\n";
                // Because the expression starts with a string, each of the four nibbles of bytes 3
                // and 4 is appended as a separate decimal number. Bytes 0x10 and 0x00 therefore
                // print "1000", and a nibble of 0xA prints "10", which makes the result longer
                // than four digits.
                textBox_Description.Text += "CEC Physical Address: " + ((hex[index + 3] & 0xf0) >> 4) + (hex[index + 3] & 0x0f) + (((hex[index + 4] & 0xf0) >> 4)) + (hex[index + 4] & 0x0f) + "\r\n";
                // A block of length 5 ends at the address, so each later byte is read only when the
                // block reaches it.
                if (index + 5 <= end)
                {
                  // Bits 0 and 3 to 7 of byte 5 are reported, and bits 1 and 2 are not read.
                  if ((hex[index + 5] & 0x01) == 0x01)
                    textBox_Description.Text += "DVI Dual Link Operation\r\n";
                  if ((hex[index + 5] & 0x08) == 0x08)
                    textBox_Description.Text += "4:4:4 in deep color modes\r\n";
                  if ((hex[index + 5] & 0x10) == 0x10)
                    textBox_Description.Text += "10-bit-per-channel deep color\r\n";
                  if ((hex[index + 5] & 0x20) == 0x20)
                    textBox_Description.Text += "12-bit-per-channel deep color\r\n";
                  if ((hex[index + 5] & 0x40) == 0x40)
                    textBox_Description.Text += "16-bit-per-channel deep color\r\n";
                  if ((hex[index + 5] & 0x80) == 0x80)
                    textBox_Description.Text += "Supports_AI\r\n";
                }
                if (index + 6 <= end)
                {
                  // Byte 6 is scaled by 5 in the same way as in the other layout. For example,
                  // 0x3C is 60, which prints "Max TMDS Clock : 300MHz".
                  if (hex[index + 6] == 0)
                    textBox_Description.Text += "Max TMDS Clock < 340MHz\r\n";
                  else textBox_Description.Text += "Max TMDS Clock : " + (hex[index + 6] * 5) + "MHz\r\n";
                }
                // vicCount is assigned only inside the extended branch below. multi3D stays 0
                // unless the 3D flag is set.
                byte vicCount;
                byte multi3D = 0;
                byte shift = 0;
                // shift counts the optional latency bytes that move every later field. Bit 7 of
                // byte 7 adds 2 and bit 6 adds 2, so shift is 0, 2 or 4.
                if ((hex[index + 7] & 0x80) != 0)
                  shift = 2;
                // Byte 7 is read here before the bound check on the next condition, but shift is
                // used only inside that guarded branch.
                if ((hex[index + 7] & 0x40) != 0)
                  shift += 2;

                // Everything that follows depends on bit 5 of byte 7. A block that ends before
                // byte 7, or that clears this bit, produces no extended codes and no 3D lines.
                if (index + 7 <= end && (hex[index + 7] & 0x20) != 0)//Extended HDMI Video support
                {
                  // The top three bits of the byte at 9 + shift give the number of extended video
                  // codes, from 0 to 7. The codes follow from 10 + shift.
                  vicCount = (byte)((hex[index + 9 + shift] & 0xe0) >> 5);
                  // For example, with shift 2 and vicCount 2, the codes are read from index + 12
                  // and index + 13.
                  for (int i = 0; i < vicCount; i++)
                  {
                    // Each code value from 1 to 4 adds one line, and any other value adds nothing.
                    // The four tests are separate ifs, so the byte is read once for each test.
                    if (hex[shift + index + 10 + i] == 1)//4k*2k
                      textBox_Description.Text += "4K x 2K@(29.97)30 Hz\r\n";
                    if (hex[shift + index + 10 + i] == 2)
                      textBox_Description.Text += "4K x 2K@25 Hz\r\n";
                    if (hex[shift + index + 10 + i] == 3)
                      textBox_Description.Text += "4K x 2K@(23.98)24 Hz\r\n";
                    if (hex[shift + index + 10 + i] == 4)
                      textBox_Description.Text += "4K x 2K@24 Hz(SMPTE)\r\n";
                  }
                  // The byte at 8 + shift holds the 3D flag in bit 7 and a two-bit multi-3D field
                  // in bits 6 and 5.
                  if ((hex[index + 8 + shift] & 0x80) != 0) //3D support
                  {
                    // multi3D can be 0 to 3. Only 1 and 2 print the mask below, and 0 and 3 still
                    // add vicCount to shift but print nothing.
                    multi3D = (byte)((hex[index + 8 + shift] & 0x60) >> 5);
                    // Adding the code count here moves the 3D offsets past the code list. This
                    // must come after the code loop, which reads with shift before the count is
                    // added.
                    shift += vicCount;
                    // For example, with shift 0 and vicCount 1, shift becomes 1. The high mask
                    // byte is then read at index + 11 and the low mask byte at index + 12, just
                    // past the code at index + 10.
                    if (multi3D == 1 || multi3D == 2)
                    {
                      textBox_Description.Text += "3D Support:\r\n";
                      // Any bit set in the high mask byte is reported as Side-by-Side(Half). The
                      // low mask byte at 11 + shift supplies the remaining modes.
                      if (hex[index + 10 + shift] != 0)
                        textBox_Description.Text += "Side-by-Side(Half) with all sub-sampling\r\n";
                      // Bits 0 to 6 of the low mask byte each add one mode, and bit 7 is not
                      // checked.
                      if ((hex[index + 11 + shift] & 0x01) == 0x01)
                        textBox_Description.Text += "Frame packing\r\n";
                      if ((hex[index + 11 + shift] & 0x02) == 0x02)
                        textBox_Description.Text += "Field alternative\r\n";
                      if ((hex[index + 11 + shift] & 0x04) == 0x04)
                        textBox_Description.Text += "Line alternative\r\n";
                      if ((hex[index + 11 + shift] & 0x08) == 0x08)
                        textBox_Description.Text += "Side-by-Side(Full)\r\n";
                      if ((hex[index + 11 + shift] & 0x10) == 0x10)
                        textBox_Description.Text += "L + depth\r\n";
                      if ((hex[index + 11 + shift] & 0x20) == 0x20)
                        textBox_Description.Text += "L + depth + graphics + graphics-depth\r\n";
                      if ((hex[index + 11 + shift] & 0x40) == 0x40)
                        textBox_Description.Text += "Top-and-Bottom\r\n";

                    }
                  }
                }
              }
              // Both vendor layouts resume at the byte after end, however many payload bytes were
              // actually read.
              index = (byte)(end + 1);
            }
            break;
          case (byte)4:
            // Only the first payload byte is decoded, and any further payload bytes are not read.
            textBox_Description.Text += "\r\n**********Speaker Allocation Block**********\r\n";
            // Bits 0 to 6 each add one speaker pair or position, written on a single line, and bit
            // 7 is not checked.
            if ((hex[index] & 0x01) == 0x01)
              textBox_Description.Text += " FL/FR ";
            if ((hex[index] & 0x02) == 0x02)
              textBox_Description.Text += " LFE ";
            if ((hex[index] & 0x04) == 0x04)
              textBox_Description.Text += " FC ";
            if ((hex[index] & 0x08) == 0x08)
              textBox_Description.Text += " RL/RR ";
            if ((hex[index] & 0x10) == 0x10)
              textBox_Description.Text += " RC ";
            if ((hex[index] & 0x20) == 0x20)
              textBox_Description.Text += " FLC/FRC ";
            if ((hex[index] & 0x40) == 0x40)
              textBox_Description.Text += " RLC/RRC ";
            textBox_Description.Text += "\r\n";
            // This steps over a three-byte payload without using end. The next header is therefore
            // found correctly only when the block length is 3.
            index += 3;
            break;
          // Tags 5 to 7 are skipped unread by jumping to the byte after end.
          case (byte)5: index = (byte)(end + 1); break;
          case (byte)6: index = (byte)(end + 1); break;
          case (byte)7: index = (byte)(end + 1); break;
          default:
            index = 0xff; break;
        }
      }
    }
  }
}
