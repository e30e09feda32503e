/*
 * Turns a 256-byte EDID dump (a 128-byte base block followed by one 128-byte extension block) into
 * a readable report in textBox_Description. AnalyzeEDID walks the base block field by field and
 * passes packed sub-fields to the strcat helpers, which decode them and append their own lines.
 * The report is built only by appending to the text box, so the order of the calls is the order of
 * the lines. The stored checksum bytes are compared with the fields checksum and checksumx, which
 * must hold the expected values before AnalyzeEDID runs.
 */
using System;
using System.Windows.Forms;
namespace SerialCom
{
	public partial class Converter_Form : Form
	{
		/// <summary>
		/// Indexes up to hex[255], so the array must hold at least 256 bytes.
		/// </summary>
		private void AnalyzeEDID(byte[] hex)
		{
			// Plain assignment clears any earlier report; every later step appends.
			this.textBox_Description.Text = "# EDID Block ";
			this.textBox_Description.Text += "\r\nManufacturer ID: ";
			// Bytes 8–9 pack three 5-bit letters, with 1 meaning 'A' (hence +64). For example,
			// 0x0C, 0x41 gives (0x0C>>2)&31 = 3 → 'C', then ((0x0C&3)<<3)+((0x41>>5)&7) = 2 → 'B',
			// then 0x41&31 = 1 → 'A', so the result is "CBA".
			this.textBox_Description.Text = string.Concat(new object[]
			{
				this.textBox_Description.Text,
				Convert.ToChar((hex[8] >> 2 & 31) + 64),
				Convert.ToChar(((hex[8] & 3) << 3) + ((hex[9] >> 5) & 7) + 64),
				Convert.ToChar((hex[9] & 31) + 64)
			});
			// Byte 11 is printed before byte 10, so the little-endian code reads most-significant
			// first.
			this.textBox_Description.Text = this.textBox_Description.Text + "\r\nProduct Code: " + string.Format("{0:X2}", hex[11]) + string.Format("{0:X2}", hex[10]);
			// Bytes 12–15 are combined little-endian into one integer.
			this.textBox_Description.Text = string.Concat(new object[]
			{
				this.textBox_Description.Text,
				"\r\nSerial Number: ",
				hex[12] + (hex[13] << 8) + (hex[14] << 16) + (hex[15] << 24)
			});
			// The year byte counts from 1990, so 25 gives 2015.
			this.textBox_Description.Text = string.Concat(new object[]
			{
				this.textBox_Description.Text,
				"\r\nManufacturer Data: week ",
				hex[16],
				", year ",
				1990 + hex[17]
			});
			this.textBox_Description.Text = string.Concat(new object[]
			{
				this.textBox_Description.Text,
				"\r\nEDID Version Number: ",
				hex[18],
				".",
				hex[19]
			});
			// Only bit 7 of byte 20 is tested.
			this.textBox_Description.Text = this.textBox_Description.Text + "\r\nSignal Type: " + (((hex[20] & 128) == 128) ? "Digital" : "Analogy");
			// Bytes 21–22 are in centimetres; writing a literal "0" after each one turns them into
			// millimetres in the text.
			this.textBox_Description.Text = string.Concat(new object[]
			{
				this.textBox_Description.Text,
				"\r\nMaximum Image Size: ",
				hex[21],
				"0 x ",
				hex[22],
				"0 mm"
			});
			// The stored byte is (gamma − 1) × 100, so 120 gives 2.2.
			this.textBox_Description.Text = string.Concat(new object[]
			{
				this.textBox_Description.Text,
				"\r\nDisplay Gamma: ",
				hex[23] / 100.0 + 1.0
			});
			this.textBox_Description.Text += "\r\nFeature Supported: ";
			this.textBox_Description.Text = this.textBox_Description.Text + "\r\n\tStandby: " + (((hex[24] & 128) == 128) ? "Yes" : "No");
			this.textBox_Description.Text = this.textBox_Description.Text + "\r\n\tSuspend: " + (((hex[24] & 64) == 64) ? "Yes" : "No");
			this.textBox_Description.Text = this.textBox_Description.Text + "\r\n\tActive-Off: " + (((hex[24] & 32) == 32) ? "Yes" : "No");
			this.textBox_Description.Text += "\r\n\tDisplay Type: ";
			// Bits 3–4 of byte 24 select one of four display types, and the value 0 falls through
			// to Monochrome.
			if ((hex[24] & 24) == 24)
			{
				this.textBox_Description.Text += "Undefined";
			}
			else if ((hex[24] & 24) == 16)
			{
				this.textBox_Description.Text += "Non-RGB Display";
			}
			else if ((hex[24] & 24) == 8)
			{
				this.textBox_Description.Text += "RGB Display";
			}
			else
			{
				this.textBox_Description.Text += "Monochrome Display";
			}
			this.textBox_Description.Text = this.textBox_Description.Text + "\r\n\tsRGB Color Space: " + (((hex[24] & 4) == 4) ? "Yes" : "No");
			this.textBox_Description.Text = this.textBox_Description.Text + "\r\n\tPreferred Timing : " + (((hex[24] & 2) == 2) ? "Yes" : "No");
			this.textBox_Description.Text = this.textBox_Description.Text + "\r\n\tDefault GTF  : " + (((hex[24] & 1) == 1) ? "Yes" : "No");
			this.textBox_Description.Text += "\r\nChromaticity Coordinates: ";
			this.textBox_Description.Text += "\r\n\tRed-x: ";
			// Each coordinate is 10 bits: the high 8 bits come from bytes 27–34, and the low 2
			// bits are packed in pairs into bytes 25 (red, green) and 26 (blue, white).
			this.strcatChromaticityConversion((hex[27] << 2) + ((hex[25] >> 6) & 3));
			this.textBox_Description.Text += "\r\n\tRed-y: ";
			this.strcatChromaticityConversion((hex[28] << 2) + ((hex[25] >> 4) & 3));
			this.textBox_Description.Text += "\r\n\tGreen-x: ";
			this.strcatChromaticityConversion((hex[29] << 2) + ((hex[25] >> 2) & 3));
			this.textBox_Description.Text += "\r\n\tGreen-y: ";
			this.strcatChromaticityConversion((hex[30] << 2) + (hex[25] & 3));
			this.textBox_Description.Text += "\r\n\tBlue-x: ";
			this.strcatChromaticityConversion((hex[31] << 2) + ((hex[26] >> 6) & 3));
			this.textBox_Description.Text += "\r\n\tBlue-y: ";
			this.strcatChromaticityConversion((hex[32] << 2) + ((hex[26] >> 4) & 3));
			this.textBox_Description.Text += "\r\n\tWhite-x: ";
			this.strcatChromaticityConversion((hex[33] << 2) + ((hex[26] >> 2) & 3));
			this.textBox_Description.Text += "\r\n\tWhite-y: ";
			this.strcatChromaticityConversion((hex[34] << 2) + (hex[26] & 3));
			this.textBox_Description.Text += "\r\nEstablished Timing: ";
			// Bytes 35 and 36 select rows 0 and 1 of Established_Timings; only bit 7 of byte 37 is
			// decoded, inline below.
			this.strcatEstablishedTiming(hex[35], 0);
			this.strcatEstablishedTiming(hex[36], 1);
			if ((hex[37] & 128) == 128)
			{
				this.textBox_Description.Text += "\r\n\t1152×870@75 Hz";
			}
			this.textBox_Description.Text += "\r\nStandard Timing: ";
			// Eight two-byte standard timing slots sit at bytes 38–53.
			this.strcatStandardTiming(hex[38], hex[39]);
			this.strcatStandardTiming(hex[40], hex[41]);
			this.strcatStandardTiming(hex[42], hex[43]);
			this.strcatStandardTiming(hex[44], hex[45]);
			this.strcatStandardTiming(hex[46], hex[47]);
			this.strcatStandardTiming(hex[48], hex[49]);
			this.strcatStandardTiming(hex[50], hex[51]);
			this.strcatStandardTiming(hex[52], hex[53]);
			// The four 18-byte descriptors start at 54, 72, 90 and 108. A zero pixel clock (first
			// two bytes both 0) marks a monitor descriptor instead of a detailed timing.
			if (hex[54] == 0 && hex[55] == 0)
			{
				this.strcatMonitorDescriptor(hex, 54);
			}
			else
			{
				this.strcatDetailedTimingDescriptor(hex, 54);
			}
			if (hex[72] == 0 && hex[73] == 0)
			{
				this.strcatMonitorDescriptor(hex, 72);
			}
			else
			{
				this.strcatDetailedTimingDescriptor(hex, 72);
			}
			if (hex[90] == 0 && hex[91] == 0)
			{
				this.strcatMonitorDescriptor(hex, 90);
			}
			else
			{
				this.strcatDetailedTimingDescriptor(hex, 90);
			}
			if (hex[108] == 0 && hex[109] == 0)
			{
				this.strcatMonitorDescriptor(hex, 108);
			}
			else
			{
				this.strcatDetailedTimingDescriptor(hex, 108);
			}
			this.textBox_Description.Text = this.textBox_Description.Text + "\r\nChecksum: 0x" + string.Format("{0:X2}", hex[127]);
			// On a mismatch the report shows both the stored byte and the value held in checksum.
			if (this.checksum == hex[127])
			{
				this.textBox_Description.Text += " (true)";
			}
			else
			{
				this.textBox_Description.Text = this.textBox_Description.Text + " (false, true: 0x" + string.Format("{0:X2}", this.checksum) + ")";
			}
			// The extension block begins at byte 128. Bits 7–4 of byte 131 are shown as support
			// flags.
			this.textBox_Description.Text += "\r\n\r\n# Extension EDID Block ";
			this.textBox_Description.Text = this.textBox_Description.Text + "\r\nExtension Tag: " + hex[128];
			this.textBox_Description.Text = this.textBox_Description.Text + "\r\nRevision Number: " + hex[129];
			this.textBox_Description.Text = this.textBox_Description.Text + "\r\nByte Offset: " + string.Format("{0:X2}", hex[130]);
			this.textBox_Description.Text = this.textBox_Description.Text + "\r\n\tSupports Underscan: " + (((hex[131] & 128) == 128) ? "Yes" : "No");
			this.textBox_Description.Text = this.textBox_Description.Text + "\r\n\tSupports Basic Audio: " + (((hex[131] & 64) == 64) ? "Yes" : "No");
			this.textBox_Description.Text = this.textBox_Description.Text + "\r\n\tSupports YCbCr(4:4:4): " + (((hex[131] & 32) == 32) ? "Yes" : "No");
			this.textBox_Description.Text = this.textBox_Description.Text + "\r\n\tSupports YCbCr(4:2:2): " + (((hex[131] & 16) == 16) ? "Yes" : "No");
			// Decoding of the extension's data blocks is handed off with the whole array.
			this.strcatBlockTagExtension(hex);
			this.textBox_Description.Text = this.textBox_Description.Text + "\r\nChecksum: 0x" + string.Format("{0:X2}", hex[255]);
			// The early return skips the mismatch text; otherwise, as in the base block, both
			// values are shown.
			if (this.checksumx == hex[255])
			{
				this.textBox_Description.Text += " (true)";
				return;
			}
			this.textBox_Description.Text = this.textBox_Description.Text + " (false, true: 0x" + string.Format("{0:X2}", this.checksumx) + ")";
		}
		/// <summary>
		/// Appends length raw bytes starting at index as space-separated decimal numbers.
		/// </summary>
		private void strcatVideoBlock(byte[] hex, byte index, byte length)
		{
			this.textBox_Description.Text += "\r\nVideo Data Block ";
			for (byte i = index; i < index + length; i += 1)
			{
				this.textBox_Description.Text = this.textBox_Description.Text + hex[i] + " ";
			}
		}
		/// <summary>
		/// Branches on the tag byte at index+3. Range limits (253) print five numeric fields, while
		/// name (252), text (254) and serial (255) read up to 13 characters from index+5. Any other
		/// tag is reported as unknown or padding.
		/// </summary>
		private void strcatMonitorDescriptor(byte[] hex, byte index)
		{
			this.textBox_Description.Text += "\r\nDescriptor Block: ";
			if (hex[index + 3] == 253)
			{
				this.textBox_Description.Text = string.Concat(new object[]
				{
					this.textBox_Description.Text,
					"\r\n\tMin Vertical Rate: ",
					hex[index + 5],
					" Hz"
				});
				this.textBox_Description.Text = string.Concat(new object[]
				{
					this.textBox_Description.Text,
					"\r\n\tMax Vertical Rate: ",
					hex[index + 6],
					" Hz"
				});
				this.textBox_Description.Text = string.Concat(new object[]
				{
					this.textBox_Description.Text,
					"\r\n\tMin Horizontal Rate: ",
					hex[index + 7],
					" kHz"
				});
				this.textBox_Description.Text = string.Concat(new object[]
				{
					this.textBox_Description.Text,
					"\r\n\tMax Horizontal Rate: ",
					hex[index + 8],
					" kHz"
				});
				// The raw byte counts 10 MHz steps, so it is multiplied by 10.
				this.textBox_Description.Text = string.Concat(new object[]
				{
					this.textBox_Description.Text,
					"\r\n\tMax Supported pixel clock rate: ",
					hex[index + 9] * 10,
					" MHz"
				});
				// Returns so that the text branches below are not tested.
				return;
			}
			if (hex[index + 3] == 252)
			{
				this.textBox_Description.Text += "\r\n\tMonitor Name: ";
				for (int i = 0; i < 13; i++)
				{
					// Byte 10 (line feed) ends the text early; a full 13-character field has no
					// terminator and ends at the loop limit.
					if (hex[index + 5 + i] == 10)
					{
						return;
					}
					this.textBox_Description.Text += Convert.ToChar(hex[index + 5 + i]);
				}
				return;
			}
			if (hex[index + 3] == 254)
			{
				this.textBox_Description.Text += "\r\n\tASCII string: ";
				for (int j = 0; j < 13; j++)
				{
					if (hex[index + 5 + j] == 10)
					{
						return;
					}
					this.textBox_Description.Text += Convert.ToChar(hex[index + 5 + j]);
				}
				return;
			}
			if (hex[index + 3] == 255)
			{
				this.textBox_Description.Text += "\r\n\tMonitor Serial Number: ";
				for (int k = 0; k < 13; k++)
				{
					if (hex[index + 5 + k] == 10)
					{
						return;
					}
					this.textBox_Description.Text += Convert.ToChar(hex[index + 5 + k]);
				}
				return;
			}
			this.textBox_Description.Text += "\r\nBlock Type Unknown or padding Block.";
		}
		/// <summary>
		/// The descriptor starts at index and spans 18 bytes; many fields are 12-bit values whose
		/// low 8 bits are in one byte and whose high 4 bits share a nibble byte.
		/// </summary>
		private void strcatDetailedTimingDescriptor(byte[] hex, byte index)
		{
			this.textBox_Description.Text += "\r\nDetailed Timing Descriptor: ";
			// The clock is little-endian in 10 kHz units, so /100 gives MHz: bytes 0x02, 0x3A →
			// 0x3A02 = 14850 → 148.5.
			this.textBox_Description.Text = string.Concat(new object[]
			{
				this.textBox_Description.Text,
				"\r\n\tPixel Clock: ",
				((hex[index + 1] << 8) + hex[index]) / 100.0,
				"MHz"
			});
			// The upper nibble of byte 4 holds bits 8–11. For example, nibble 7 with byte 2 = 0x80
			// gives 0x780 = 1920.
			this.textBox_Description.Text = string.Concat(new object[]
			{
				this.textBox_Description.Text,
				"\r\n\tHorizontal Active: ",
				((hex[index + 4] >> 4) << 8) + hex[index + 2],
				" pixels"
			});
			this.textBox_Description.Text = string.Concat(new object[]
			{
				this.textBox_Description.Text,
				"\r\n\tHorizontal Blanking: ",
				((hex[index + 4] & 15) << 8) + hex[index + 3],
				" pixels"
			});
			this.textBox_Description.Text = string.Concat(new object[]
			{
				this.textBox_Description.Text,
				"\r\n\tVertical Active: ",
				((hex[index + 7] >> 4) << 8) + hex[index + 5],
				" pixels"
			});
			this.textBox_Description.Text = string.Concat(new object[]
			{
				this.textBox_Description.Text,
				"\r\n\tVertical Blanking: ",
				((hex[index + 7] & 15) << 8) + hex[index + 6],
				" pixels"
			});
			// Byte 11 packs the 2-bit high parts of four fields: bits 7–6 horizontal front porch,
			// 5–4 horizontal sync, 3–2 vertical front porch, 1–0 vertical sync.
			this.textBox_Description.Text = string.Concat(new object[]
			{
				this.textBox_Description.Text,
				"\r\n\tHorizontal Front Porch: ",
				(((hex[index + 11] >> 6) & 3) << 8) + hex[index + 8],
				" pixels"
			});
			this.textBox_Description.Text = string.Concat(new object[]
			{
				this.textBox_Description.Text,
				"\r\n\tHorizontal Sync Pulse: ",
				(((hex[index + 11] >> 4) & 3) << 8) + hex[index + 9],
				" pixels"
			});
			this.textBox_Description.Text = string.Concat(new object[]
			{
				this.textBox_Description.Text,
				"\r\n\tVertical Front Porch: ",
				(((hex[index + 11] >> 2) & 3) << 8) + hex[index + 10] >> 4,
				" pixels"
			});
			// The low nibble of byte 10 is combined with bits 1–0 of byte 11 as the upper part.
			this.textBox_Description.Text = string.Concat(new object[]
			{
				this.textBox_Description.Text,
				"\r\n\tVertical Sync Pulse: ",
				((hex[index + 11] & 3) << 4) + (hex[index + 10] & 15),
				" pixels"
			});
			// Byte 14 holds the top 4 bits of both image sizes: upper nibble for horizontal, lower
			// for vertical.
			this.textBox_Description.Text = string.Concat(new object[]
			{
				this.textBox_Description.Text,
				"\r\n\tHorizontal Image Size: ",
				((hex[index + 14] >> 4) << 8) + hex[index + 12],
				" mm"
			});
			this.textBox_Description.Text = string.Concat(new object[]
			{
				this.textBox_Description.Text,
				"\r\n\tVertical Image Size: ",
				((hex[index + 14] & 15) << 8) + hex[index + 13],
				" mm"
			});
			this.textBox_Description.Text = string.Concat(new object[]
			{
				this.textBox_Description.Text,
				"\r\n\tHorizontal Border: ",
				hex[index + 15],
				" pixels"
			});
			this.textBox_Description.Text = string.Concat(new object[]
			{
				this.textBox_Description.Text,
				"\r\n\tVertical Border: ",
				hex[index + 16],
				" lines"
			});
			this.textBox_Description.Text = this.textBox_Description.Text + "\r\n\tInterlaced: " + (((hex[index + 17] & 128) == 128) ? "Yes" : "No");
			// Either stereo bit (5 or 6) set counts as stereo; separate sync requires bits 3 and 4
			// both set.
			this.textBox_Description.Text = this.textBox_Description.Text + "\r\n\tStereo: " + (((hex[index + 17] & 96) != 0) ? "Yes" : "No");
			this.textBox_Description.Text = this.textBox_Description.Text + "\r\n\tSeparate Sync: " + (((hex[index + 17] & 24) == 24) ? "Yes" : "No");
			this.textBox_Description.Text = this.textBox_Description.Text + "\r\n\tVertical Sync Positive: " + (((hex[index + 17] & 4) == 4) ? "Yes" : "No");
			this.textBox_Description.Text = this.textBox_Description.Text + "\r\n\tHorizontal Sync Positive: " + (((hex[index + 17] & 2) == 2) ? "Yes" : "No");
			this.textBox_Description.Text = this.textBox_Description.Text + "\r\n\tStereo Mode: " + (((hex[index + 17] & 1) == 1) ? "Yes" : "No");
		}
		/// <summary>
		/// Reads the 10-bit value as a binary fraction, with bit 9 weighted 1/2 down to bit 0
		/// weighted 1/1024, which equals value/1024. For example, 640 has bits 9 and 7 set and
		/// gives 0.5 + 0.125 = 0.625.
		/// </summary>
		private void strcatChromaticityConversion(int value)
		{
			double num = 0.0;
			for (int i = 1; i <= 10; i++)
			{
				if ((value >> 10 - i & 1) == 1)
				{
					num += 1.0 / Math.Pow(2.0, i);
				}
			}
			// Rounds to three places and pads on the right with zeros, so 0.5 prints as "0.500".
			this.textBox_Description.Text += Math.Round(num, 3).ToString().PadRight(5, '0');
		}
		/// <summary>
		/// Scans from bit 7 down; i is the column in Established_Timings, and type picks the row.
		/// </summary>
		private void strcatEstablishedTiming(byte value, byte type)
		{
			for (int i = 0; i < 8; i++)
			{
				if ((value >> 7 - i & 1) == 1)
				{
					this.textBox_Description.Text = this.textBox_Description.Text + "\r\n\t" + this.Established_Timings[type, i];
				}
			}
		}
		private void strcatStandardTiming(int value_W, int value_H)
		{
			// The pair 1, 1 marks an unused slot and prints nothing.
			if (value_W == 1 && value_H == 1)
			{
				return;
			}
			// The width is stored as pixels/8 − 31, so 0x81 = 129 gives (129+31)×8 = 1280.
			value_W = (value_W + 31) * 8;
			this.textBox_Description.Text = this.textBox_Description.Text + "\r\n\tResolution: " + value_W;
			// The top two bits of the second byte choose the aspect ratio, and its low 6 bits hold
			// refresh − 60. For example, 0x80 gives 5:4 at 60 Hz, so 1280 becomes 1280 x 1024@60.
			if ((value_H & 192) == 192)
			{
				this.textBox_Description.Text = string.Concat(new object[]
				{
					this.textBox_Description.Text,
					" x ",
					value_W * 9 / 16,
					"@",
					(value_H & 63) + 60,
					" Hz 16:9"
				});
				return;
			}
			if ((value_H & 192) == 128)
			{
				this.textBox_Description.Text = string.Concat(new object[]
				{
					this.textBox_Description.Text,
					" x ",
					value_W * 4 / 5,
					"@",
					(value_H & 63) + 60,
					" Hz 5:4"
				});
				return;
			}
			if ((value_H & 192) == 64)
			{
				this.textBox_Description.Text = string.Concat(new object[]
				{
					this.textBox_Description.Text,
					" x ",
					value_W * 3 / 4,
					"@",
					(value_H & 63) + 60,
					" Hz 4:3"
				});
				return;
			}
			// Both aspect bits clear leads here and gives 16:10. Integer division truncates, so
			// 1280 gives 800.
			this.textBox_Description.Text = string.Concat(new object[]
			{
				this.textBox_Description.Text,
				" x ",
				value_W * 10 / 16,
				"@",
				(value_H & 63) + 60,
				" Hz 16:10"
			});
		}
	}
}
