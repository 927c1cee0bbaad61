/*
 * Reads navigation epochs (time, latitude, longitude, ellipsoid height, roll, pitch, heading) and
 * interpolates a pose for a requested time. Epochs come either from a post-processed
 * comma-separated text file or, when no such path is given, from a binary log split by
 * novatelBinSplitter. In binary mode, the constructor also reads key=value settings from the first
 * 30 lines of the data file. readNext and readBackPrev slide a prev/curr window over a buffer of
 * at most 100 recent epochs, and guessByTime moves that window until prev.utc ≤ t < curr.utc
 * before interpolating. guessByTime_fast searches the splitter's arrays instead, and imuCalFast3/4
 * turn a scan angle and range into a vector rotated by roll, pitch and heading.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace OpenTKLib
{
    public class dataIMU
    {
        public String Model = "NovAtel SPAN-IGM-S1";
        /// <summary>
        /// Default of 1.0 stays unless the binary-mode header has a line containing
        /// "ScannerLengthFactor".
        /// </summary>
        public double ScannerLengthFactor = 1.0;
        public String TdotModel = "TDOT";
        public String ProductName = "TDOT";

        /// <summary>
        /// One navigation epoch. The constructor fills position and attitude with -999, utc with 1
        /// January 1970 and insstatus with -1 as placeholders, so a record that a reader leaves
        /// unfilled keeps these values.
        /// </summary>
        public class imu1data
        {
            public bool valid;
            public DateTime utc;
            public double lat;
            public double lon;
            public double altElla;
            public double heading;
            public double roll;
            public double pitch;
            public double gpsquality;

            public double sd_x;
            public double sd_y;
            public double sd_z;
            public double sd_r;
            public double sd_p;
            public double sd_h;
            public double sd;

            public int insstatus;
            public bool isEOF;

            public long sn;

            public double x, y;	// [m]

            public imu1data()
            {
                valid = false;
                sn = 0L;
                utc = new DateTime(1970, 1, 1);
                lat = lon = altElla = heading = roll = pitch = -999;
                sd = sd_x = sd_y = sd_z = sd_r = sd_p = sd_h = gpsquality = 0;
                // guessByTime compares insstatus with fixed values for binary data, so the -1
                // placeholder never passes those checks.
                insstatus = -1;
                isEOF = false;
                x = y = 0;
            }
        }

        public FileStream fs;
        public StreamReader sr;
        public StreamReader srpp;
        public BinaryReader srppb;
        /// <summary>
        /// The interpolation window: guessByTime interpolates between prev_data and curr_data, and
        /// readNext and readBackPrev move both together.
        /// </summary>
        public imu1data curr_data, prev_data;
        public bool isPP;
        public long recordSN;
        public List<DateTime> mark2s;
        public List<DateTime> mark1s;

        gpsCalc gpscal;
        /// <summary>
        /// Epochs in read order, oldest first. readNext trims the list to 100 entries.
        /// </summary>
        LinkedList<imu1data> data_buffer;
        /// <summary>
        /// Offset from the newest buffered epoch. Zero means readNext reads a new record; a
        /// negative value means the window has been stepped back that many places.
        /// </summary>
        int buffer_pointer;

        public novatelBinSplitter imubin;

        public bool isVBR180;
        public bool isOEM7;

        public List<List<NmeaCsvData>> mk1groups;
        public List<List<DateTime>> mk2groups;

        // from ini
        public double ImuToScannerMountOffset_X;
        public double ImuToScannerMountOffset_Y;
        public double ImuToScannerMountOffset_Z;
        public double ImuToScannerMountOffset_R;
        public double ImuToScannerMountOffset_P;
        public double ImuToScannerMountOffset_H;
        public double ScannerAngleOffset;
        public double ScannerRadiusOffset;

        // imuOffset
        public double ImuToAntennaOffset_X;
        public double ImuToAntennaOffset_Y;
        public double ImuToAntennaOffset_Z;
        public double ScannerToImuDelay;

        public dataIMU()
        {

        }

        /// <summary>
        /// Mode is chosen by imuPPDatafilePath: null or empty selects binary mode, anything else
        /// selects text mode.
        /// </summary>
        public dataIMU(String imuDatafilePath, String imuPPDatafilePath, DateTime scanstarttime)
        {
            if ((imuPPDatafilePath == null) || (imuPPDatafilePath == ""))
            {
                isPP = false;
                sr = new StreamReader(imuDatafilePath, System.Text.Encoding.GetEncoding("Shift_JIS"));

                // Exactly 30 lines are read. Each is tested against the keys in the order written,
                // so the first key found in the line wins. A file shorter than 30 lines makes
                // ReadLine return null, and the IndexOf call then throws.
                for (int i = 0; i < 30; i++)	// skip 30 lines
                {
                    String ln = sr.ReadLine();
                    if (ln.IndexOf("ImuToScannerMountOffset_X") >= 0)
                    {
                        // The value is everything after the first '='. double.Parse uses the
                        // current culture and throws on non-numeric text.
                        ImuToScannerMountOffset_X = double.Parse(ln.Substring(ln.IndexOf("=") + 1));
                    }
                    else if (ln.IndexOf("ImuToScannerMountOffset_Y") >= 0)
                    {
                        ImuToScannerMountOffset_Y = double.Parse(ln.Substring(ln.IndexOf("=") + 1));
                    }
                    else if (ln.IndexOf("ImuToScannerMountOffset_Z") >= 0)
                    {
                        ImuToScannerMountOffset_Z = double.Parse(ln.Substring(ln.IndexOf("=") + 1));
                    }
                    else if (ln.IndexOf("ImuToScannerMountOffset_R") >= 0)
                    {
                        ImuToScannerMountOffset_R = double.Parse(ln.Substring(ln.IndexOf("=") + 1));
                    }
                    else if (ln.IndexOf("ImuToScannerMountOffset_P") >= 0)
                    {
                        ImuToScannerMountOffset_P = double.Parse(ln.Substring(ln.IndexOf("=") + 1));
                    }
                    else if (ln.IndexOf("ImuToScannerMountOffset_H") >= 0)
                    {
                        ImuToScannerMountOffset_H = double.Parse(ln.Substring(ln.IndexOf("=") + 1));
                    }
                    else if (ln.IndexOf("ScannerAngleOffset") >= 0)
                    {
                        ScannerAngleOffset = double.Parse(ln.Substring(ln.IndexOf("=") + 1));
                    }
                    else if (ln.IndexOf("ScannerRadiusOffset") >= 0)
                    {
                        ScannerRadiusOffset = double.Parse(ln.Substring(ln.IndexOf("=") + 1));
                    }
                    else if (ln.IndexOf("ScannerLengthFactor") >= 0)
                    {
                        ScannerLengthFactor = double.Parse(ln.Substring(ln.IndexOf("=") + 1));
                    }
                    else if (ln.IndexOf("ImuToAntennaOffset_X") >= 0)
                    {
                        ImuToAntennaOffset_X = double.Parse(ln.Substring(ln.IndexOf("=") + 1));
                    }
                    else if (ln.IndexOf("ImuToAntennaOffset_Y") >= 0)
                    {
                        ImuToAntennaOffset_Y = double.Parse(ln.Substring(ln.IndexOf("=") + 1));
                    }
                    else if (ln.IndexOf("ImuToAntennaOffset_Z") >= 0)
                    {
                        ImuToAntennaOffset_Z = double.Parse(ln.Substring(ln.IndexOf("=") + 1));
                    }
                    else if (ln.IndexOf("ScannerToImuDelay") >= 0)
                    {
                        ScannerToImuDelay = double.Parse(ln.Substring(ln.IndexOf("=") + 1));
                    }
                    else if (ln.IndexOf("Model") >= 0)
                    {
                        // Only a line whose text before '=' is exactly "Model" sets TdotModel. Any
                        // other line containing "Model" is dropped here and never reaches the
                        // ProductName branch.
                        if (ln.Substring(0, ln.IndexOf("=")) == "Model")
                        {
                            TdotModel = ln.Substring(ln.IndexOf("=") + 1);
                        }
                    }
                    else if (ln.IndexOf("ProductName") >= 0)
                    {
                        ProductName = ln.Substring(ln.IndexOf("=") + 1);
                    }

                }
                sr.Close();
            }
            else
            {
                isPP = true;
            }

            recordSN = 0;

            // The splitter is built in both modes, because guessByTime reads its ABSTIME and
            // rawgnsstype and guessByTime_fast reads its arrays even when epochs come from the
            // text file.
            imubin = new novatelBinSplitter(imuDatafilePath, scanstarttime);
            isVBR180 = imubin.isVBR180;
            isOEM7 = imubin.isOEM7;
            // The mark lists are the splitter's own lists, assigned without a copy.
            mark2s = imubin.Mark2times;
            mark1s = imubin.Mark1times;
            gpscal = new gpsCalc();

            data_buffer = new LinkedList<imu1data>();
            buffer_pointer = 0;

            srpp = null;
            srppb = null;
            if (isPP)
            {
                // The post-processed file is opened here, and its first 30 lines are skipped below
                // as a header.
                srpp = new StreamReader(imuPPDatafilePath, System.Text.Encoding.GetEncoding("Shift_JIS"));
            }

            if (isPP)
            {
                for (int i = 0; i < 30; i++)	// skip 30 lines
                {
                    srpp.ReadLine();
                }
            }

            // Two reads fill both ends of the window. After the first read, prev_data is still
            // null, and guessByTime would fail on it.
            readNext();
            readNext();

          
        }

        /// <summary>
        /// 取得済みのデータ(Prev, Curr)を1つ前に戻します。
        /// </summary>
        public imu1data readBackPrev()
        {
            // buffer_pointer is zero at the newest record and negative when stepped back; it
            // indexes from the end of data_buffer. A step back needs a record before the new prev.
            if (data_buffer.Count() + buffer_pointer > 2)
            {
                // Example: with 100 buffered epochs and the pointer at 0, the pointer becomes -1,
                // curr is element 98 and prev is element 97. When the test fails, nothing moves
                // and curr is returned unchanged; guessByTime detects this because prev.utc stays
                // the same.
                buffer_pointer--;
                curr_data = data_buffer.ElementAt(data_buffer.Count() + buffer_pointer - 1);
                prev_data = data_buffer.ElementAt(data_buffer.Count() + buffer_pointer - 2);
            }
            return curr_data;
        }

        /// <summary>
        /// Advances the window by one epoch. It replays a buffered epoch when the window was
        /// stepped back, and otherwise reads a new record from the text file or the splitter.
        /// </summary>
        public virtual imu1data readNext()
        {
            if (buffer_pointer == 0)	// latest position
            {
                if (isPP == true)
                {
                    // At end of file, a fresh record flagged isEOF is returned without changing
                    // prev_data, curr_data or the buffer.
                    if (srpp.EndOfStream == true)
                    {
                        imu1data eofData = new imu1data();
                        eofData.isEOF = true;
                        return eofData;
                    }
                    String[] vals = srpp.ReadLine().Split(',');
                    imu1data ret = new imu1data();
                    // A line with fewer than 8 fields still yields a default record (valid false,
                    // -999 values, 1970 time) that enters the window and the buffer.
                    if (vals.Count() < 8) // invalid
                    {
                    }
                    else
                    {
                        // Field 0 holds the date and field 1 holds hours:minutes:seconds, where
                        // seconds may have a fraction.
                        String[] t = vals[1].Trim().Split(':');
                        double hr = double.Parse(t[0]);
                        double min = double.Parse(t[1]);
                        double sec = double.Parse(t[2]);

                        int addday = 0;
                        // Seconds of 60 or more carry one step at a time. For example, 23:59:60.2
                        // becomes seconds 0.2, minutes 60 then 0, hours 24 then 0, with one day
                        // added.
                        if (sec >= 60)
                        {
                            sec -= 60;		// carry down
                            min += 1.0;
                            if (min >= 60)
                            {
                                min -= 60;		// carry down
                                hr += 1.0;
                                if (hr >= 24)
                                {
                                    hr -= 24;	// carry down
                                    addday = 1;	// add 1 day
                                }
                            }
                        }

                        // The date is parsed as midnight, and then the day, hours, minutes and
                        // seconds are added as doubles, so fractional parts carry through.
                        DateTime dt = DateTime.Parse(vals[0].Trim() + " 00:00:00");
                        DateTime dt2 = dt.AddDays(addday);
                        dt2 = dt2.AddHours(hr);
                        dt2 = dt2.AddMinutes(min);
                        dt = dt2.AddSeconds(sec);

                        ret.utc = dt;
                        ret.lat = double.Parse(vals[2].Trim());
                        ret.lon = double.Parse(vals[3].Trim());
                        ret.altElla = double.Parse(vals[4].Trim());
                        ret.roll = double.Parse(vals[5]);
                        ret.pitch = double.Parse(vals[6]);
                        ret.heading = double.Parse(vals[7]);

                        // Standard deviations and quality are read only when at least 24 fields
                        // exist, as index 23 needs.
                        if (vals.Count() >= 24)
                        {
                            // Fields 14–17 and 20–23 are read; fields 8–13, 18 and 19 are not
                            // used.
                            ret.sd = double.Parse(vals[14].Trim());
                            ret.sd_x = double.Parse(vals[15].Trim());
                            ret.sd_y = double.Parse(vals[16].Trim());
                            ret.sd_z = double.Parse(vals[17].Trim());
                            ret.sd_r = double.Parse(vals[20].Trim());
                            ret.sd_p = double.Parse(vals[21].Trim());
                            ret.sd_h = double.Parse(vals[22].Trim());
                            ret.gpsquality = double.Parse(vals[23].Trim());
                        }
                    }

                    // The old current epoch becomes the previous one before the new record is
                    // stored.
                    prev_data = curr_data;
                    curr_data = ret;
                    data_buffer.AddLast(ret);

                    // keep buffer size (100 items)
                    if (data_buffer.Count() > 100)
                    {
                        // Dropping the oldest entry keeps at most 100, which also bounds how far
                        // readBackPrev can step back.
                        data_buffer.RemoveFirst();
                    }
                    return ret;
                }
                else
                {
                    // In binary mode the splitter supplies the next epoch. Any isEOF flag on it is
                    // left for guessByTime to check.
                    imu1data ret = imubin.getNextEpoch();
                    prev_data = curr_data;
                    curr_data = ret;
                    data_buffer.AddLast(ret);
                    // keep buffer size (100 items)
                    if (data_buffer.Count() > 100)
                    {
                        data_buffer.RemoveFirst();
                    }
                    return ret;
                }
            }
            else if (buffer_pointer < 0)	// older position
            {
                // Steps forward inside the buffer. For example, with 100 entries and the pointer
                // at -1, the pointer becomes 0, curr is element 99 (the newest) and prev is
                // element 98.
                buffer_pointer++;
                curr_data = data_buffer.ElementAt(data_buffer.Count() + buffer_pointer - 1);
                prev_data = data_buffer.ElementAt(data_buffer.Count() + buffer_pointer - 2);
                return curr_data;
            }
            // buffer_pointer is private and never rises above zero in this class, so this return
            // is a fallback only.
            return null;

        }

        /// <summary>
        /// 指定された時刻から、最寄りのIMU座標を推測し線形補完により、IMU1Dataクラスの実体を作成し、返却します。
        /// Method for retrieving IMU data for a specified time.
        /// </summary>
        /// <param name="currentUTC">指定時刻／test time to retrieve data for</param>
        public imu1data guessByTime(DateTime currentUTC)
        {
            // 補間元の１行前と１行後のデータから直線を推定し、指定された時刻から座標を推定する。
            // Infer a straight line from the previous row and the next row allowing complementing of the specified time.

            imu1data iprev = this.prev_data;
            imu1data icurr = this.curr_data;

            // curr_data is null only if the constructor's reads did not set it.
            if (icurr == null)
            {
                return null;
            }

            // When the time already lies in the half-open window [prev.utc, curr.utc), nothing is
            // read and the current pair is reused.
            if (!((iprev.utc <= currentUTC) && (currentUTC < icurr.utc)))	// need update
            {
                if (iprev.utc > currentUTC)		// moved back backward? ※小さい値の場合は戻る
                {
                    // Stepping back stops when prev.utc no longer changes, that is, when
                    // readBackPrev can go no further. The target may then still be earlier than
                    // prev, which makes prop negative.
                    DateTime tpre = iprev.utc;
                    while (iprev.utc > currentUTC)	// must go back
                    {
                        readBackPrev();
                        iprev = this.prev_data;
                        icurr = this.curr_data;
                        if (tpre == iprev.utc)
                        {
                            break;
                        }
                        tpre = iprev.utc;
                    }
                }
                else
                {
                    // Reads forward until the window contains the target. If the end is reached
                    // first, the EOF record is returned as the result.
                    while (!((iprev.utc <= currentUTC) && (currentUTC < icurr.utc)))	// Repeat until it ends within a 1-second event
                    {
                        // ターゲットの時刻まで読み進む processing time differs
                        this.curr_data = readNext();
                        if (this.curr_data.isEOF == true)
                        {
                            return this.curr_data;
                        }
                        iprev = this.prev_data;
                        icurr = this.curr_data;
                    }
                }
            }

            // Internal division (0.0 =< prop => 1.0)
            // 内分計算
            TimeSpan tsp0 = currentUTC - iprev.utc;
            TimeSpan tsp1 = icurr.utc - iprev.utc;

            // Example: prev at 10:00:00.000, curr at 10:00:00.010 and target 10:00:00.004 give
            // prop = 4 / 10 = 0.4.
            double prop = tsp0.TotalMilliseconds / tsp1.TotalMilliseconds;

            // Windows wider than 50 ms are rejected unless the splitter's ABSTIME flag is set.
            if ((tsp1.TotalMilliseconds > 50) && (imubin.ABSTIME == false))
            {
                return null;
            }

            imu1data ret = new imu1data();
            ret.utc = currentUTC;

            // GNSS quality and standard deviations are copied from the current epoch, not
            // interpolated.
            ret.gpsquality = this.curr_data.gpsquality;
            ret.sd = this.curr_data.sd;
            ret.sd_x = this.curr_data.sd_x;
            ret.sd_y = this.curr_data.sd_y;
            ret.sd_z = this.curr_data.sd_z;
            ret.sd_r = this.curr_data.sd_r;
            ret.sd_p = this.curr_data.sd_p;
            ret.sd_h = this.curr_data.sd_h;

            // check whether INS value is valid
            if ((icurr.lat == -90 && icurr.lon == 0) || (iprev.lat == -90 && iprev.lon == 0)) return null;
            // Either end of the window at exactly latitude/longitude (0, 0) also rejects the
            // result.
            if ((icurr.lat == 0.0 && icurr.lon == 0.0) || (iprev.lat == 0.0 && iprev.lon == 0.0)) return null;
            // Status checks apply only in binary mode. With ABSTIME false, both epochs need
            // insstatus 3 whatever the GNSS type. With ABSTIME true, NOVATEL needs 3, INERTIALLAB
            // needs 0, and other types are not checked.
            if (!this.isPP)		// HQ/VBR180 data
            {
                if ((icurr.insstatus != 3) || (iprev.insstatus != 3))
                {
                    if (imubin.ABSTIME == false) return null;
                }
            }

            if (imubin.rawgnsstype == novatelBinSplitter.RawGnssType.NOVATEL)
            {
                if (!this.isPP)		// HQ/VBR180 data
                {
                    if ((icurr.insstatus != 3) || (iprev.insstatus != 3))
                    {
                        if (imubin.ABSTIME == true) return null;
                    }
                }
            }
            else if (imubin.rawgnsstype == novatelBinSplitter.RawGnssType.INERTIALLAB)
            {
                if (!this.isPP)
                {
                    if ((icurr.insstatus != 0) || (iprev.insstatus != 0))
                    {
                        if (imubin.ABSTIME == true) return null;
                    }
                }
            }

            // Latitude, height, roll and pitch interpolate linearly. Longitude and heading go
            // through calc_degree so that a crossing of ±180 does not sweep the long way round.
            ret.lat = calc(icurr.lat, iprev.lat, prop);
            ret.lon = calc_degree(icurr.lon, iprev.lon, prop);
            ret.altElla = calc(icurr.altElla, iprev.altElla, prop);
            ret.heading = calc_degree(icurr.heading, iprev.heading, prop);
            ret.roll = calc(icurr.roll, iprev.roll, prop);
            ret.pitch = calc(icurr.pitch, iprev.pitch, prop);
            ret.lat = calc(icurr.lat, iprev.lat, prop);

            // The serial number comes from the earlier epoch of the pair.
            ret.sn = iprev.sn;	// 特別対応

            return ret;
        }

        /// <summary>
        /// This variant is stateless: it indexes the splitter's parallel arrays directly, ignores
        /// the prev/curr window and the buffer, and does not copy quality or standard deviations.
        /// </summary>
        public imu1data guessByTime_fast(DateTime currentUTC)
        {
            // Seconds from imubin.firstDt to the target time.
            double unixt = (currentUTC - imubin.firstDt).TotalSeconds;
            // Estimated record index from elapsed time and the fixed interval; the search below
            // scans 5 back to 199 ahead of it, within the records there are.
            int prevpos = (int)(Math.Floor(unixt - imubin.firstUnixT) / (imubin.interval));

            int ppos = 0;

            // The first i with UnixT[i] ≤ unixt < UnixT[i + 1] is used. If none is found, ppos
            // stays 0 and the first interval is used.
            for (int i = Math.Max(prevpos - 5, 0); i < prevpos + 200 && i + 1 < imubin.UnixT.Count; i++)
            {
                if ((imubin.UnixT[i] <= unixt) && (unixt < imubin.UnixT[i + 1]))
                {
                    ppos = i;
                    break;
                }
            }
            // Floor is applied to the seconds before the division above, so the estimate moves in
            // whole-second steps. For example, 1.7 s with an interval of 0.005 gives index 200.
            double prop = (unixt - imubin.UnixT[ppos]) / (imubin.UnixT[ppos + 1] - imubin.UnixT[ppos]);

            // The result is rejected when the target lies more than 50 seconds after UnixT[ppos],
            // which is the case when no interval matched and ppos fell back to 0.
            if (((unixt - imubin.UnixT[ppos]) > 50))
            {
                return null;
            }

            imu1data ret = new imu1data();
            ret.utc = currentUTC;

            // check whether INS value is valid
            if ((imubin.Latitude[ppos + 1] == -90 && imubin.Longitude[ppos + 1] == 0) || (imubin.Latitude[ppos] == -90 && imubin.Longitude[ppos] == 0)) return null;
            if ((imubin.Latitude[ppos + 1] == 0.0 && imubin.Longitude[ppos + 1] == 0.0) || (imubin.Latitude[ppos] == 0.0 && imubin.Longitude[ppos] == 0.0)) return null;
            if (this.isPP == false)		// HQ/VBR180 data
            {
                // Unlike guessByTime, both epochs here need insState 3 whatever ABSTIME or the
                // GNSS type is.
                if ((imubin.insState[ppos + 1] != 3) || (imubin.insState[ppos] != 3))
                {
                    return null; // IMU data NG.
                }
            }

            ret.lat = calc(imubin.Latitude[ppos + 1], imubin.Latitude[ppos], prop);
            ret.lon = calc_degree(imubin.Longitude[ppos + 1], imubin.Longitude[ppos], prop);
            ret.altElla = calc(imubin.H_Ell[ppos + 1], imubin.H_Ell[ppos], prop);
            ret.heading = calc_degree(imubin.Heading[ppos + 1], imubin.Heading[ppos], prop);
            ret.roll = calc(imubin.Roll[ppos + 1], imubin.Roll[ppos], prop);
            ret.pitch = calc(imubin.Pitch[ppos + 1], imubin.Pitch[ppos], prop);
            // Planar X and Y are interpolated here as well; guessByTime leaves them at 0.
            ret.x = calc(imubin.X[ppos + 1], imubin.X[ppos], prop);
            ret.y = calc(imubin.Y[ppos + 1], imubin.Y[ppos], prop);

            return ret;
        }

        /// <summary>
        /// Proportion 0 gives prev and 1 gives next; values outside 0–1 extrapolate.
        /// </summary>
        double calc(double next, double prev, double proportion)
        {
            // 線形予測
            return prev + (next - prev) * proportion;
        }

        /// <summary>
        /// Example: prev 179 and next -179 differ in sign with next - prev = -358, so next becomes
        /// 181. Proportion 0.5 gives 180, and 0.75 gives 180.5, which wraps to -179.5. When the
        /// signs match, or the jump is within ±300, plain linear interpolation is used.
        /// </summary>
        double calc_degree(double next, double prev, double proportion)
        {
            if ((next * prev) < 0)      // 符号が異なる場合
            {
                if (next - prev > 300)  // 角度差にトリックがある場合
                {
                    next -= 360;
                    double newd = prev + (next - prev) * proportion;
                    if (newd < -180) newd += 360;
                    return newd;
                }
                else if (next - prev < -300)    // 角度差にトリックがある場合
                {
                    next += 360;
                    double newd = prev + (next - prev) * proportion;
                    if (newd > 180) newd -= 360;
                    return newd;
                }
                else
                {
                    return prev + (next - prev) * proportion;
                }
            }
            else // 角度差にトリックがなければ
            {
                // 線形予測
                return prev + (next - prev) * proportion;
            }
        }

        /// <summary>
        /// IMU対象物 位置移動量計算（エコー情報は違う）
        /// </summary>
        public qxyz imuCalFast3(double scanRad, double length, int imuInverted, double roll, double pitch, double heading)
        {
            // The scan point starts on a unit circle at angle scanRad + roll, so roll is added to
            // the scan angle rather than applied as a separate rotation. imuInverted multiplies
            // the x part, so -1 mirrors it.
            double origx1 = imuInverted * Math.Cos(scanRad + roll);
            double origy1, origy2 = Math.Sin(scanRad + roll);
            // Half-angle cosines and sines of pitch, and then heading, form rotation products
            // applied to the vector in turn before it is scaled by length. Example: all angles 0,
            // imuInverted 1 and length 2 give (2, 0, 0).
            double origz1 = Math.Cos(0.5 * -pitch);
            double origz2 = Math.Sin(0.5 * -pitch);
            double origz3, origz4;
            double origz5 = Math.Cos(0.5 * pitch);
            double origz6 = Math.Sin(0.5 * pitch);
            double xt1 = (-origz6) * origx1;
            double xt2 = origz5 * origx1;
            double xt3 = (-origz6) * origy2;
            double xt4 = origz5 * origy2;
            origx1 = xt1 * origz2 + origz1 * xt2;
            origy1 = origz1 * xt3 + xt4 * origz2;
            origy2 = origz1 * xt4 - xt3 * origz2;
            origz1 = Math.Cos(0.5 * -heading);
            origz3 = Math.Sin(0.5 * -heading);
            origz5 = Math.Cos(0.5 * heading);
            origz4 = Math.Sin(0.5 * heading);
            xt1 = (-origz4) * origy2;
            xt2 = origz5 * origx1 - origz4 * origy1;
            xt3 = origz5 * origy1 + origz4 * origx1;
            xt4 = origz5 * origy2;
            qxyz ret = new qxyz();
            ret.x = (origz1 * xt2 + xt3 * origz3) * length;
            ret.y = (origz1 * xt3 - xt2 * origz3) * length;
            ret.z = (xt1 * origz3 + origz1 * xt4) * length;
            return ret;
        }

        public qxyz imuCalFast4(double scanRad, double length, int imuInverted, double roll, double pitch, double heading, double scannerAngleOffset, double scannerRadiusOffset)
        {
            // The scan direction is tilted out of plane by scannerAngleOffset: sin(π/2 + a) = cos
            // a scales the in-plane part, and origy1 = cos(π/2 + a) = -sin a. With both offsets at
            // 0, origy1 is almost 0 and the result matches imuCalFast3.
            double origx1 = imuInverted * Math.Sin((Math.PI / 2.0) + scannerAngleOffset) * Math.Cos(scanRad + scannerRadiusOffset + roll);
 			double origy1, origy2 = Math.Sin((Math.PI / 2.0) + scannerAngleOffset) * Math.Sin(scanRad + scannerRadiusOffset + roll);
			origy1 = Math.Cos((Math.PI / 2.0) + scannerAngleOffset);        
            double origz1 = Math.Cos(0.5 * -pitch);
            double origz2 = Math.Sin(0.5 * -pitch);
            double origz3, origz4;
            double origz5 = Math.Cos(0.5 * pitch);
            double origz6 = Math.Sin(0.5 * pitch);
            double xt1 = (-origz6) * origx1;
            double xt2 = origz5 * origx1;
            // Unlike imuCalFast3, the pitch step here also carries the origy1 term that the angle
            // offset introduces.
            double xt3 = origz5 * origy1 - origz6 * origy2;
            double xt4 = origz5 * origy2 + origz6 * origy1;
            origx1 = xt1 * origz2 + origz1 * xt2;
            origy1 = origz1 * xt3 + xt4 * origz2;
            origy2 = origz1 * xt4 - xt3 * origz2;
            origz1 = Math.Cos(0.5 * -heading);
            origz3 = Math.Sin(0.5 * -heading);
            origz5 = Math.Cos(0.5 * heading);
            origz4 = Math.Sin(0.5 * heading);
            xt1 = (-origz4) * origy2;
            xt2 = origz5 * origx1 - origz4 * origy1;
            xt3 = origz5 * origy1 + origz4 * origx1;
            xt4 = origz5 * origy2;
            qxyz ret = new qxyz();
            ret.x = (origz1 * xt2 + xt3 * origz3) * length;
            ret.y = (origz1 * xt3 - xt2 * origz3) * length;
            ret.z = (xt1 * origz3 + origz1 * xt4) * length;
            return ret;
        }


        ~dataIMU()
        {
        }
    };
}
