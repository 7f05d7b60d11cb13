/*
 * Reads a TGA file into a 32-bit ARGB bitmap. The 18-byte header picks the layout, and any ID and
 * colour map are skipped. Run-length data is expanded into the same flat byte buffer that plain
 * data is read into. Each pixel is then packed into an int array in bitmap row order and copied
 * row by row into the locked bitmap. ReadExactly backs every read after the header, so a short
 * file throws.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace Dogwaffle.Targa
{
	public class Targa
	{
		// Decodes the TGA files a paint program writes: types 2 and 10 (true colour, plain and
		// run-length) at 24 or 32 bits, and 3 and 11 (8-bit grey). Anything else, or a file that
		// ends early, throws.
		public static Bitmap LoadTarga(string filename)
		{
			using (BinaryReader reader = new BinaryReader(File.OpenRead(filename)))
			{
				byte[] header = reader.ReadBytes(18);
				if (header.Length < 18)
					throw new EndOfStreamException("The TGA header is cut short.");
				int idLength = header[0];
				int colorMapType = header[1];
				int imageType = header[2];
				// Header fields are little-endian, so bytes 0x00 and 0x01 give 256.
				int colorMapLength = header[5] | (header[6] << 8);
				int colorMapEntryBits = header[7];
				int width = header[12] | (header[13] << 8);
				int height = header[14] | (header[15] << 8);
				int depth = header[16];
				// Bit 5 of the descriptor set means the first stored row is the top one.
				bool topDown = (header[17] & 0x20) != 0;

				bool grey = imageType == 3 || imageType == 11;
				bool trueColour = imageType == 2 || imageType == 10;
				if (!((grey && depth == 8) || (trueColour && (depth == 24 || depth == 32))) || width == 0 || height == 0)
					throw new NotSupportedException("TGA type " + imageType + " at " + depth + " bits is not supported.");

				// The image ID and any colour map come before the pixels and are skipped.
				int skip = idLength;
				if (colorMapType != 0)
					skip += colorMapLength * ((colorMapEntryBits + 7) / 8);
				ReadExactly(reader, skip);

				int bytesPerPixel = depth / 8;
				int count = width * height;
				byte[] data;
				if (imageType == 10 || imageType == 11)
				{
					// Run-length packets: the top bit marks one pixel repeated, otherwise raw
					// pixels follow; the low seven bits hold the count less one.
					data = new byte[count * bytesPerPixel];
					int filled = 0;
					while (filled < count)
					{
						int packet = ReadExactly(reader, 1)[0];
						// Packet 0x85 repeats one pixel 6 times, and packet 0x05 is followed by 6
						// raw pixels.
						int n = (packet & 0x7F) + 1;
						// This keeps both copies below inside the buffer.
						if (filled + n > count)
							throw new InvalidDataException("A TGA run goes past the end of the image.");
						if ((packet & 0x80) != 0)
						{
							byte[] pixel = ReadExactly(reader, bytesPerPixel);
							for (int k = 0; k < n; k++)
								Buffer.BlockCopy(pixel, 0, data, (filled + k) * bytesPerPixel, bytesPerPixel);
						}
						else
						{
							Buffer.BlockCopy(ReadExactly(reader, n * bytesPerPixel), 0, data, filled * bytesPerPixel, n * bytesPerPixel);
						}
						filled += n;
					}
				}
				else
				{
					data = ReadExactly(reader, count * bytesPerPixel);
				}

				int[] argb = new int[count];
				for (int y = 0; y < height; y++)
				{
					// In a bottom-up file, stored row 0 lands in bitmap row height-1.
					int row = topDown ? y : height - 1 - y;
					for (int x = 0; x < width; x++)
					{
						int p = (y * width + x) * bytesPerPixel;
						// Grey puts its one byte in all three channels, and true colour is stored
						// as B, G, R, then A.
						int b = data[p], g = data[p], r = data[p], a = 255;
						if (!grey)
						{
							g = data[p + 1];
							r = data[p + 2];
							if (depth == 32)
								a = data[p + 3];
						}
						argb[row * width + x] = (a << 24) | (r << 16) | (g << 8) | b;
					}
				}

				Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
				BitmapData locked = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
				for (int y = 0; y < height; y++)
					Marshal.Copy(argb, y * width, locked.Scan0 + y * locked.Stride, width);
				bitmap.UnlockBits(locked);
				return bitmap;
			}
		}

		private static byte[] ReadExactly(BinaryReader reader, int length)
		{
			byte[] bytes = reader.ReadBytes(length);
			// ReadBytes returns fewer bytes at the end of the stream instead of throwing.
			if (bytes.Length < length)
				throw new EndOfStreamException("The TGA file is cut short.");
			return bytes;
		}
	}
}
