/*
 * Builds synthetic input files for the tests: NovAtel-style binary logs with a 28-byte header,
 * INSPVAX-like trajectory epochs, mark, time, VBR and version logs, and big-endian GSCN scanner
 * records that end in a CRC-32. Log wraps each body that Body serialises, Trajectory streams the
 * epochs, and NavFile and ScanFile write the results to disk after a fixed 30-line text header or
 * with no header. Every method takes its times as given and converts them to GPS week and seconds
 * of week from GpsEpoch.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Tests
{
    /// <summary>
    /// Writes navigation files (30 settings lines, then NovAtel binary logs) and scanner files
    /// (GSCN records) in the layouts the program reads.
    /// </summary>
    static class TestData
    {
        public static readonly DateTime GpsEpoch = new DateTime(1980, 1, 6);

        public static string NewDir()
        {
            // Each call makes a new folder under the temp path named with a GUID, so tests never
            // share output files.
            string dir = Path.Combine(Path.GetTempPath(), "otk" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Writes the 28-byte binary header: three sync bytes and the header length, the message
        /// id, the body length, a time-status byte, the GPS week and milliseconds of week, then
        /// zeroed receiver status and version fields. The body follows, and the trailing 4-byte CRC
        /// field is left zero.
        /// </summary>
        public static byte[] Log(int id, DateTime gpsTime, byte[] body)
        {
            double sec = (gpsTime - GpsEpoch).TotalSeconds;
            // Example: a time exactly 1.5 weeks after GpsEpoch gives week 1 and 302400000 ms.
            ushort week = (ushort)Math.Floor(sec / 604800.0);
            uint ms = (uint)Math.Round((sec - week * 604800.0) * 1000.0);
            MemoryStream m = new MemoryStream();
            BinaryWriter w = new BinaryWriter(m);
            w.Write(new byte[] { 0xAA, 0x44, 0x12, 28 });
            w.Write((ushort)id);
            w.Write((byte)0); w.Write((byte)0);
            w.Write((ushort)body.Length);
            w.Write((ushort)0); w.Write((byte)0); w.Write((byte)180);
            w.Write(week); w.Write(ms);
            w.Write(0u); w.Write((ushort)0); w.Write((ushort)0);
            w.Write(body);
            w.Write(0u);
            return m.ToArray();
        }

        /// <summary>
        /// Runs the writer callback against a fresh stream and returns its bytes, so each log body
        /// is built in one lambda.
        /// </summary>
        static byte[] Body(Action<BinaryWriter> write)
        {
            MemoryStream m = new MemoryStream();
            write(new BinaryWriter(m));
            return m.ToArray();
        }

        /// <summary>
        /// Field order is status, a constant word, latitude, longitude, height, undulation, three
        /// zero velocities, roll, pitch, azimuth, nine standard deviations, then zero padding;
        /// TrajectoryTests reads sd_h back as the last deviation, 0.05.
        /// </summary>
        public static byte[] Inspvax(DateTime t, uint insStatus, double lat, double lon, double height, float undulation, double roll, double pitch, double azimuth)
        {
            return Log(1465, t, Body(w =>
            {
                w.Write(insStatus); w.Write(56u);
                w.Write(lat); w.Write(lon); w.Write(height); w.Write(undulation);
                w.Write(0.0); w.Write(0.0); w.Write(0.0);
                w.Write(roll); w.Write(pitch); w.Write(azimuth);
                foreach (float sd in new float[] { 0.03f, 0.04f, 0.12f, 0, 0, 0, 0.01f, 0.02f, 0.05f })
                {
                    w.Write(sd);
                }
                w.Write(0u); w.Write((ushort)0);
            }));
        }

        /// <summary>
        /// The body repeats the time as a whole week and seconds within the week, then zeros, -18.0
        /// and a zero word; the id picks which mark list it lands in, as
        /// DataImu_RawModeReadsSettingsEpochsAndMarks shows for 1130 and 616.
        /// </summary>
        public static byte[] MarkTime(int id, DateTime t)
        {
            double sec = (t - GpsEpoch).TotalSeconds;
            uint week = (uint)Math.Floor(sec / 604800.0);
            return Log(id, t, Body(w => { w.Write(week); w.Write(sec - week * 604800.0); w.Write(0.0); w.Write(0.0); w.Write(-18.0); w.Write(0u); }));
        }

        public static byte[] Time(DateTime t, double utcOffset)
        {
            // Only the UTC offset is set; the rest of the body is zeros.
            return Log(101, t, Body(w => { w.Write(0u); w.Write(0.0); w.Write(0.0); w.Write(utcOffset); w.Write(new byte[20]); }));
        }

        public static byte[] Vbr(DateTime t, double z)
        {
            // Only the third double is set; the test uses -180 to expect isVBR180.
            return Log(642, t, Body(w => { w.Write(0.0); w.Write(0.0); w.Write(z); w.Write(new byte[24]); }));
        }

        public static byte[] Version(DateTime t, string software)
        {
            // Five 16-byte, zero-padded ASCII fields, with the given software string fourth,
            // between two leading words and 24 trailing zero bytes.
            return Log(37, t, Body(w =>
            {
                w.Write(1u); w.Write(1u);
                foreach (string s in new[] { "MODEL", "SERIAL", "HW", software, "BOOT" })
                {
                    byte[] f = new byte[16];
                    // Strings longer than 16 bytes would throw here; the ones used fit.
                    Encoding.ASCII.GetBytes(s, 0, s.Length, f, 0);
                    w.Write(f);
                }
                w.Write(new byte[24]);
            }));
        }

        /// <summary>
        /// A navigation file; settings are "Key=Value" lines, padded to the 30 header lines.
        /// </summary>
        public static string NavFile(string dir, string[] settings, IEnumerable<byte[]> logs)
        {
            string path = Path.Combine(dir, "nav.gps");
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                StringBuilder text = new StringBuilder();
                for (int i = 0; i < 30; i++)
                {
                    // Missing settings are filled with "Reserved<i>=0" so the text part is always
                    // 30 CRLF-terminated lines before the binary logs begin.
                    text.Append(i < settings.Length ? settings[i] : "Reserved" + i + "=0").Append("\r\n");
                }
                byte[] head = Encoding.ASCII.GetBytes(text.ToString());
                fs.Write(head, 0, head.Length);
                foreach (byte[] log in logs)
                {
                    fs.Write(log, 0, log.Length);
                }
            }
            return path;
        }

        /// <summary>
        /// Epochs every 20 ms from start for the given seconds, moving north from lat0 at 1e-6°/s.
        /// </summary>
        public static IEnumerable<byte[]> Trajectory(DateTime start, double seconds, double lat0, double lon, double heading)
        {
            // Latitude rises 0.02e-6 degrees per 20 ms epoch; height 40 and undulation 10 give the
            // 50 m ellipsoidal height the checks expect, and status 3 with zero roll and pitch is
            // used for every epoch.
            for (int i = 0; i * 0.02 <= seconds; i++)
            {
                yield return Inspvax(start.AddMilliseconds(i * 20), 3, lat0 + i * 0.02e-6, lon, 40.0, 10.0f, 0, 0, heading);
            }
        }

        /// <summary>
        /// Writes the most significant byte first, as GSCN records need.
        /// </summary>
        public static void WriteBE(List<byte> b, uint v)
        {
            b.Add((byte)(v >> 24)); b.Add((byte)(v >> 16)); b.Add((byte)(v >> 8)); b.Add((byte)v);
        }

        /// <summary>
        /// One format-8 record with a 12-word header as parse_msg_triplein_plus_utc reads it:
        /// every point at scan angle 0, range given in 0.1 mm units.
        /// </summary>
        public static byte[] ScanRecord(uint scanNumber, uint timeStamp, uint lastMs, uint baseSec, uint status, int points, uint range)
        {
            List<byte> b = new List<byte>(Encoding.ASCII.GetBytes("GSCN"));
            // Length of everything after the first 12 bytes: 48 header bytes, the count, 8 bytes
            // per point and the CRC; 10 points give 136 in a 148-byte record.
            WriteBE(b, (uint)(48 + 4 + points * 8 + 4));
            WriteBE(b, 12);
            // Besides the given values, the header words fix format 8 and leave the rest as
            // constants or zeros; the point count follows the 12 header words.
            foreach (uint v in new uint[] { scanNumber, timeStamp, 0, 0, 1, 0, 0, status, 8, 1, lastMs, baseSec, (uint)points })
            {
                WriteBE(b, v);
            }
            for (int i = 0; i < points; i++)
            {
                WriteBE(b, range);
                // Each point is a range word followed by a constant second word.
                WriteBE(b, 7048);
            }
            // The CRC-32 covers every byte written so far, from "GSCN" to the last point, and is
            // appended as ComputeHash returns it.
            byte[] hash = new Force.Crc32.Crc32Algorithm().ComputeHash(b.ToArray());
            b.AddRange(hash);
            return b.ToArray();
        }

        public static string ScanFile(string dir, string name, IEnumerable<byte[]> records)
        {
            string path = Path.Combine(dir, name);
            // FileMode.Create replaces any earlier file of that name, which the Stop test relies
            // on when it writes the scan file a second time.
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                foreach (byte[] r in records)
                {
                    fs.Write(r, 0, r.Length);
                }
            }
            return path;
        }
    }
}
