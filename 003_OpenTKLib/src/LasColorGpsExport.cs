/*
 * Streams points into a LAS 1.2 file with point format 3. The constructor reserves a zeroed
 * 227-byte header. outputOnePoint appends one 34-byte record per call while counting returns and
 * tracking bounds. close seeks back, writes the real header and closes the file, so it must be
 * called last; until then the header on disk is all zeros. Coordinates are stored as integer
 * millimetres relative to an offset fixed by the first point.
 */
using System;
using System.IO;
using System.Text;

namespace OpenTKLib
{
    /// <summary>
    /// Writes a LAS 1.2 file of point data format 3 (GPS time and RGB). The header is written again
    /// by close() with the point count, the returns and the bounds.
    /// </summary>
    public class LasColorGpsExport
    {
        /// <summary>
        /// 227 is the sum of the fields close writes: 4+2+2+16+1+1+32+32+2+2+2+4+4+1+2+4+20, plus
        /// 24 for scales, 24 for offsets and 48 for bounds.
        /// </summary>
        const int HEADER_SIZE = 227;
        /// <summary>
        /// Record layout: three int coordinates (12), intensity (2), return byte (1),
        /// classification (1), scan angle (1), user data (1), point source (2), GPS time (8) and
        /// RGB (6), 34 bytes in all.
        /// </summary>
        const int POINT_RECORD_LENGTH = 34;
        const double SCALE = 0.001;
        static readonly DateTime GpsEpoch = new DateTime(1980, 1, 6);

        FileStream fs;
        BinaryWriter bw;
        uint pointCount = 0;
        uint[] pointsByReturn = new uint[5];
        double offsetX, offsetY, offsetZ;
        double minX = double.MaxValue, minY = double.MaxValue, minZ = double.MaxValue;
        double maxX = double.MinValue, maxY = double.MinValue, maxZ = double.MinValue;

        public LasColorGpsExport(string path)
        {
            fs = new FileStream(path, FileMode.Create, FileAccess.Write);
            bw = new BinaryWriter(fs);
            bw.Write(new byte[HEADER_SIZE]);
        }

        public void outputOnePoint(double x, double y, double z, int intensity, int r, int g, int b, double angleRad, int layer, int echo, int echoesOnBeam, DateTime time)
        {
            if (pointCount == 0)
            {
                // Coordinates are stored as 32-bit millimetres from an offset taken at the first
                // point, so projected coordinates of any size fit.
                offsetX = Math.Floor(x);
                offsetY = Math.Floor(y);
                offsetZ = Math.Floor(z);
            }
            // Return number and count each take three bits, hence the clamp to 1..7, and the count
            // is raised to at least the return number; echo 2 of 3 writes 2 | (3 << 3) = 26.
            int returnNumber = Math.Max(1, Math.Min(7, echo));
            int numberOfReturns = Math.Max(returnNumber, Math.Min(7, echoesOnBeam));

            // With offsetX 123456, a point at x = 123456.789 is stored as 789.
            bw.Write((int)Math.Round((x - offsetX) / SCALE));
            bw.Write((int)Math.Round((y - offsetY) / SCALE));
            bw.Write((int)Math.Round((z - offsetZ) / SCALE));
            bw.Write((ushort)Math.Max(0, Math.Min(65535, intensity)));
            bw.Write((byte)(returnNumber | (numberOfReturns << 3)));
            bw.Write((byte)1);
            bw.Write((sbyte)Math.Max(-90, Math.Min(90, Math.Round(angleRad * 180.0 / Math.PI))));
            bw.Write((byte)layer);
            bw.Write((ushort)0);
            // Seconds since the GPS epoch, folded into one week of 604800 s, match the global
            // encoding 0 written in the header.
            bw.Write((time - GpsEpoch).TotalSeconds % 604800.0);
            // Multiplying by 257 spreads 0..255 over the full 16-bit range: 255 becomes 65535.
            bw.Write((ushort)(Math.Max(0, Math.Min(255, r)) * 257));
            bw.Write((ushort)(Math.Max(0, Math.Min(255, g)) * 257));
            bw.Write((ushort)(Math.Max(0, Math.Min(255, b)) * 257));

            pointCount++;
            // Only returns 1 to 5 have a slot in the header counts; returns 6 and 7 add to the
            // total only.
            if (returnNumber <= 5)
            {
                pointsByReturn[returnNumber - 1]++;
            }
            minX = Math.Min(minX, x); maxX = Math.Max(maxX, x);
            minY = Math.Min(minY, y); maxY = Math.Max(maxY, y);
            minZ = Math.Min(minZ, z); maxZ = Math.Max(maxZ, z);
        }

        public void close()
        {
            if (pointCount == 0)
            {
                // Without points the bounds would still hold MaxValue and MinValue, so zeros are
                // written instead.
                minX = minY = minZ = maxX = maxY = maxZ = 0.0;
            }
            DateTime now = DateTime.Now;
            bw.Seek(0, SeekOrigin.Begin);
            bw.Write(Encoding.ASCII.GetBytes("LASF"));
            bw.Write((ushort)0);            // file source ID
            bw.Write((ushort)0);            // global encoding
            bw.Write(new byte[16]);         // project GUID
            bw.Write((byte)1);
            bw.Write((byte)2);
            bw.Write(fixedText("OTHER", 32));
            bw.Write(fixedText("OpenTKLib", 32));
            bw.Write((ushort)now.DayOfYear);
            bw.Write((ushort)now.Year);
            bw.Write((ushort)HEADER_SIZE);
            bw.Write((uint)HEADER_SIZE);    // offset to point data
            bw.Write((uint)0);              // variable length records
            bw.Write((byte)3);
            bw.Write((ushort)POINT_RECORD_LENGTH);
            bw.Write(pointCount);
            foreach (uint n in pointsByReturn)
            {
                bw.Write(n);
            }
            bw.Write(SCALE); bw.Write(SCALE); bw.Write(SCALE);
            bw.Write(offsetX); bw.Write(offsetY); bw.Write(offsetZ);
            bw.Write(maxX); bw.Write(minX);
            bw.Write(maxY); bw.Write(minY);
            bw.Write(maxZ); bw.Write(minZ);
            bw.Close();
            fs.Close();
        }

        static byte[] fixedText(string text, int length)
        {
            byte[] bytes = new byte[length];
            // The text must fit in length bytes or GetBytes throws; the remaining bytes stay zero
            // as padding.
            Encoding.ASCII.GetBytes(text, 0, text.Length, bytes, 0);
            return bytes;
        }
    }
}
