/*
 * Parses a whole navigation file in memory in one pass, searching byte by byte for a message
 * header and dispatching each complete message by its ID. INSPVAX epochs are stored twice: as
 * imu1data records that getNextEpoch hands out in file order until rewind, and as base-class
 * columns through addEpoch. The other IDs only fill the mark lists and set the UTC offset and the
 * rotation and version flags. After the scan, firstUnixT and interval are taken from the first two
 * epochs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace OpenTKLib
{
    /// <summary>
    /// Reads the NovAtel OEM binary logs of a navigation file once: INSPVAX epochs (also kept as
    /// the dataImuPre columns), MARK1TIME/MARK2TIME marks, the TIME UTC offset, the vehicle body
    /// rotation and the receiver version. Bytes before a sync (the text settings) are skipped.
    /// </summary>
    public class novatelBinSplitter : dataImuPre
    {
        public enum RawGnssType { NOVATEL, INERTIALLAB };

        const int HEADER_LENGTH = 28;
        const int ID_VERSION = 37;
        const int ID_TIME = 101;
        const int ID_MARK2TIME = 616;
        const int ID_VEHICLEBODYROTATION = 642;
        const int ID_MARK1TIME = 1130;
        const int ID_INSPVAX = 1465;

        public RawGnssType rawgnsstype = RawGnssType.NOVATEL;
        public bool ABSTIME = false;
        public bool isVBR180 = false;
        public bool isOEM7 = false;
        public double GPStimeUTCOffset = 0.0;
        public List<DateTime> Mark1times = new List<DateTime>();
        public List<DateTime> Mark2times = new List<DateTime>();

        public List<int> insState = new List<int>();
        public DateTime firstDt = new DateTime(1970, 1, 1);
        public double firstUnixT;
        public double interval;

        List<dataIMU.imu1data> epochs = new List<dataIMU.imu1data>();
        int epochPointer = 0;
        gpsCalc gpscal = new gpsCalc();
        simpleLatlon2meter slm = new simpleLatlon2meter();

        public novatelBinSplitter(string path, DateTime scanstarttime) : base(path)
        {
            // The lists are created before the scan, because the end of the constructor reads
            // UnixT.
            UnixT = new List<double>();
            Latitude = new List<double>();
            Longitude = new List<double>();
            H_Ell = new List<double>();
            Roll = new List<double>();
            Pitch = new List<double>();
            Heading = new List<double>();
            PDOP = new List<double>();
            StdDev = new List<double>();
            NS = new List<double>();
            Q = new List<double>();
            X = new List<double>();
            Y = new List<double>();

            byte[] data = File.ReadAllBytes(path);
            int pos = 0;
            while (pos + HEADER_LENGTH <= data.Length)
            {
                // A message starts with the three sync bytes and a header length of 28; any other
                // byte, such as text before the binary logs, is skipped by moving one position.
                if (data[pos] != 0xAA || data[pos + 1] != 0x44 || data[pos + 2] != 0x12 || data[pos + 3] != HEADER_LENGTH)
                {
                    pos++;
                    continue;
                }
                // Header fields: message ID at 4, body length at 8, GPS week at 14 and
                // milliseconds into the week at 16.
                int messageId = BitConverter.ToUInt16(data, pos + 4);
                int bodyLength = BitConverter.ToUInt16(data, pos + 8);
                int week = BitConverter.ToUInt16(data, pos + 14);
                uint milliseconds = BitConverter.ToUInt32(data, pos + 16);
                int body = pos + HEADER_LENGTH;
                // The 4 bytes after the body are its CRC; a message cut off by the end of the file
                // ends the scan instead of reading past the array.
                if (body + bodyLength + 4 > data.Length)
                {
                    break;
                }
                switch (messageId)
                {
                    case ID_INSPVAX:
                        // Header milliseconds become seconds of week, e.g. 345600500 ms gives
                        // 345600.5 s.
                        addInspvax(data, body, gpsTime(week, milliseconds / 1000.0));
                        break;
                    case ID_MARK1TIME:
                        // Mark bodies carry their own week (uint at 0) and seconds (double at 4)
                        // instead of the header time.
                        Mark1times.Add(gpsTime(BitConverter.ToUInt32(data, body), BitConverter.ToDouble(data, body + 4)));
                        break;
                    case ID_MARK2TIME:
                        Mark2times.Add(gpsTime(BitConverter.ToUInt32(data, body), BitConverter.ToDouble(data, body + 4)));
                        break;
                    case ID_TIME:
                        GPStimeUTCOffset = BitConverter.ToDouble(data, body + 20);
                        break;
                    case ID_VEHICLEBODYROTATION:
                        double angleZ = BitConverter.ToDouble(data, body + 16);
                        // Only an exact Z angle of 180 or -180 sets the flag, and each later
                        // message overwrites it.
                        isVBR180 = (angleZ == 180.0) || (angleZ == -180.0);
                        break;
                    case ID_VERSION:
                        // The first uint is the component count; when it is at least one, 16 ASCII
                        // bytes at body offset 56 (4 + 4 + 16 * 3) are tested for the OM7 prefix.
                        if (BitConverter.ToUInt32(data, body) > 0)
                        {
                            isOEM7 = Encoding.ASCII.GetString(data, body + 4 + 4 + 16 * 3, 16).StartsWith("OM7");
                        }
                        break;
                }
                // Jumps past the body and its CRC to where the next header should start.
                pos = body + bodyLength + 4;
            }
            if (UnixT.Count > 0)
            {
                firstUnixT = UnixT[0];
            }
            // interval needs two epochs; with fewer it stays 0, and with none firstUnixT stays 0
            // as well.
            if (UnixT.Count > 1)
            {
                interval = UnixT[1] - UnixT[0];
            }
        }

        DateTime gpsTime(long week, double seconds)
        {
            // The whole seconds go through GPStoDate and the fraction is added as milliseconds
            // rounded to three decimals, so 345600.5 adds 500 ms to the date for second 345600.
            double whole = Math.Floor(seconds);
            return gpscal.GPStoDate(week, (long)whole).AddMilliseconds(Math.Round((seconds - whole) * 1000.0, 3));
        }

        void addInspvax(byte[] data, int body, DateTime utc)
        {
            dataIMU.imu1data epoch = new dataIMU.imu1data();
            epoch.utc = utc;
            epoch.insstatus = (int)BitConverter.ToUInt32(data, body);
            epoch.gpsquality = BitConverter.ToUInt32(data, body + 4);
            epoch.lat = BitConverter.ToDouble(data, body + 8);
            epoch.lon = BitConverter.ToDouble(data, body + 16);
            // Adds the float at body+32 (undulation) to the double at body+24 (height) to give
            // altElla.
            epoch.altElla = BitConverter.ToDouble(data, body + 24) + BitConverter.ToSingle(data, body + 32);
            epoch.roll = BitConverter.ToDouble(data, body + 60);
            epoch.pitch = BitConverter.ToDouble(data, body + 68);
            epoch.heading = BitConverter.ToDouble(data, body + 76);
            epoch.sd_x = BitConverter.ToSingle(data, body + 84);
            epoch.sd_y = BitConverter.ToSingle(data, body + 88);
            epoch.sd_z = BitConverter.ToSingle(data, body + 92);
            epoch.sd_r = BitConverter.ToSingle(data, body + 108);
            epoch.sd_p = BitConverter.ToSingle(data, body + 112);
            epoch.sd_h = BitConverter.ToSingle(data, body + 116);
            // sd is the length of the three position deviations: 0.03, 0.04 and 0 give 0.05.
            epoch.sd = Math.Sqrt(epoch.sd_x * epoch.sd_x + epoch.sd_y * epoch.sd_y + epoch.sd_z * epoch.sd_z);
            // sn is the epoch's index in the list, starting at 0.
            epoch.sn = epochs.Count;
            epoch.valid = true;
            double[] xy = slm.getXY(epoch.lat, epoch.lon);
            epochs.Add(epoch);

            // The first argument counts seconds from firstDt, which starts at the Unix epoch.
            addEpoch((utc - firstDt).TotalSeconds, epoch.lat, epoch.lon, epoch.altElla, epoch.roll, epoch.pitch, epoch.heading, 0, epoch.sd, 0, epoch.gpsquality, xy[0], xy[1]);
            insState.Add(epoch.insstatus);
        }

        public dataIMU.imu1data getNextEpoch()
        {
            if (epochPointer < epochs.Count)
            {
                return epochs[epochPointer++];
            }
            // Past the end, each call returns a fresh record flagged isEOF until rewind resets the
            // pointer.
            dataIMU.imu1data eof = new dataIMU.imu1data();
            eof.isEOF = true;
            return eof;
        }

        public void rewind()
        {
            epochPointer = 0;
        }
    }
}
