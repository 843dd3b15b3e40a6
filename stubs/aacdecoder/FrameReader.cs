// Stand-in for the Java library com.ellevio.aacdecoder, which can't be had here: in place of its
// decoders, a reader that walks a stream frame by frame from the frame headers and measures each
// frame's duration. Frames are back to back, after an optional ID3v2 tag at the start.
using System.IO;

namespace com.ellevio.aacdecoder {
	sealed class FrameReader {
		static readonly int[] adtsRates = { 96000, 88200, 64000, 48000, 44100, 32000, 24000, 22050, 16000, 12000, 11025, 8000, 7350 };
		static readonly int[] mp3Rates = { 44100, 48000, 32000 };   // MPEG-1; halved for MPEG-2, quartered for MPEG-2.5
		static readonly int[] mp3Kbps1 = { 0, 32, 40, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320 };   // MPEG-1 Layer III
		static readonly int[] mp3Kbps2 = { 0, 8, 16, 24, 32, 40, 48, 56, 64, 80, 96, 112, 128, 144, 160 };       // MPEG-2/2.5 Layer III

		readonly Stream stream;
		readonly byte[] header = new byte [10];
		bool adts, mp3;   // the formats the stream may hold; its first frame settles which

		public FrameReader (Stream stream, bool adts, bool mp3)
		{
			this.stream = stream;
			this.adts = adts;
			this.mp3 = mp3;
			// An ID3v2 tag: "ID3", version (2 bytes), flags, size (4 bytes of 7 bits); a footer of 10 more.
			if (read (10) && header [0] == 'I' && header [1] == 'D' && header [2] == '3')
				stream.Position = 10 + (header [6] << 21 | header [7] << 14 | header [8] << 7 | header [9]) + ((header [5] & 0x10) != 0 ? 10 : 0);
			else
				stream.Position = 0;
		}

		// The next frame's duration in ms, or -1 when no whole valid frame follows.
		public double next ()
		{
			int headerLength = 4, length = 0, samples = 0, rate = 0;
			if (!read (4))
				return -1;
			if (adts && (header [1] & 0xF6) == 0xF0) {   // 12 sync bits, then layer 00
				headerLength = 7;
				if (!read (3, 4))
					return -1;
				length = adtsFrame (out samples, out rate);
				mp3 &= length == 0;
			} else if (mp3) {
				length = mp3Frame (out samples, out rate);
				adts &= length == 0;
			}
			if (length == 0 || stream.Position + length - headerLength > stream.Length)
				return -1;
			stream.Position += length - headerLength;
			return samples * 1000.0 / rate;
		}

		// An ADTS header: the frame length in bytes (header included), or 0 for no valid header.
		int adtsFrame (out int samples, out int rate)
		{
			bool crc = (header [1] & 1) == 0;   // protection_absent 0: a 2-byte CRC follows the header
			int rateIndex = (header [2] >> 2) & 0xF;   // sampling_frequency_index
			int length = (header [3] & 3) << 11 | header [4] << 3 | header [5] >> 5;   // frame_length
			samples = 1024 * ((header [6] & 3) + 1);   // number_of_raw_data_blocks + 1
			rate = rateIndex < adtsRates.Length ? adtsRates [rateIndex] : 0;
			return header [0] == 0xFF && (header [1] & 0xF6) == 0xF0 && rate > 0 && length >= (crc ? 9 : 7) ? length : 0;
		}

		// An MPEG-1/2/2.5 Layer III header: the frame length in bytes (header included), or 0 for no valid header.
		int mp3Frame (out int samples, out int rate)
		{
			int version = (header [1] >> 3) & 3;   // 3 MPEG-1, 2 MPEG-2, 0 MPEG-2.5, 1 reserved
			int layer = (header [1] >> 1) & 3;     // 1 Layer III
			int bitrateIndex = header [2] >> 4, rateIndex = (header [2] >> 2) & 3, padding = (header [2] >> 1) & 1;
			samples = version == 3 ? 1152 : 576;
			rate = 0;
			if (header [0] != 0xFF || (header [1] & 0xE0) != 0xE0 || version == 1 || layer != 1
					|| bitrateIndex == 0 || bitrateIndex == 15 || rateIndex == 3)
				return 0;
			rate = mp3Rates [rateIndex] >> (version == 3 ? 0 : version == 2 ? 1 : 2);
			int bitrate = (version == 3 ? mp3Kbps1 : mp3Kbps2) [bitrateIndex] * 1000;
			return (version == 3 ? 144 : 72) * bitrate / rate + padding;
		}

		// Reads count bytes into the header at offset; false at the end of the stream.
		bool read (int count, int offset = 0)
		{
			while (count > 0) {
				int n = stream.Read (header, offset, count);
				if (n == 0)
					return false;
				offset += n;
				count -= n;
			}
			return true;
		}
	}
}
