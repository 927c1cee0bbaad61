/*
 * Reads a binary laser-scanner log and turns each record into one scan cycle of points with times,
 * angles and x/z coordinates. File bytes go in 32768-byte chunks into a LogSplitter, which hands
 * back records; readNextCycle returns the first one that parse_msg_stonex accepts. readNext and
 * forwardTo move a cursor through the points of the current cycle and load further cycles as
 * needed. The two mark-time searches read the file cycle by cycle; searchMarkTimes always rewinds
 * it afterward, while searchMarkTimeOld rewinds only when the data runs out. All times are offsets
 * from utcOf1stData, so it must hold the base time before any cycle is parsed.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Net.NetworkInformation;

namespace OpenTKLib
{
    public class dataSCANNER
    {
        public String Model = "TDOT2 PLUS";

        bool valid;
        System.IO.FileStream fs;
        /// <summary>
        /// Chunk buffer that every file read in readNextCycle refills.
        /// </summary>
        byte[] resBytes;
        /// <summary>
        /// Keeps bytes between reads and hands back whole records; it is replaced on rewind so that
        /// no partial record from before the seek survives.
        /// </summary>
        LogSplitter log_split;
        /// <summary>
        /// Timestamp of the first parsed cycle, 0 until one is seen. Every cycle and point time is
        /// measured from it, and rewinding does not reset it.
        /// </summary>
        UInt32 firstTimeStamp;

        //読み取ったscannerデータのタイムスタンプの基準値
        //(読み取ったset2ファイルの名前から推測)
        public DateTime utcOf1stData;

        public double[] OffsetFromIMU = new double[3];
        /// <summary>
        /// Cycle the cursor is in, and the index of the last point returned; readNext sets it to -1
        /// after loading a cycle so its next step lands on index 0.
        /// </summary>
        scanCycleData currentCycle;
        int currentPointerIdx;

        /// <summary>
        /// These are static, so every instance shares them; each call of the file constructor
        /// resets them to 0, 0 and 1 for all readers.
        /// </summary>
        public static double ScannerAngleOffset;
        public static double ScannerRadiusOffset;
        public static double ScannerLengthFactor;

        /// <summary>
        /// Counters added up over every parsed cycle, including cycles read during the mark-time
        /// searches; nothing here resets them.
        /// </summary>
        public long validpoints;
        public long toolowpoints;
        public long toonoizy;

        static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        // -----------------------------------------------
        // レーザスキャナの1データ
        // -----------------------------------------------
        public class scan1data
        {
            public DateTime utc;
            public double scan_x;
            public double scan_y;
            public double scan_z;
            /// <summary>
            /// Angle in radians used to compute scan_x and scan_z.
            /// </summary>
            public double angleRad;
            /// <summary>
            /// The raw length word times ten, or 0 for the out-of-range values handled in
            /// parse_msg_stonex.
            /// </summary>
            public double lengthInMm;
            /// <summary>
            /// The raw intensity word mapped linearly; it is not clamped.
            /// </summary>
            public double intensity;
            public byte reflectivity;
            public int layer;
            public int echo;
            public int echoesOnBeam;
            public byte flags;

            /// <summary>
            /// Position of the point within its cycle, starting at 0.
            /// </summary>
            public int step;
            public bool tooNoisy;
            public bool tooLow;

            public scan1data()
            {
                utc = new System.DateTime(1970, 1, 1, 0, 0, 0);
                scan_x = 0.0;
                scan_y = 0.0;
                scan_z = 0.0;
                angleRad = 0.0;
                lengthInMm = 0.0;
                intensity = 0.0;
                reflectivity = 0;
                layer = 0;
                echo = 0;
                flags = 0;
                step = 0;
                //取得データの有効性をきめるの。
                tooLow = false;
                tooNoisy = false;
            }
        }

        // -----------------------------------------------
        //  レーザスキャナの１周期
        // -----------------------------------------------
        public class scanCycleData
        {
            /// <summary>
            /// parse_msg_stonex sets this to true only after every point is built; forwardTo does
            /// nothing while the current cycle has it false.
            /// </summary>
            public bool valid;
            public DateTime baseUtc;
            public scan1data[] data;
            public Int32 syncStatus1;
            public Int32 syncStatus2;
            public Int32 syncStatus3;
            public Int32 exTriggerd;
            public Int64 scanNumber;
            public Int64 timeStamp;
            public Int64 scanDirection;
            public Int64 scanAngle;
            public Int32 numOfEchoPerPoint;
            public Int64 IncrementalCount;
            /// <summary>
            /// parse_msg_stonex first fills this from the second header word, then overwrites it
            /// with the point count.
            /// </summary>
            public Int32 NumOfPoints;
            public Int32 formatId;
            public Int32 systemStatus;
            public Int32 lineNum;
            public byte[] crc32;
            public bool isCrcOk;

            public bool isAbsoluteUTC;
            public DateTime baseLastUtc;

            public scanCycleData()
            {
                valid = false;
                baseUtc = new System.DateTime(1970, 1, 1, 0, 0, 0);

                data = null;
                syncStatus1 = 0;
                syncStatus2 = 0;
                syncStatus3 = 0;
                exTriggerd = 0;
                scanNumber = 0;
                timeStamp = 0;
                scanDirection = 0;
                scanAngle = 0;
                numOfEchoPerPoint = 0;
                IncrementalCount = 0;
                NumOfPoints = 0;

                crc32 = new byte[4];
                formatId = 0;
                lineNum = 0;
                crc32[0] = 0;
                crc32[1] = 0;
                crc32[2] = 0;
                crc32[3] = 0;
                isCrcOk = false;
                isAbsoluteUTC = false;
                baseLastUtc = new System.DateTime(1970, 1, 1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Incremented for each record parsed into a cycle, including during searches, and not
        /// reset on rewind.
        /// </summary>
        public int cycleCounter;

        /// <summary>
        /// Returns the point at the cursor without moving it: after readNextCycle that is index 0,
        /// and after readNext it is the point just returned.
        /// </summary>
        public scan1data currentData()
        {
            if (currentCycle != null)
            {
                return currentCycle.data[currentPointerIdx];
            }
            return null;
        }

        public dataSCANNER()
        {

        }

        /// <summary>
        /// Opens the log read-only (this throws if the file cannot be opened), allocates the chunk
        /// buffer and splitter, and resets the shared calibration statics.
        /// </summary>
        public dataSCANNER(String scannerDataFilePath)
        {

            fs = new System.IO.FileStream(scannerDataFilePath, FileMode.Open, FileAccess.Read);

            resBytes = new byte[32768];
            log_split = new LogSplitter();

            OffsetFromIMU[0] = 0.0;
            OffsetFromIMU[1] = 0.0;
            OffsetFromIMU[2] = 0.0;

            ScannerAngleOffset = 0.0;
            ScannerRadiusOffset = 0.0;
            ScannerLengthFactor = 1.0;

            currentPointerIdx = 0;
        }

        public void setOffsetFromIMU(double dx, double dy, double dz)
        {
            OffsetFromIMU[0] = dx;
            OffsetFromIMU[1] = dy;
            OffsetFromIMU[2] = dz;
        }

        public DateTime searchMarkTimeOld()
        {
            // A state machine over the three sync words. State 0 waits for a long run of pattern
            // (0x10, 0x20, 0x00), 1 waits for an all-zero cycle, 2 counts the first pattern again
            // until pattern (0x10, 0x00, 0x00) appears, 3 skips a cycle, 4 counts the second
            // pattern, and 5 returns the mark.
            Int32 syncStat = 0;
            DateTime zeroTime = new System.DateTime(1970, 1, 1, 0, 0, 0);
            DateTime markTime = zeroTime;
            // The loop reads a fresh cycle before testing, so the cycle read here is never
            // examined.
            scanCycleData cd = readNextCycle();
            int stat0LongCount = 0;

            int counter2=0;

            do
            {
                cd = readNextCycle();
                if (cd==null)
                {
                    markTime = zeroTime;
                    break;
                }

                if (syncStat == 0)
                {

                    if (cd.syncStatus1 == 0x10 && cd.syncStatus2 == 0x20 && cd.syncStatus3 == 0x00)
                    {
                        stat0LongCount++;
                    }
                    else
                    {
                        stat0LongCount = 0;
                    }

                    // More than 25 consecutive cycles are needed; any other pattern resets the run
                    // to zero.
                    if (stat0LongCount > 25)
                    {
                        syncStat = 1;
                    }

                }
                else if (syncStat == 1)
                {
                    if (cd.syncStatus1 == 0x10 && cd.syncStatus2 == 0x20 && cd.syncStatus3 == 0x00)
                    {
                        //Nothing To Do
                    }
                    else if (cd.syncStatus1 == 0x00 && cd.syncStatus2 == 0x00 && cd.syncStatus3 == 0x00)
                    {
                        syncStat = 2;
                        stat0LongCount = 0;
                        // The candidate mark is the base time of the first all-zero cycle after
                        // the long run.
                        markTime = cd.baseUtc;
                    }
                    else
                    {
                        syncStat = 0;
                        markTime = zeroTime;
                    }
                }
                else if (syncStat == 2)
                {
                    if(cd.syncStatus1 == 0x10 && cd.syncStatus2 == 0x20 && cd.syncStatus3 == 0x00)
                    {
                        stat0LongCount++;
                    }
                    else if (cd.syncStatus1 == 0x10 && cd.syncStatus2 == 0x00 && cd.syncStatus3 == 0x00)
                    {
                        // This is accepted only when 4 or 5 first-pattern cycles followed the zero
                        // cycle; with any other count the second pattern is ignored and the state
                        // stays 2.
                        if (3 < stat0LongCount && stat0LongCount < 6)
                        {
                            syncStat = 3;
                            counter2 = 0;
                        }
                    }
                    else
                    {
                        syncStat = 0;
                        markTime = zeroTime;
                    }
                }
                else if (syncStat == 3)
                {
                    // The cycle right after the change is passed over whatever its sync words are.
                    syncStat = 4;
                }
                else if (syncStat == 4)
                {
                    if (cd.syncStatus1 == 0x10 && cd.syncStatus2 == 0x00 && cd.syncStatus3 == 0x00)
                    {
                        counter2++;

                        // More than 25 consecutive second-pattern cycles confirm the mark; any
                        // other cycle drops back to state 0 and clears the candidate.
                        if (counter2 > 25)
                        {
                            syncStat = 5;
                        }
                    }
                    else
                    {
                        syncStat = 0;
                        markTime = zeroTime;
                    }
                }
                else if (syncStat == 5)
                {
                    // Returns on the cycle after confirmation without rewinding, so later reads
                    // continue from this point in the file.
                    return markTime;
                }
                else
                {
                    syncStat = 0;
                    markTime = zeroTime;
                }

            } while (cd != null);

            // Rewinds so later reads start at the beginning of the file, with a new splitter.
            fs.Seek(0, SeekOrigin.Begin);
            log_split = new LogSplitter();

            // Reached only when the data ends before a mark is confirmed.
            return zeroTime;
        }
        
        /// <summary>
        /// Finds trigger marks. Each mark is the base time of the first cycle in which exTriggerd
        /// falls to 0 after more than 100 consecutive cycles at 1, and it counts only if exTriggerd
        /// becomes nonzero again after 1 to 4 zero cycles. The first accepted mark goes to element
        /// 0 and stays there; each later one overwrites element 1, so element 1 holds the last. An
        /// element with no mark keeps the zero time.
        /// </summary>
        public DateTime[] searchMarkTimes()
        {
            DateTime zeroTime = new System.DateTime(1970, 1, 1, 0, 0, 0);
            DateTime markTimePrev = zeroTime;
            DateTime markTimeHere = zeroTime;
            DateTime markTimeInter = zeroTime;
            // As in searchMarkTimeOld, the loop reads before testing, so this cycle is not
            // examined.
            scanCycleData cd = readNextCycle();
            int counter0 = 0;
            
            int counter2 = 0;
            int trState = 0;
            
            do
            {
                cd = readNextCycle();
                if (cd == null)
                {
                    break;
                }

                if (trState==0)
                {  //初期状態
                    if (cd.exTriggerd == 1)
                    {  //exTriggerが1が100回以上続くと確定としてよい
                        counter0++;

                        if (counter0 > 100)
                        {
                            trState = 1;
                            counter0 = 0;
                            counter2 = 0;
                            markTimeInter = zeroTime;
                        }
                    }
                    else
                    {
                        counter0 = 0;
                    }
                }
                else if (trState == 1)
                {  //exTriggerの1のが続いた状態
                    // On the falling edge only the first zero cycle's time is kept, while counter2
                    // counts the length of the zero run.
                    if (cd.exTriggerd == 0)
                    {   //exTriggerの1から0に変わった状態
                        if (markTimeInter == zeroTime)
                        {   //最初の立下がりのUTCを保存
                            markTimeInter = cd.baseUtc;
                        }
                        
                        counter2++;
                    }
                    else if (0<counter2 && counter2<5)
                    {
                        if (markTimePrev == zeroTime)
                        {   //最初の状態変化確定なら区間を開始。
                            markTimePrev = markTimeInter;
                            trState = 3;
                        }
                        else
                        {
                            markTimeHere = markTimeInter;
                            trState = 3;
                        }
                    }
                    else if (counter2 >= 5)
                    {   //初期状態に戻る
                        trState = 0; 
                    }
                }
                else if (trState == 3)
                {
                    // After a mark, state 0 starts again only at the next zero cycle, so a new run
                    // of more than 100 must begin after it.
                    if(cd.exTriggerd == 0)
                    {   
                        trState = 0;
                    }
                }                 
                else
                {
                    trState = 0;
                }
                
            } while (cd != null);
            
            // Rewinds with a fresh splitter so reading starts again from the first record;
            // firstTimeStamp and the counters are left as they are.
            fs.Seek(0, SeekOrigin.Begin);
            log_split = new LogSplitter();

            DateTime[] res = new DateTime[2];
            if (markTimePrev==zeroTime && markTimeHere==zeroTime)
            {
                res[0] = zeroTime;
                res[1] = zeroTime;
            }
            else
            {
                res[0] = markTimePrev;
                res[1] = markTimeHere;
            }

            //初期値ではZeroTimeが格納され続けるが。
            return res;
        }

        /// <summary>
        /// Moves the cursor to the first point whose time is not before utc, skipping whole cycles
        /// while the target is more than 100 ms past the point being compared; the point reached is
        /// then available from currentData.
        /// </summary>
        public scan1data forwardTo(DateTime utc)
        {
            // If no cycle is loaded, readNext loads one and uses up its first point.
            if (currentCycle == null && readNext() == null)
            {
                return null;
            }
            //このcurrentCycleのデータが有効なデータじゃない場所に来てしまったら。有効な場所まで前進。
            if (currentCycle.valid)
            {
                double dT;
                // For example, a target 250 ms after the cursor point gives dT = 250, so the next
                // cycle is loaded and compared by its first point.
                dT = (utc - currentCycle.data[currentPointerIdx].utc).TotalMilliseconds;

                //現在のポイントの時間-指定した時間（過去）が100ms以上の場合はいったん次のキャッシュへ（20Hzの周期だから50 milli sec毎のデータがあるから十分）
                //そのキャッシュを指定した時間まで前進
                while (dT > 100.0)
                {
                    currentCycle = readNextCycle();
                    if (currentCycle==null)
                    {
                        return null;
                    }
                    // Set to -1 so that the readNext below returns index 0 of the newly loaded
                    // cycle.
                    currentPointerIdx = -1;
                    dT = (utc - currentCycle.data[0].utc).TotalMilliseconds;
                }

                // The point after the cursor is tested first, so at least one point is used up
                // even when the cursor is already at the target.
                scan1data scanCurrentData = readNext();
                //utc - pointのutc、読んだポイントの時間と指定した時間の差が＋（指定時間が読んだポイントの時間より後なら）であれば
                dT = (utc - scanCurrentData.utc).TotalMilliseconds;

                // Stops at the first point at or after utc; reaching the end of the file returns
                // null.
                while (dT > 0.0)
                {
                    scanCurrentData = readNext();
                    if (scanCurrentData == null)
                    {
                        return null;
                    }
                    dT = (utc - scanCurrentData.utc).TotalMilliseconds;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the next point, crossing into the next cycle when the cursor is on the last
        /// index, and returns null when no further cycle, or no point array, is available.
        /// </summary>
        public virtual scan1data readNext()
        {
            if (currentCycle == null)
            {
                currentCycle = readNextCycle();
                if (currentCycle == null)
                {
                    return null;
                }
                if (currentCycle.data == null)
                {
                    return null;
                }
                currentPointerIdx = -1;
            }

            if (currentCycle.data == null)
            {
                return null;
            }

            // A newly loaded cycle starts the cursor at -1, so the increment below returns its
            // index 0.
            if (currentPointerIdx == currentCycle.data.Length - 1)
            {
                currentCycle = readNextCycle();
                if (currentCycle == null)
                {
                    return null;
                }
                if (currentCycle.data == null)
                {
                    return null;
                }
                currentPointerIdx = -1;
            }
            currentPointerIdx++;
            return currentCycle.data[currentPointerIdx];
        }

        /// <summary>
        /// Adds file chunks to the splitter until a record parses into a cycle; records that
        /// parse_msg_stonex rejects are skipped. Returns null once AddRead returns false.
        /// </summary>
        public virtual scanCycleData readNextCycle()
        {
            scanCycleData rScd = null;

            // Records already split off a chunk are used before the next chunk is read.
            byte[] dt = log_split.GetRec();
            while (true)
            {
                if (dt == null)
                {
                    if (!log_split.AddRead(resBytes, fs.Read(resBytes, 0, resBytes.Length)))
                    {
                        break;
                    }
                    dt = log_split.GetRec();
                }

                while (dt != null)
                {
                    rScd = parse_msg_stonex(dt);

                    if (rScd != null)
                    {
                        cycleCounter++;
                        // The cursor is set to 0 here; readNext and forwardTo reset it to -1 after
                        // calling this so their next step returns point 0.
                        currentPointerIdx = 0;
                        return rScd;
                    }
                    dt = log_split.GetRec();
                }
            }
            return null;
        }

        /// <summary>
        /// Decodes one record: the ASCII tag GSCN, then twelve 32-bit header words stored most
        /// significant byte first, then 8 bytes per point (a length word and an intensity word).
        /// Returns null for a record that is too short, has the wrong tag, has a zero second word,
        /// or gives a point count the remaining bytes cannot hold.
        /// </summary>
        public scanCycleData parse_msg_stonex(byte[] data)
        {
            scanCycleData scd = new scanCycleData();

            // 52 bytes is the tag plus the twelve header words, which is the least that the header
            // reads below need.
            if (data == null || data.Length < 4 + 12 * 4)
            {
                return null;
            }

            if (data[0] != 'G' || data[1] != 'S' || data[2] != 'C' || data[3] != 'N')
            {
                return null;
            }
            byte[] sioe = new byte[4];

            // Each word's bytes are copied in reverse, so on a little-endian machine BitConverter
            // gets the big-endian value.
            int point = 4;
            sioe[3] = data[point++];
            sioe[2] = data[point++];
            sioe[1] = data[point++];
            sioe[0] = data[point++];
            UInt32 UInt32Val = BitConverter.ToUInt32(sioe, 0);

            sioe[3] = data[point++];
            sioe[2] = data[point++];
            sioe[1] = data[point++];
            sioe[0] = data[point++];
            UInt32 sendTriggerID = BitConverter.ToUInt32(sioe, 0);

            scd.NumOfPoints = (int)sendTriggerID;

            if (sendTriggerID == 0)
            {
                return null;
            }

            sioe[3] = data[point++];
            sioe[2] = data[point++];
            sioe[1] = data[point++];
            sioe[0] = data[point++];
            scd.scanNumber = BitConverter.ToUInt32(sioe, 0);

            sioe[3] = data[point++];
            sioe[2] = data[point++];
            sioe[1] = data[point++];
            sioe[0] = data[point++];
            UInt32 timeStamp = BitConverter.ToUInt32(sioe, 0);
            scd.timeStamp = timeStamp;

            // The first parsed cycle fixes the zero of time; with a first stamp of 1000 and this
            // stamp at 1050, baseUtc is utcOf1stData plus 50 ms.
            if (firstTimeStamp == 0)
            {
                firstTimeStamp = timeStamp;
            }
            scd.baseUtc = utcOf1stData.AddMilliseconds(scd.timeStamp - firstTimeStamp);

            sioe[3] = data[point++];
            sioe[2] = data[point++];
            sioe[1] = data[point++];
            sioe[0] = data[point++];
            scd.scanDirection = BitConverter.ToUInt32(sioe, 0);

            sioe[3] = data[point++];
            sioe[2] = data[point++];
            sioe[1] = data[point++];
            sioe[0] = data[point++];
            scd.scanAngle = BitConverter.ToUInt32(sioe, 0);

            sioe[3] = data[point++];
            sioe[2] = data[point++];
            sioe[1] = data[point++];
            sioe[0] = data[point++];
            scd.numOfEchoPerPoint = (int)BitConverter.ToUInt32(sioe, 0);

            sioe[3] = data[point++];
            sioe[2] = data[point++];
            sioe[1] = data[point++];
            sioe[0] = data[point++];
            scd.IncrementalCount = BitConverter.ToUInt32(sioe, 0);

            sioe[3] = data[point++];
            sioe[2] = data[point++];
            sioe[1] = data[point++];
            sioe[0] = data[point++];
            scd.syncStatus1 = (Int32)BitConverter.ToUInt32(sioe, 0);

            sioe[3] = data[point++];
            sioe[2] = data[point++];
            sioe[1] = data[point++];
            sioe[0] = data[point++];
            scd.syncStatus2 = (Int32)BitConverter.ToUInt32(sioe, 0);

            sioe[3] = data[point++];
            sioe[2] = data[point++];
            sioe[1] = data[point++];
            sioe[0] = data[point++];
            scd.syncStatus3 = (Int32)BitConverter.ToUInt32(sioe, 0);

            sioe[3] = data[point++];
            sioe[2] = data[point++];
            sioe[1] = data[point++];
            sioe[0] = data[point++];
            UInt32 scd_pointNum = BitConverter.ToUInt32(sioe, 0);

            // Each point needs 8 bytes after the header; a record of 852 bytes leaves 800, enough
            // for at most 100 points.
            if (scd_pointNum > (UInt32)((data.Length - point) / 8))
            {
                return null;
            }

            scd.NumOfPoints = (int)scd_pointNum;
            scd.data = new scan1data[scd_pointNum];

            // Each point turns the angle by 1/4000 of a circle; ang is lowered before it is used,
            // so point i lies at -PI/4 - (i + 1) * 2PI/4000.
            double stepAngle = 2 * Math.PI / 4000;

            double ang = -Math.PI / 4.0;

            int strDataSize = data.Length;

            double lmt_max;
            double lmt_min;

            lmt_max = 100.0;
            lmt_min = 3.0;

            for (int i = 0; i < scd_pointNum; i++)
            {
                scan1data tempData = new scan1data();

                tempData.echo = 1;
                tempData.layer = 1;

                sioe[3] = data[point++];
                sioe[2] = data[point++];
                sioe[1] = data[point++];
                sioe[0] = data[point++];
                UInt32 len_i = BitConverter.ToUInt32(sioe, 0);
                tempData.lengthInMm = len_i * 10;

                sioe[3] = data[point++];
                sioe[2] = data[point++];
                sioe[1] = data[point++];
                sioe[0] = data[point++];
                double orgInt = BitConverter.ToUInt32(sioe, 0);
                double int_max = 10000.0;
                double int_min = 4096.0;

                // Maps 4096 to 3 and 10000 to 100; for example, 7048 gives 97 / 5904 * 2952 + 3 =
                // 51.5.
                double newInt = (((lmt_max - lmt_min) / (int_max - int_min)) * (orgInt - int_min)) + lmt_min;
                tempData.intensity = newInt;

                ang -= stepAngle;
                tempData.angleRad = ang;

                tempData.step = i;

                // Values at or above 0x7FFFFFFF are not distances. 0x7FFFFFFF and 0x80000000 go to
                // their own counters, and every such value becomes length 0, which puts the point
                // at the origin.
                if (len_i >= 0x7FFFFFFF)
                {
                    if (len_i == 0x7FFFFFFF)
                    {
                        //そもそも反射がなかった
                        toonoizy++;
                    }
                    if (len_i == 0x80000000)
                    {
                        //反射が弱かったものは返したくないのだが・・いくらにしたら適切なのか
                        toolowpoints++;
                    }
                    len_i = 0;
                    tempData.lengthInMm = 0;
                }
                else
                {
                    // Only lengths up to 3000000 count as valid, but larger ones are still kept as
                    // points.
                    if (len_i <= 3000000)
                    {
                        validpoints++;
                    }

                }

                // The coordinates use the raw word divided by ten, while lengthInMm holds it times
                // ten; a raw value of 1234 gives length 123.4 and lengthInMm 12340.
                double length = len_i / 10.0;

                double x = (Math.Cos(ang) * length);
                double z = (Math.Sin(ang) * length);

                tempData.scan_x = x;
                tempData.scan_y = 0;
                tempData.scan_z = z;

                // Point i is i * 0.025 ms after the cycle's base time, so point 400 comes 10 ms
                // later.
                tempData.utc = utcOf1stData.AddMilliseconds(scd.timeStamp - firstTimeStamp).AddMilliseconds(i * 25.0 / 1000.0);

                scd.data[i] = tempData;
                //==============================================
            }

            scd.valid = true;
            return scd;
        }

        /// <summary>
        /// Copies length bytes starting at offset; if the copy throws, the zero-filled buffer is
        /// returned instead.
        /// </summary>
        byte []subarray(byte[] org, int offset, int length)
        {
            byte[] returnValue = new byte[length];
            try
            {
                Array.Copy(org, offset, returnValue, 0, length);
                return returnValue;
            }
            catch (Exception)
            {
                return returnValue;
            }
        }

        /// <summary>
        /// Turns the millisecond count back into seconds plus a remainder and adds both to
        /// UnixEpoch; bytes 00 00 00 02 80 00 00 00 give 2500 ms, so 2 s and 500 ms after the
        /// epoch.
        /// </summary>
        DateTime getDatetimeFromNTP(byte[] ntpTime)
        {

            decimal milliseconds = GetMilliSeconds(ntpTime) / 1000;
            long seconds = Convert.ToInt64(Math.Floor(milliseconds));
            milliseconds = (milliseconds - seconds) * 1000;
            DateTime dt = UnixEpoch.AddSeconds(seconds);
            dt = dt.AddMilliseconds(Convert.ToDouble(milliseconds));
            return dt;
        }

        /// <summary>
        /// Reads two bytes in the machine's order as BitConverter does; bytes FF FF give 65535 when
        /// unsign is true and -1 when it is false.
        /// </summary>
        int readIntFromByte(byte[] data, int offset, bool unsign)
        {
            byte[] tmp = new byte[2];
            tmp[0] = data[offset];
            tmp[1] = data[offset + 1];
            int rc;
            if (unsign == true)
            {
                rc = BitConverter.ToUInt16(tmp, 0);
            }
            else
            {
                rc = BitConverter.ToInt16(tmp, 0);
            }
            return rc;
        }

        /// <summary>
        /// Bytes 0 to 3 are whole seconds and bytes 4 to 7 a fraction of 2^32, both most
        /// significant byte first; the sum is scaled to milliseconds.
        /// </summary>
        static decimal GetMilliSeconds(byte[] ntpTime)
        {
            decimal intpart = 0, fractpart = 0;

            for (int i = 0; i <= 3; i++)
                intpart = 256 * intpart + ntpTime[i];

            for (int i = 4; i <= 7; i++)
                fractpart = 256 * fractpart + ntpTime[i];

            decimal milliseconds = (intpart + (fractpart / 0x100000000L)) * 1000;

            return milliseconds;
        }

        public void fileclose()
        {
            fs.Close();
        }

        /// <summary>
        /// Closes the stream when the object is collected; any exception, for example with fs null
        /// after the parameterless constructor, is swallowed.
        /// </summary>
        ~dataSCANNER()
        {
            try
            {
                fs.Close();
            }
            catch
            {

            }
        }
    }
}
