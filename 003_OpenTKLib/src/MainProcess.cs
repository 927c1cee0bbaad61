/*
 * Turns one scanner recording into georeferenced points by pairing each scan frame with an IMU
 * pose, then writes a binary preview, a KML track and, when enabled, a LAS file. The four
 * parse_msg_triplein_plus* methods decode one big-endian frame into a scanCycleData of per-echo
 * range, angle and intensity, with scanHeaderFits and scanBodyFits guarding their reads.
 * startProcess drives everything through parse_msg_triplein_plus_utc. It first reads calibration
 * from the IMU text file. It then scans the file once to choose between absolute per-frame UTC and
 * times rebuilt from the IMU's sync marks, and streams the frames again to time, georeference and
 * write every point. The parsers and startProcess share the point counters and firstTimeStamp as
 * instance fields, and all progress, warnings and results go to the parent form's grid.
 */
using MathNet.Numerics.LinearAlgebra.Double;
using MathNet.Numerics.LinearAlgebra.Double.Solvers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms.DataVisualization.Charting;

namespace OpenTKLib
{
    public class MainProcess
    {
        /// <summary>
        /// Input paths as given to the constructor: the IMU text file that also holds the
        /// calibration keys, a post-processed IMU path that is only stored, and the scanner binary
        /// file.
        /// </summary>
        string imufile;
        string imuPPfile;
        string scanfile;
        /// <summary>
        /// Output base name; its file name without extension names every derived output built in
        /// the constructor.
        /// </summary>
        string outfile;
        /// <summary>
        /// Binary preview stream and its writer; startProcess opens them in whichever timing branch
        /// runs and closes them near the end of the method.
        /// </summary>
        FileStream outfs;
        BinaryWriter outbw;
        FileStream outfsTmp;
        BinaryWriter outbwTmp;
        /// <summary>
        /// Allocated by startProcess with TIMEDIVNUM slots; debug lines go to slot 0 through ?.,
        /// which writes nothing while that slot holds no writer.
        /// </summary>
        StreamWriter[] outfsdiv;
        StreamWriter checkFs;
        long numOfSecIndex = 0;
        long secIndex = 0;
        /// <summary>
        /// Running count of points written to the preview; startProcess never resets it, so it
        /// keeps growing across calls on the same instance.
        /// </summary>
        long pointIdx = 0;
        BinaryWriter outTdotPc;
        BinaryWriter[] outTdotPcDiv;

        DateTime firstRecordsTimestamp;
        DateTime[] firstRecordsTimestampdiv;

        /// <summary>
        /// The Unix epoch serves as the "no value" marker: markN is filled with it,
        /// scanTimeFromFileName starts at it, and a slot equal to it counts as empty.
        /// </summary>
        DateTime invalidData = new DateTime(1970, 1, 1, 0, 0, 0);
        /// <summary>
        /// Set by the sync-mark search in startProcess to the mark taken as the time of the first
        /// scan.
        /// </summary>
        DateTime utcOf1stData = new DateTime(1970, 1, 1, 0, 0, 0);

        /// <summary>
        /// Output paths built by the constructor, all under the directory of the IMU file; public
        /// so the form can open the results.
        /// </summary>
        public string previewFilename;
        public string lasFilename;
        public string[] lasFilenamediv;
        public string kmlfilename;
        /// <summary>
        /// Tab-separated timing dumps written only in the sync-mark branch: raw marks, marks on the
        /// cycle grid, raw scanner stamps, and stamps on the cycle grid.
        /// </summary>
        public string timeAnalysysFilename1;
        public string timeAnalysysFilename2;
        public string timeAnalysysFilename3;
        public string timeAnalysysFilename4;

        int PreviewThinoutRate;
        StreamWriter outfslla;
        StreamWriter[] outfsdivlla;
        StreamWriter outfscus;
        StreamWriter[] outfsdivcus;
        /// <summary>
        /// Owning form: it supplies TIMEDIVNUM, the LAS checkbox, the stop flag and the warning
        /// thresholds, and it receives all progress and grid updates.
        /// </summary>
        IlsLiderProcessingMainForm parent;

        /// <summary>
        /// Counters shared by the parsers and startProcess. Each parser call adds to them per echo.
        /// startProcess zeroes them before its main pass, and the parse calls in that pass and the
        /// per-point checks both add to them again.
        /// </summary>
        long validpoints;
        long toolowpoints;
        long toonoizy;
        /// <summary>
        /// pointcount counts every non-null echo slot visited in the main pass. cyclecounter counts
        /// every frame that reaches point processing and is the divisor of the miss-warning ratio.
        /// </summary>
        int pointcount;
        int cyclecounter;
        /// <summary>
        /// Scanner timestamp of the first frame whose scanNumber is 1, latched once by whichever
        /// parser sees such a frame while this is still 0.
        /// </summary>
        long firstTimeStamp;
        /// <summary>
        /// Points actually written to the outputs; startProcess resets it, and a final value of 0
        /// raises the no-valid-scan error.
        /// </summary>
        long pointsProcessed;

        /// <summary>
        /// Histogram of frame gaps measured in cycles, with buckets for 2–3, 4–15, 16–30, 31–60 and
        /// above 60. A gap of 1 is normal and is not counted, and startProcess does not reset
        /// these.
        /// </summary>
        int scanMissCount_lt_3;
        int scanMissCount_lt_15;
        int scanMissCount_lt_30;
        int scanMissCount_lt_60;
        int scanMissCount_gt_60;
        /// <summary>
        /// Largest gap in cycles, and its span in seconds computed as (maxMissCount − 1) ×
        /// cycleMsec / 1000; a 7-cycle gap at 50 ms gives 0.3 s.
        /// </summary>
        int maxMissCount;
        double maxMissSec;

        /// <summary>
        /// Calibration read from the IMU text file by startProcess. The R, P and H mount offsets
        /// are added to roll, pitch and heading in degrees, ScannerAngleOffset goes to imuCalFast4
        /// in radians, and ScannerRadiusOffset is also added to every beam angle the parsers
        /// compute.
        /// </summary>
        double ImuToScannerMountOffset_X;
        double ImuToScannerMountOffset_Y;
        double ImuToScannerMountOffset_Z;
        double ImuToScannerMountOffset_R;
        double ImuToScannerMountOffset_P;
        double ImuToScannerMountOffset_H;
        double ScannerAngleOffset;
        double ScannerRadiusOffset;
        /// <summary>
        /// Read from the same calibration file; a positive ScannerToImuDelay moves each point's
        /// lookup time back by its value divided by 1000, in milliseconds.
        /// </summary>
        double ImuToAntennaOffset_X;
        double ImuToAntennaOffset_Y;
        double ImuToAntennaOffset_Z;
        double ScannerToImuDelay;

        /// <summary>
        /// Copied from the form in the constructor; sizes the outfsdiv, outfsdivlla and outfsdivcus
        /// arrays.
        /// </summary>
        int TIMEDIVNUM;
        int altitudeMode;
        double mainGeoidHeight;

        /// <summary>
        /// Nominal scanner cycle in milliseconds: 50 by default, or 1000 / 30 ≈ 33.33 when a Model
        /// value contains PLUS or GREEN. Every conversion of a time difference into a count of
        /// cycles divides by this value and rounds.
        /// </summary>
        double cycleMsec = 50.0;
        /// <summary>
        /// Appended to every output name; it is empty, so the names are just the output base name.
        /// </summary>
        string ppsuffix = "";

        /// <summary>
        /// Stores the input paths, resets the form's preview mode, and derives every output path
        /// from the IMU file's directory and the output base name. The LAS writer is created here,
        /// along with its folder, only when the form's LAS box is checked. Otherwise laEx stays
        /// null and startProcess writes no LAS.
        /// </summary>
        public MainProcess(string imuFile, string imuPPFile, string scanFile, string outFile, IlsLiderProcessingMainForm _parent)
        {
            imufile = imuFile;
            imuPPfile = imuPPFile;
            scanfile = scanFile;

            // An "_N.txt" ending is dropped, so "a_N.txt" becomes "a.txt" and gives the base name
            // "a". Names without that text pass through unchanged.
            outfile = outFile.Replace("_N.txt", ".txt");

            PreviewThinoutRate = 10;

            parent = _parent;
            parent.previewmode = 0;
            TIMEDIVNUM = parent.TIMEDIVNUM;


            ppsuffix = "";
            // LAS path: <IMU directory>\Result\Las(Pre)\<base>.las. Its folder is created only
            // together with the writer.
            lasFilename = Path.GetDirectoryName(imufile) + @"\Result\Las(Pre)\" + Path.GetFileNameWithoutExtension(outfile) + ppsuffix + ".las";
            laEx = null;
            if (parent.checkBox_LASExport.Checked)
            {
                if (!Directory.Exists(Path.GetDirectoryName(lasFilename)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(lasFilename));
                }
                laEx = new LasColorGpsExport(lasFilename);
            }

            // KML goes to <IMU directory>\Kml and the preview to <IMU directory>\Preview, both
            // under the same base name.
            kmlfilename = System.IO.Path.GetDirectoryName(imufile) + @"\Kml\" + Path.GetFileNameWithoutExtension(outfile) + ppsuffix + ".kml";
            previewFilename = System.IO.Path.GetDirectoryName(imufile) + @"\Preview\" + Path.GetFileNameWithoutExtension(outfile) + ppsuffix + ".prev2";

            // The four timing dumps share the Tmp folder and differ only by the _1 to _4 suffix.
            timeAnalysysFilename1 = System.IO.Path.GetDirectoryName(imufile) + @"\Tmp\" + Path.GetFileNameWithoutExtension(outfile) + ppsuffix + "_1.txt";
            timeAnalysysFilename2 = System.IO.Path.GetDirectoryName(imufile) + @"\Tmp\" + Path.GetFileNameWithoutExtension(outfile) + ppsuffix + "_2.txt";
            timeAnalysysFilename3 = System.IO.Path.GetDirectoryName(imufile) + @"\Tmp\" + Path.GetFileNameWithoutExtension(outfile) + ppsuffix + "_3.txt";
            timeAnalysysFilename4 = System.IO.Path.GetDirectoryName(imufile) + @"\Tmp\" + Path.GetFileNameWithoutExtension(outfile) + ppsuffix + "_4.txt";

        }

        /// <summary>
        /// Defaults to 1.0; a ScannerLengthFactor line in the calibration file overrides it.
        /// </summary>
        double ScannerLengthFactor = 1.0;

        /// <summary>
        /// Both default to TDOT. startProcess overwrites TdotModel only from a line whose key is
        /// exactly Model, and ProductName from any line containing ProductName.
        /// </summary>
        string TdotModel = "TDOT";
        string ProductName = "TDOT";

        /// <summary>
        /// Holds the value of the last calibration line that reached the Model test; that value
        /// decides cycleMsec.
        /// </summary>
        string modelName = "";

        /// <summary>
        /// Checks that a frame is long enough for every header read the parsers make before
        /// scanBodyFits runs. The first 12 bytes are the signature, dataSize and scanHeaderSize.
        /// Then come the header fields, counted from scanHeaderSize but clamped to 9–12 because the
        /// parsers always read 9 and at most 12, and finally numOfPoints. Example: size 11 needs 12
        /// + 4 × 12 = 60 bytes, size 3 counts as 9 and needs 52, and size 20 counts as 12 and needs
        /// 64.
        /// </summary>
        private static bool scanHeaderFits(byte[] data)
        {
            // Below 12 bytes the header-size field itself cannot be read.
            if (data.Length < 12)
            {
                return false;
            }
            // scanHeaderSize is assembled big-endian from bytes 8 to 11, the same field the
            // parsers read.
            UInt32 headerSize = ((UInt32)data[8] << 24) | ((UInt32)data[9] << 16) | ((UInt32)data[10] << 8) | data[11];
            long headerFields = Math.Min(Math.Max(headerSize, 9u), 12u);
            return data.Length >= 12 + 4 * (headerFields + 1);
        }

        /// <summary>
        /// Checks that the body starting at pos holds numOfPoints × numOfEchoPerPoint entries in
        /// the layout the parsers read for formatId. Format 8 reads 8 bytes per entry (range and
        /// intensity), format 6 reads 6 (range, echo and reflectivity bytes), format 12 reads 12
        /// per pair, format 16 reads 16 per group of four ranges, and any other id reads a 4-byte
        /// range. Example: format 12 with 500 points × 2 echoes is 500 pairs, so 6000 bytes must
        /// remain after pos.
        /// </summary>
        private static bool scanBodyFits(UInt32 formatId, UInt32 numOfPoints, UInt32 numOfEchoPerPoint, int pos, int dataLength)
        {
            long entriesPerGroup = 1;
            long bytesPerGroup = 4;
            if (formatId == 8)
            {
                bytesPerGroup = 8;
            }
            else if (formatId == 6)
            {
                bytesPerGroup = 6;
            }
            else if (formatId == 12)
            {
                entriesPerGroup = 2;
                bytesPerGroup = 12;
            }
            else if (formatId == 16)
            {
                entriesPerGroup = 4;
                bytesPerGroup = 16;
            }
            // Computed in long so that the product of two UInt32 values cannot overflow. Requiring
            // whole groups keeps the parsers' extra i++ steps inside the slot array.
            long entries = (long)numOfPoints * numOfEchoPerPoint;
            return (entries % entriesPerGroup == 0) && (pos + (entries / entriesPerGroup) * bytesPerGroup <= dataLength);
        }

        /// <summary>
        /// Decodes one frame into a scanCycleData, or returns null when the signature, header
        /// values, point count or lengths do not fit. Each 4-byte field is big-endian; writing its
        /// bytes into bdw in reverse gives the little-endian order BitConverter.ToUInt32 reads on
        /// little-endian hardware. In this variant the CRC outcome is only recorded, and the two
        /// header fields after lineNum are read and dropped. Each echo becomes one scan1data in the
        /// scanner's x–z plane.
        /// </summary>
        public dataSCANNER.scanCycleData parse_msg_triplein_plus(byte[] data)
        {
            // Guards every fixed header read below, so no index runs past the end of a short
            // frame.
            if (!scanHeaderFits(data))
            {
                return null;
            }
            // Header values go into ret as they are read, so a later rejection discards a partly
            // filled object by returning null.
            dataSCANNER.scanCycleData ret = new dataSCANNER.scanCycleData();

            int pos;
            UInt32 uintnum;
            UInt32 dataSize, scanHeaderSize;
            UInt32 scanNumber;
            UInt32 timeStamp;
            UInt32 scanDirection;
            UInt32 scanAngle;
            UInt32 numOfEchoPerPoint;
            UInt32 incrementalCount;
            UInt32 systemStatus;
            UInt32 formatId;
            UInt32 numOfPoints;
            double delta_rad;
            double startangle_rad;
            byte[] bdw = new byte[4];

            //CRC check
            if (data.Length > 8)
            {
                // The last four bytes hold the checksum. crc32 keeps them in stream order, and
                // each one is compared with the byte at the same index of the hash computed over
                // all the bytes before them.
                ret.crc32[3] = data[data.Length - 1];
                ret.crc32[2] = data[data.Length - 2];
                ret.crc32[1] = data[data.Length - 3];
                ret.crc32[0] = data[data.Length - 4];
                CRC32 crc = new CRC32();
                // payload is a copy of every byte except the four checksum bytes.
                byte[] payload = new byte[data.Length - 4];
                for (int i = 0; i < payload.Length; i++)
                {
                    payload[i] = data[i];
                }
                byte[] hash = crc.ComputeHash(payload);

                if ((ret.crc32[3] == hash[3]) &&
                    (ret.crc32[2] == hash[2]) &&
                    (ret.crc32[1] == hash[1]) &&
                    (ret.crc32[0] == hash[0]))
                {
                    ret.isCrcOk = true;
                }
                else
                {
                    ret.isCrcOk = false;
                }
            }

            //Format check
            if (!((data[0] == 0x47) && (data[1] == 0x53) && (data[2] == 0x43) && (data[3] == 0x4e)))
            {
                // A frame whose first four bytes differ from the fixed signature is not a scan
                // frame.
                return null;
            }
            bdw = new byte[4];
            // pos indexes the next unread byte, and every header field moves it on by 4.
            pos = 4;

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            // dataSize counts the bytes after the first 12; the length check below requires
            // data.Length to equal 12 + dataSize unless scanHeaderSize is 9.
            dataSize = uintnum;

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            // scanHeaderSize counts the 4-byte header fields after this one, not counting
            // numOfPoints; 0 is rejected outright.
            scanHeaderSize = uintnum;
            if (scanHeaderSize == 0)
            {
                return null;
            }

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            scanNumber = uintnum;
            // Scan number 0 is rejected, so every frame returned has scanNumber of at least 1.
            if (scanNumber == 0)
            {
                return null;
            }
            ret.scanNumber = scanNumber;

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            timeStamp = uintnum;
            ret.timeStamp = timeStamp;
            // firstTimeStamp is instance state: the first call that sees scanNumber 1 while the
            // field is still 0 latches that timestamp for the life of the object.
            if ((firstTimeStamp == 0) && (scanNumber == 1))
            {
                firstTimeStamp = timeStamp;
            }

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            scanDirection = uintnum;
            ret.scanDirection = scanDirection;

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            scanAngle = uintnum;
            // scanDirection and scanAngle are in thousandths of a degree, as the angle set-up
            // below divides both by 1000.
            ret.scanAngle = scanAngle;

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            numOfEchoPerPoint = uintnum;
            // Echoes per point multiplies the point count to size the slot array; only the
            // body-length check bounds it.
            ret.numOfEchoPerPoint = (int)numOfEchoPerPoint;

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            incrementalCount = uintnum;
            ret.IncrementalCount = incrementalCount;

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            // This header field is read only to move pos past it.
            uintnum = BitConverter.ToUInt32(bdw, 0);

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            systemStatus = uintnum;
            // startProcess later tests systemStatus bits for the OK and tail-marked tallies.
            ret.systemStatus = (int)systemStatus;

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            formatId = uintnum;
            ret.formatId = (int)formatId;

            // The optional fields depend on the header size. Above 9 the next field is lineNum (1
            // when absent), above 10 and above 11 one more field each is read and dropped, and
            // above 12 only a message box appears while no further header field is read.
            if (scanHeaderSize > 9)
            {
                bdw[3] = data[pos++];
                bdw[2] = data[pos++];
                bdw[1] = data[pos++];
                bdw[0] = data[pos++];
                uintnum = BitConverter.ToUInt32(bdw, 0);
                ret.lineNum = (int)uintnum;
            }
            else
            {
                ret.lineNum = 1;
            }
            if (scanHeaderSize > 10)
            {
                bdw[3] = data[pos++];
                bdw[2] = data[pos++];
                bdw[1] = data[pos++];
                bdw[0] = data[pos++];
                uintnum = BitConverter.ToUInt32(bdw, 0);
            }
            if (scanHeaderSize > 11)
            {
                bdw[3] = data[pos++];
                bdw[2] = data[pos++];
                bdw[1] = data[pos++];
                bdw[0] = data[pos++];
                uintnum = BitConverter.ToUInt32(bdw, 0);
            }
            if (scanHeaderSize > 12)
            {
                System.Windows.Forms.MessageBox.Show("エラー：データヘッダのパラメータが12以上あります。");
            }

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            // numOfPoints ends the header; more than 1000 points per frame is rejected before any
            // allocation.
            numOfPoints = uintnum;

            if (numOfPoints > 1000)
            {
                return null;
            }

            // The body check takes the same formatId that selects the branch in the loop below, so
            // the byte count it checks matches what the loop reads.
            if (!scanBodyFits(formatId, numOfPoints, numOfEchoPerPoint, pos, data.Length))
            {
                return null;
            }

            ret.NumOfPoints = (int)numOfPoints;

            // One slot per echo; formats 12 and 16 fill several slots in a single loop pass.
            ret.data = new dataSCANNER.scan1data[numOfPoints * numOfEchoPerPoint];

            // Frames with header size 9 must be exactly 8056 bytes long; any other header size
            // must total 12 + dataSize bytes.
            if (data.Length != (scanHeaderSize == 9 ? 8056 : 12 + dataSize))
            {
                return null;
            }

            // delta_rad is the angle step per point and startangle_rad the first beam's angle,
            // negated. Example: scanAngle 90000 over 500 points gives 0.18° per step, and
            // scanDirection 45000 starts at −45°, so the 500th pass is at −45° − 499 × 0.18° =
            // −134.82°.
            delta_rad = (scanAngle / 1000.0) * Math.PI / 180.0 / numOfPoints;
            startangle_rad = -1.0 * (scanDirection / 1000.0) * Math.PI / 180.0;

            {
                // i counts slots, not points. Format 12 advances it once more and format 16 three
                // more inside the body, so their extra echoes share the pass, and with it the
                // angle, of their first echo.
                for (int i = 0; i < numOfPoints * numOfEchoPerPoint; i++)
                {
                    double x, y, z;

                    dataSCANNER.scan1data sdata = new dataSCANNER.scan1data();

                    bdw[3] = data[pos++];
                    bdw[2] = data[pos++];
                    bdw[1] = data[pos++];
                    bdw[0] = data[pos++];

                    uintnum = BitConverter.ToUInt32(bdw, 0);

                    UInt32 uint32_Length = uintnum;

                    // lengthInMm is the raw value divided by 10 and keeps that value even for the
                    // two sentinels, which startProcess recognises by multiplying back by 10.
                    sdata.lengthInMm = uint32_Length / 10.0;


                    // Raw 0x7fffffff flags the echo tooNoisy and raw 0x80000000 flags it tooLow.
                    // Every value from 0x7fffffff up counts as no return, and its range is zeroed
                    // for the coordinates, which puts the point at the scanner origin.
                    if (uint32_Length >= 0x7fffffff)
                    {
                        if (uint32_Length == 0x7fffffff)
                        {
                            toonoizy++;
                            sdata.tooNoisy = true;
                        }
                        if (uint32_Length == 0x80000000)
                        {
                            toolowpoints++;
                            sdata.tooLow = true;
                        }

                        uint32_Length = 0;
                    }
                    else
                    {
                        // Every range below 0x7fffffff counts as valid, including a raw 0.
                        validpoints++;
                    }

                    double lengthInMeter = uint32_Length / 10.0;

                    // x = r·cos θ and z = r·sin θ, with θ the beam angle plus ScannerRadiusOffset
                    // converted from degrees. Example: r = 1000 and θ = −45° give x ≈ 707.1 and z
                    // ≈ −707.1.
                    x = Math.Cos(startangle_rad + ScannerRadiusOffset * Math.PI / 180.0) * lengthInMeter;
                    y = 0.0;
                    z = Math.Sin(startangle_rad + ScannerRadiusOffset * Math.PI / 180.0) * lengthInMeter;

                    sdata.scan_x = x;
                    sdata.scan_y = y;
                    sdata.scan_z = z;

                    // Defaults for a single-return entry; formats 6 and 12 overwrite echo with the
                    // byte from the frame.
                    sdata.echo = 1;
                    sdata.layer = 1;

                    // step is the slot index i, so for formats 12 and 16 it is not the point
                    // number.
                    sdata.step = i;

                    // angleRad keeps the beam angle without ScannerRadiusOffset; startProcess
                    // passes the angle and the offset separately to imuCalFast4.
                    sdata.angleRad = startangle_rad;

                    // Echo number of the first return, used only by the format 12 comparison; it
                    // stays 0 for the other formats.
                    int ref_echo = 0;

                    if (ret.formatId == 8)
                    {
                        bdw[3] = data[pos++];
                        bdw[2] = data[pos++];
                        bdw[1] = data[pos++];
                        bdw[0] = data[pos++];
                        uintnum = BitConverter.ToUInt32(bdw, 0);
                        UInt32 uint32_intensity = uintnum;

                        // Format 8 maps its 32-bit intensity linearly so that raw 4096 gives 3 and
                        // raw 10000 gives 100. Raw 7048 gives 3 + 97 × 2952 / 5904 = 51.5, and
                        // values below 4096 map below 3, down to about −64.3 for raw 0.
                        double rawAt100 = 10000.0;
                        double rawAt3 = 4096.0;
                        double mappedIntensity = (97.0 / (rawAt100 - rawAt3)) * (uint32_intensity - rawAt3) + 3.0;

                        sdata.intensity = mappedIntensity;

                        sdata.echo = 1;
                        sdata.layer = 1;

                    }
                    else if ((ret.formatId == 6) || (ret.formatId == 12))
                    {
                        // Formats 6 and 12 follow the range with an echo byte and a reflectivity
                        // byte. Reflectivity also becomes intensity, and the echo number is kept
                        // for the format 12 comparison.
                        sdata.echo = data[pos++];

                        sdata.reflectivity = data[pos++];
                        sdata.intensity = sdata.reflectivity;

                        ref_echo = sdata.echo;
                    }
                    // The first entry of the pass is stored before any further echoes are read.
                    ret.data[i] = sdata;

                    if (ret.formatId == 12)
                    {
                        //2つ目は、次のポイントに入れる
                        sdata = new dataSCANNER.scan1data();
                        // The second echo's range comes straight after the first entry's
                        // reflectivity byte. It takes slot i + 1 with the same angle and step.
                        bdw[3] = data[pos++];
                        bdw[2] = data[pos++];
                        bdw[1] = data[pos++];
                        bdw[0] = data[pos++];
                        uintnum = BitConverter.ToUInt32(bdw, 0);

                        uint32_Length = uintnum;

                        sdata.lengthInMm = uint32_Length / 10.0;

                        if (uint32_Length >= 0x7fffffff)
                        {
                            if (uint32_Length == 0x7fffffff)
                            {
                                toonoizy++;
                                sdata.tooNoisy = true;
                            }
                            if (uint32_Length == 0x80000000)
                            {
                                toolowpoints++;
                                sdata.tooLow = true;
                            }

                            uint32_Length = 0;
                        }
                        else
                        {
                            validpoints++;
                        }

                        // A second echo with the same echo number as the first is given range 0. Its
                        // echo byte follows the range and is read further down.
                        if (data[pos] == ref_echo)//Last Echoと同じEchoだったら、長さ0
                        {
                            uint32_Length = 0;
                        }


                        lengthInMeter = uint32_Length / 10.0;

                        x = Math.Cos(startangle_rad + ScannerRadiusOffset * Math.PI / 180.0) * lengthInMeter;
                        y = 0.0;
                        z = Math.Sin(startangle_rad + ScannerRadiusOffset * Math.PI / 180.0) * lengthInMeter;



                        sdata.scan_x = x;
                        sdata.scan_y = y;
                        sdata.scan_z = z;

                        sdata.layer = 1;

                        sdata.step = i;

                        sdata.angleRad = startangle_rad;

                        // Reading the echo and reflectivity bytes last keeps pos on the 12-byte
                        // stride of each pair.
                        sdata.echo = data[pos++];
                        sdata.reflectivity = data[pos++];
                        sdata.intensity = sdata.reflectivity;

                        // This i++ together with the loop's own increment steps past both slots;
                        // scanBodyFits already required an even slot count.
                        i++;
                        ret.data[i] = sdata;
                    }
                    else if (ret.formatId == 16)
                    {
                        // Format 16 carries four ranges per point and no intensity. The first was
                        // read above with echo 1, and these three go to slots i + 1 to i + 3 with
                        // echo numbers 2 to 4 and reflectivity 255.
                        for (int ei = 0; ei < 3; ei++)
                        {
                            sdata = new dataSCANNER.scan1data();
                            bdw[3] = data[pos++];
                            bdw[2] = data[pos++];
                            bdw[1] = data[pos++];
                            bdw[0] = data[pos++];
                            uintnum = BitConverter.ToUInt32(bdw, 0);

                            uint32_Length = uintnum;

                            sdata.lengthInMm = uint32_Length / 10.0;

                            if (uint32_Length >= 0x7fffffff)
                            {
                                if (uint32_Length == 0x7fffffff)
                                {
                                    toonoizy++;
                                    sdata.tooNoisy = true;
                                }
                                if (uint32_Length == 0x80000000)
                                {
                                    toolowpoints++;
                                    sdata.tooLow = true;
                                }

                                uint32_Length = 0;
                            }
                            else
                            {
                                validpoints++;
                            }


                            lengthInMeter = uint32_Length / 10.0;

                            x = Math.Cos(startangle_rad + ScannerRadiusOffset * Math.PI / 180.0) * lengthInMeter;
                            y = 0.0;
                            z = Math.Sin(startangle_rad + ScannerRadiusOffset * Math.PI / 180.0) * lengthInMeter;



                            sdata.scan_x = x;
                            sdata.scan_y = y;
                            sdata.scan_z = z;

                            sdata.layer = 1;

                            sdata.step = i;

                            sdata.angleRad = startangle_rad;

                            sdata.echo = ei + 2;
                            sdata.reflectivity = 255;
                            i++;
                            ret.data[i] = sdata;
                        }
                    }
                    // Stepping here, after every echo of the point, moves the angle once per pass.
                    startangle_rad -= delta_rad;
                }
            }
            return ret;
        }


        /// <summary>
        /// Same frame layout as parse_msg_triplein_plus, with three differences. A checksum
        /// mismatch returns null. Header fields 11 and 12, when nonzero, give a last-point
        /// timestamp and a base second that make absolute UTC times. In format 12 a second echo
        /// numbered the same as the first is zeroed after it is read, and its valid count is taken
        /// back.
        /// </summary>
        public dataSCANNER.scanCycleData parse_msg_triplein_plus_utc_20210519(byte[] data)
        {
            if (!scanHeaderFits(data))
            {
                return null;
            }
            dataSCANNER.scanCycleData ret = new dataSCANNER.scanCycleData();

            int pos;
            UInt32 uintnum;
            UInt32 dataSize, scanHeaderSize;
            UInt32 scanNumber;
            UInt32 timeStamp;
            UInt32 scanDirection;
            UInt32 scanAngle;
            UInt32 numOfEchoPerPoint;
            UInt32 incrementalCount;
            UInt32 systemStatus;
            UInt32 formatId;
            UInt32 numOfPoints;
            double delta_rad;
            double startangle_rad;
            byte[] bdw = new byte[4];

            //CRC check
            if (data.Length > 8)
            {
                ret.crc32[3] = data[data.Length - 1];
                ret.crc32[2] = data[data.Length - 2];
                ret.crc32[1] = data[data.Length - 3];
                ret.crc32[0] = data[data.Length - 4];
                CRC32 crc = new CRC32();
                byte[] payload = new byte[data.Length - 4];
                for (int i = 0; i < payload.Length; i++)
                {
                    payload[i] = data[i];
                }
                byte[] hash = crc.ComputeHash(payload);

                if ((ret.crc32[3] == hash[3]) &&
                    (ret.crc32[2] == hash[2]) &&
                    (ret.crc32[1] == hash[1]) &&
                    (ret.crc32[0] == hash[0]))
                {
                    ret.isCrcOk = true;
                }
                else
                {
                    ret.isCrcOk = false;
                }
            }

            // Unlike parse_msg_triplein_plus, the checksum outcome decides whether the frame is
            // kept at all.
            if (!ret.isCrcOk)
            {
                return null;
            }

            if (data.Length < 50)
            {
                return null;
            }

            //Format check
            if (!((data[0] == 0x47) && (data[1] == 0x53) && (data[2] == 0x43) && (data[3] == 0x4e)))
            {
                return null;
            }
            bdw = new byte[4];
            pos = 4;

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            // dataSize is read as in the first parser and is only used by the total-length check.
            dataSize = uintnum;

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            scanHeaderSize = uintnum;
            if (scanHeaderSize == 0)
            {
                return null;
            }

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            scanNumber = uintnum;
            if (scanNumber == 0)
            {
                return null;
            }
            ret.scanNumber = scanNumber;

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            timeStamp = uintnum;
            ret.timeStamp = timeStamp;
            // Same shared latch as in the other parsers; whichever parser runs first with
            // scanNumber 1 sets it.
            if ((firstTimeStamp == 0) && (scanNumber == 1))
            {
                firstTimeStamp = timeStamp;
            }

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            scanDirection = uintnum;
            ret.scanDirection = scanDirection;

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            scanAngle = uintnum;
            ret.scanAngle = scanAngle;

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            numOfEchoPerPoint = uintnum;
            ret.numOfEchoPerPoint = (int)numOfEchoPerPoint;

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            incrementalCount = uintnum;
            ret.IncrementalCount = incrementalCount;

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            // Read only to move pos past it.
            uintnum = BitConverter.ToUInt32(bdw, 0);

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            systemStatus = uintnum;
            ret.systemStatus = (int)systemStatus;

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            formatId = uintnum;
            ret.formatId = (int)formatId;

            // Stays 0 unless header field 11 is present and nonzero.
            double lastTimeStamp = 0;
            if (scanHeaderSize > 9)
            {
                bdw[3] = data[pos++];
                bdw[2] = data[pos++];
                bdw[1] = data[pos++];
                bdw[0] = data[pos++];
                uintnum = BitConverter.ToUInt32(bdw, 0);
                ret.lineNum = (int)uintnum;
            }
            else
            {
                ret.lineNum = 1;
            }
            // startProcess treats the time built from this field as the time of the frame's last
            // point.
            if (scanHeaderSize > 10)
            {
                bdw[3] = data[pos++];
                bdw[2] = data[pos++];
                bdw[1] = data[pos++];
                bdw[0] = data[pos++];
                uintnum = BitConverter.ToUInt32(bdw, 0);
                if (uintnum > 0)
                {
                    lastTimeStamp = uintnum;
                }
            }
            // Field 12, when nonzero, is whole seconds since the Unix epoch. baseUtc adds
            // timeStamp milliseconds to it and baseLastUtc adds lastTimeStamp. Example: timeStamp
            // 250 and lastTimeStamp 283 give two instants 33 ms apart. A zero field leaves
            // isAbsoluteUTC false and both times at their defaults.
            if (scanHeaderSize > 11)
            {
                bdw[3] = data[pos++];
                bdw[2] = data[pos++];
                bdw[1] = data[pos++];
                bdw[0] = data[pos++];
                uintnum = BitConverter.ToUInt32(bdw, 0);
                if (uintnum > 0)
                {
                    double baseSec = uintnum;
                    ret.isAbsoluteUTC = true;
                    ret.baseUtc = new DateTime(1970, 1, 1, 0, 0, 0);
                    ret.baseUtc = ret.baseUtc.AddSeconds(baseSec);
                    ret.baseUtc = ret.baseUtc.AddMilliseconds(timeStamp);
                    ret.baseLastUtc = new DateTime(1970, 1, 1, 0, 0, 0);
                    ret.baseLastUtc = ret.baseLastUtc.AddSeconds(baseSec);
                    ret.baseLastUtc = ret.baseLastUtc.AddMilliseconds(lastTimeStamp);
                }
            }
            if (scanHeaderSize > 12)
            {
                System.Windows.Forms.MessageBox.Show("エラー：データヘッダのパラメータが12以上あります。");
            }

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            numOfPoints = uintnum;

            // Same point-count limit and body-length checks as the first parser.
            if (numOfPoints > 1000)
            {
                return null;
            }

            if (!scanBodyFits(formatId, numOfPoints, numOfEchoPerPoint, pos, data.Length))
            {
                return null;
            }

            ret.NumOfPoints = (int)numOfPoints;

            ret.data = new dataSCANNER.scan1data[numOfPoints * numOfEchoPerPoint];

            if (data.Length != (scanHeaderSize == 9 ? 8056 : 12 + dataSize))
            {
                return null;
            }

            // Same angle set-up as parse_msg_triplein_plus: thousandths of a degree, with the
            // start negated and the angle stepping down once per pass.
            delta_rad = (scanAngle / 1000.0) * Math.PI / 180.0 / numOfPoints;
            startangle_rad = -1.0 * (scanDirection / 1000.0) * Math.PI / 180.0;

            {
                for (int i = 0; i < numOfPoints * numOfEchoPerPoint; i++)
                {
                    double x, y, z;

                    dataSCANNER.scan1data sdata = new dataSCANNER.scan1data();

                    bdw[3] = data[pos++];
                    bdw[2] = data[pos++];
                    bdw[1] = data[pos++];
                    bdw[0] = data[pos++];

                    uintnum = BitConverter.ToUInt32(bdw, 0);

                    UInt32 uint32_Length = uintnum;

                    sdata.lengthInMm = uint32_Length / 10.0;


                    // Sentinel handling matches the first parser: the flag is set, the counter is
                    // raised, and the coordinates use range 0.
                    if (uint32_Length >= 0x7fffffff)
                    {
                        if (uint32_Length == 0x7fffffff)
                        {
                            toonoizy++;
                            sdata.tooNoisy = true;
                        }
                        if (uint32_Length == 0x80000000)
                        {
                            toolowpoints++;
                            sdata.tooLow = true;
                        }

                        uint32_Length = 0;
                    }
                    else
                    {
                        validpoints++;
                    }

                    double lengthInMeter = uint32_Length / 10.0;

                    x = Math.Cos(startangle_rad + ScannerRadiusOffset * Math.PI / 180.0) * lengthInMeter;
                    y = 0.0;
                    z = Math.Sin(startangle_rad + ScannerRadiusOffset * Math.PI / 180.0) * lengthInMeter;

                    sdata.scan_x = x;
                    sdata.scan_y = y;
                    sdata.scan_z = z;

                    sdata.echo = 1;
                    sdata.layer = 1;

                    sdata.step = i;

                    sdata.angleRad = startangle_rad;

                    int ref_echo = 0;

                    // Format 8 reads its intensity with the same linear map as the other parsers,
                    // where 4096 gives 3 and 10000 gives 100.
                    if (ret.formatId == 8)
                    {
                        bdw[3] = data[pos++];
                        bdw[2] = data[pos++];
                        bdw[1] = data[pos++];
                        bdw[0] = data[pos++];
                        uintnum = BitConverter.ToUInt32(bdw, 0);
                        UInt32 uint32_intensity = uintnum;

                        double rawAt100 = 10000.0;
                        double rawAt3 = 4096.0;
                        double mappedIntensity = (97.0 / (rawAt100 - rawAt3)) * (uint32_intensity - rawAt3) + 3.0;

                        sdata.intensity = mappedIntensity;

                        sdata.echo = 1;
                        sdata.layer = 1;

                    }
                    else if ((ret.formatId == 6) || (ret.formatId == 12))
                    {
                        sdata.echo = data[pos++];

                        sdata.reflectivity = data[pos++];
                        sdata.intensity = sdata.reflectivity;

                        ref_echo = sdata.echo;
                    }
                    ret.data[i] = sdata;

                    if (ret.formatId == 12)
                    {
                        //2つ目は、次のポイントに入れる
                        sdata = new dataSCANNER.scan1data();
                        // Here the second echo's number is read after its coordinates are
                        // computed, and a repeat is handled below instead of by a look-ahead.
                        bdw[3] = data[pos++];
                        bdw[2] = data[pos++];
                        bdw[1] = data[pos++];
                        bdw[0] = data[pos++];
                        uintnum = BitConverter.ToUInt32(bdw, 0);

                        uint32_Length = uintnum;

                        sdata.lengthInMm = uint32_Length / 10.0;

                        if (uint32_Length >= 0x7fffffff)
                        {
                            if (uint32_Length == 0x7fffffff)
                            {
                                toonoizy++;
                                sdata.tooNoisy = true;
                            }
                            if (uint32_Length == 0x80000000)
                            {
                                toolowpoints++;
                                sdata.tooLow = true;
                            }

                            uint32_Length = 0;
                        }
                        else
                        {
                            validpoints++;
                        }


                        lengthInMeter = uint32_Length / 10.0;

                        x = Math.Cos(startangle_rad + ScannerRadiusOffset * Math.PI / 180.0) * lengthInMeter;
                        y = 0.0;
                        z = Math.Sin(startangle_rad + ScannerRadiusOffset * Math.PI / 180.0) * lengthInMeter;



                        sdata.scan_x = x;
                        sdata.scan_y = y;
                        sdata.scan_z = z;

                        sdata.layer = 1;

                        sdata.step = i;

                        sdata.angleRad = startangle_rad;

                        sdata.echo = data[pos++];
                        sdata.reflectivity = data[pos++];
                        sdata.intensity = sdata.reflectivity;


                        // A second echo carrying the first echo's number stays in its slot but
                        // moves to the origin with range 0. Its validpoints increment is taken
                        // back only if the range had counted as valid rather than as a sentinel.
                        if (sdata.echo == ref_echo)
                        {
                            sdata.scan_x = 0.0;
                            sdata.scan_z = 0.0;
                            sdata.lengthInMm = 0.0;
                            if ((sdata.tooNoisy == false) && (sdata.tooLow == false))
                            {
                                validpoints--;
                            }
                        }
                        i++;
                        ret.data[i] = sdata;
                    }
                    else if (ret.formatId == 16)
                    {
                        // Format 16 is decoded as in the first parser: three more ranges with echo
                        // numbers 2 to 4 and reflectivity 255.
                        for (int ei = 0; ei < 3; ei++)
                        {
                            sdata = new dataSCANNER.scan1data();
                            bdw[3] = data[pos++];
                            bdw[2] = data[pos++];
                            bdw[1] = data[pos++];
                            bdw[0] = data[pos++];
                            uintnum = BitConverter.ToUInt32(bdw, 0);

                            uint32_Length = uintnum;

                            sdata.lengthInMm = uint32_Length / 10.0;

                            if (uint32_Length >= 0x7fffffff)
                            {
                                if (uint32_Length == 0x7fffffff)
                                {
                                    toonoizy++;
                                    sdata.tooNoisy = true;
                                }
                                if (uint32_Length == 0x80000000)
                                {
                                    toolowpoints++;
                                    sdata.tooLow = true;
                                }

                                uint32_Length = 0;
                            }
                            else
                            {
                                validpoints++;
                            }


                            lengthInMeter = uint32_Length / 10.0;

                            x = Math.Cos(startangle_rad + ScannerRadiusOffset * Math.PI / 180.0) * lengthInMeter;
                            y = 0.0;
                            z = Math.Sin(startangle_rad + ScannerRadiusOffset * Math.PI / 180.0) * lengthInMeter;



                            sdata.scan_x = x;
                            sdata.scan_y = y;
                            sdata.scan_z = z;

                            sdata.layer = 1;

                            sdata.step = i;

                            sdata.angleRad = startangle_rad;

                            sdata.echo = ei + 2;
                            sdata.reflectivity = 255;
                            i++;
                            ret.data[i] = sdata;
                        }

                    }
                    startangle_rad -= delta_rad;
                }
            }
            return ret;
        }


        /// <summary>
        /// The parser startProcess uses. Header handling matches
        /// parse_msg_triplein_plus_utc_20210519, but the body is decoded per format: format 8 fills
        /// one slot per pass, 12 two and 16 four, and every entry gets echoesOnBeam, the number of
        /// valid returns on its beam. Only formats 8, 12 and 16 fill slots here; for any other
        /// formatId the slots stay null, and startProcess stops a frame's point loop at the first
        /// null slot.
        /// </summary>
        public dataSCANNER.scanCycleData parse_msg_triplein_plus_utc(byte[] data)
        {
            if (!scanHeaderFits(data))
            {
                return null;
            }
            dataSCANNER.scanCycleData ret = new dataSCANNER.scanCycleData();

            int pos;
            UInt32 uintnum;
            UInt32 dataSize, scanHeaderSize;
            UInt32 scanNumber;
            UInt32 timeStamp;
            UInt32 scanDirection;
            UInt32 scanAngle;
            UInt32 numOfEchoPerPoint;
            UInt32 incrementalCount;
            UInt32 systemStatus;
            UInt32 formatId;
            UInt32 numOfPoints;
            double delta_rad;
            double startangle_rad;
            byte[] bdw = new byte[4];


            //CRC check
            if (data.Length > 8)
            {
                ret.crc32[3] = data[data.Length - 1];
                ret.crc32[2] = data[data.Length - 2];
                ret.crc32[1] = data[data.Length - 3];
                ret.crc32[0] = data[data.Length - 4];
                CRC32 crc = new CRC32();
                byte[] payload = new byte[data.Length - 4];
                for (int i = 0; i < payload.Length; i++)
                {
                    payload[i] = data[i];
                }
                byte[] hash = crc.ComputeHash(payload);

                if ((ret.crc32[3] == hash[3]) &&
                    (ret.crc32[2] == hash[2]) &&
                    (ret.crc32[1] == hash[1]) &&
                    (ret.crc32[0] == hash[0]))
                {
                    ret.isCrcOk = true;
                }
                else
                {
                    ret.isCrcOk = false;
                }
            }

            // A checksum mismatch rejects the frame, so startProcess only ever sees frames whose
            // trailer matched.
            if (!ret.isCrcOk)
            {
                return null;
            }

            if (data.Length < 50)
            {
                return null;
            }

            //Format check
            if (!((data[0] == 0x47) && (data[1] == 0x53) && (data[2] == 0x43) && (data[3] == 0x4e)))
            {
                return null;
            }
            bdw = new byte[4];
            pos = 4;

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            dataSize = uintnum;

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            scanHeaderSize = uintnum;
            if (scanHeaderSize == 0)
            {
                return null;
            }

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            scanNumber = uintnum;
            if (scanNumber == 0)
            {
                return null;
            }
            ret.scanNumber = scanNumber;

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            timeStamp = uintnum;
            ret.timeStamp = timeStamp;
            // Same shared first-timestamp latch as the other parsers.
            if ((firstTimeStamp == 0) && (scanNumber == 1))
            {
                firstTimeStamp = timeStamp;
            }

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            scanDirection = uintnum;
            ret.scanDirection = scanDirection;

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            scanAngle = uintnum;
            ret.scanAngle = scanAngle;

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            numOfEchoPerPoint = uintnum;
            ret.numOfEchoPerPoint = (int)numOfEchoPerPoint;


            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            incrementalCount = uintnum;
            ret.IncrementalCount = incrementalCount;

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            systemStatus = uintnum;
            ret.systemStatus = (int)systemStatus;

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            formatId = uintnum;
            ret.formatId = (int)formatId;

            double lastTimeStamp = 0;
            if (scanHeaderSize > 9)
            {
                bdw[3] = data[pos++];
                bdw[2] = data[pos++];
                bdw[1] = data[pos++];
                bdw[0] = data[pos++];
                uintnum = BitConverter.ToUInt32(bdw, 0);
                ret.lineNum = (int)uintnum;
            }
            else
            {
                ret.lineNum = 1;
            }
            if (scanHeaderSize > 10)
            {
                bdw[3] = data[pos++];
                bdw[2] = data[pos++];
                bdw[1] = data[pos++];
                bdw[0] = data[pos++];
                uintnum = BitConverter.ToUInt32(bdw, 0);
                if (uintnum > 0)
                {
                    lastTimeStamp = uintnum;
                }
            }

            // Absolute UTC is switched on only by a nonzero base-second field; startProcess counts
            // frames with it set to choose its timing branch.
            if (scanHeaderSize > 11)
            {
                bdw[3] = data[pos++];
                bdw[2] = data[pos++];
                bdw[1] = data[pos++];
                bdw[0] = data[pos++];
                uintnum = BitConverter.ToUInt32(bdw, 0);
                if (uintnum > 0)
                {
                    double baseSec = uintnum;
                    ret.isAbsoluteUTC = true;
                    ret.baseUtc = new DateTime(1970, 1, 1, 0, 0, 0);
                    ret.baseUtc = ret.baseUtc.AddSeconds(baseSec);
                    ret.baseUtc = ret.baseUtc.AddMilliseconds(timeStamp);
                    ret.baseLastUtc = new DateTime(1970, 1, 1, 0, 0, 0);
                    ret.baseLastUtc = ret.baseLastUtc.AddSeconds(baseSec);
                    ret.baseLastUtc = ret.baseLastUtc.AddMilliseconds(lastTimeStamp);

                    if (uintnum == 0)
                    {
                        ret.isAbsoluteUTC = false;
                    }
                    else
                    {
                        ret.isAbsoluteUTC = true;
                    }
                }
            }
            if (scanHeaderSize > 12)
            {
                System.Windows.Forms.MessageBox.Show("エラー：データヘッダのパラメータが12以上あります。");
            }

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            numOfPoints = uintnum;

            // Same limits as the other parsers: at most 1000 points, a body that fits, and the
            // exact total length.
            if (numOfPoints > 1000)
            {
                return null;
            }

            if (!scanBodyFits(formatId, numOfPoints, numOfEchoPerPoint, pos, data.Length))
            {
                return null;
            }

            ret.NumOfPoints = (int)numOfPoints;

            ret.data = new dataSCANNER.scan1data[numOfPoints * numOfEchoPerPoint];

            if (data.Length != (scanHeaderSize == 9 ? 8056 : 12 + dataSize))
            {
                return null;
            }

            delta_rad = (scanAngle / 1000.0) * Math.PI / 180.0 / numOfPoints;
            startangle_rad = -1.0 * (scanDirection / 1000.0) * Math.PI / 180.0;

            {
                for (int i = 0; i < numOfPoints * numOfEchoPerPoint; i++)
                {
                    // Format 8 passes read a range and then a 32-bit intensity, one slot per pass.
                    if (ret.formatId == 8)
                    {
                        double x, y, z;

                        dataSCANNER.scan1data sdata = new dataSCANNER.scan1data();

                        bdw[3] = data[pos++];
                        bdw[2] = data[pos++];
                        bdw[1] = data[pos++];
                        bdw[0] = data[pos++];

                        uintnum = BitConverter.ToUInt32(bdw, 0);

                        UInt32 uint32_Length = uintnum;

                        sdata.lengthInMm = uint32_Length / 10.0;
                        if (uint32_Length >= 0x7fffffff)
                        {
                            if (uint32_Length == 0x7fffffff)
                            {
                                toonoizy++;
                                sdata.tooNoisy = true;
                            }
                            if (uint32_Length == 0x80000000)
                            {
                                toolowpoints++;
                                sdata.tooLow = true;
                            }

                            uint32_Length = 0;
                        }
                        else
                        {
                            validpoints++;
                        }

                        double lengthInMeter = uint32_Length / 10.0;

                        x = Math.Cos(startangle_rad + ScannerRadiusOffset * Math.PI / 180.0) * lengthInMeter;
                        y = 0.0;
                        z = Math.Sin(startangle_rad + ScannerRadiusOffset * Math.PI / 180.0) * lengthInMeter;

                        sdata.scan_x = x;
                        sdata.scan_y = y;
                        sdata.scan_z = z;

                        sdata.echo = 1;
                        // echoesOnBeam is 1 for a return and 0 when the range is 0, either raw 0
                        // or a sentinel zeroed above.
                        sdata.echoesOnBeam = uint32_Length == 0 ? 0 : 1;
                        sdata.layer = 1;

                        sdata.step = i;

                        sdata.angleRad = startangle_rad;

                        {
                            bdw[3] = data[pos++];
                            bdw[2] = data[pos++];
                            bdw[1] = data[pos++];
                            bdw[0] = data[pos++];
                            uintnum = BitConverter.ToUInt32(bdw, 0);
                            UInt32 uint32_intensity = uintnum;

                            double rawAt100 = 10000.0;
                            double rawAt3 = 4096.0;
                            // Same linear map as the other parsers: 4096 gives 3 and 10000 gives
                            // 100.
                            double mappedIntensity = (97.0 / (rawAt100 - rawAt3)) * (uint32_intensity - rawAt3) + 3.0;

                            sdata.intensity = mappedIntensity;

                            sdata.echo = 1;
                            sdata.layer = 1;
                        }

                        ret.data[i] = sdata;

                    }
                    else if (ret.formatId == 12)
                    {
                        // Counts the valid ranges on this beam; it ends between 0 and 2 and is
                        // written to both slots of the pair.
                        int nValidPoints = 0;
                        double x, y, z;

                        dataSCANNER.scan1data sdata = new dataSCANNER.scan1data();

                        bdw[3] = data[pos++];
                        bdw[2] = data[pos++];
                        bdw[1] = data[pos++];
                        bdw[0] = data[pos++];

                        uintnum = BitConverter.ToUInt32(bdw, 0);

                        UInt32 uint32_Length = uintnum;

                        sdata.lengthInMm = uint32_Length / 10.0;

                        if (uint32_Length >= 0x7fffffff)
                        {
                            if (uint32_Length == 0x7fffffff)
                            {
                                toonoizy++;
                                sdata.tooNoisy = true;
                            }
                            if (uint32_Length == 0x80000000)
                            {
                                toolowpoints++;
                                sdata.tooLow = true;
                            }

                            uint32_Length = 0;
                        }
                        else
                        {
                            validpoints++;
                            nValidPoints++;
                        }

                        double lengthInMeter = uint32_Length / 10.0;

                        x = Math.Cos(startangle_rad + ScannerRadiusOffset * Math.PI / 180.0) * lengthInMeter;
                        y = 0.0;
                        z = Math.Sin(startangle_rad + ScannerRadiusOffset * Math.PI / 180.0) * lengthInMeter;

                        sdata.scan_x = x;
                        sdata.scan_y = y;
                        sdata.scan_z = z;

                        sdata.echo = 1;
                        sdata.layer = 1;

                        sdata.step = i;

                        sdata.angleRad = startangle_rad;

                        int ref_echo = 0;
                        {
                            // The echo and reflectivity bytes follow the range, and the echo
                            // number is kept for the repeat test on the second echo.
                            sdata.echo = data[pos++];

                            sdata.reflectivity = data[pos++];
                            sdata.intensity = sdata.reflectivity;

                            ref_echo = sdata.echo;
                        }
                        ret.data[i] = sdata;

                        //2つ目は、次のポイントに入れる
                        sdata = new dataSCANNER.scan1data();
                        // Second echo of the pair: its range, then its echo and reflectivity
                        // bytes, in slot i + 1 at the same angle.
                        bdw[3] = data[pos++];
                        bdw[2] = data[pos++];
                        bdw[1] = data[pos++];
                        bdw[0] = data[pos++];
                        uintnum = BitConverter.ToUInt32(bdw, 0);

                        uint32_Length = uintnum;

                        sdata.lengthInMm = uint32_Length / 10.0;

                        if (uint32_Length >= 0x7fffffff)
                        {
                            if (uint32_Length == 0x7fffffff)
                            {
                                toonoizy++;
                                sdata.tooNoisy = true;
                            }
                            if (uint32_Length == 0x80000000)
                            {
                                toolowpoints++;
                                sdata.tooLow = true;
                            }

                            uint32_Length = 0;
                        }
                        else
                        {
                            validpoints++;
                            nValidPoints++;
                        }

                        lengthInMeter = uint32_Length / 10.0;

                        x = Math.Cos(startangle_rad + ScannerRadiusOffset * Math.PI / 180.0) * lengthInMeter;
                        y = 0.0;
                        z = Math.Sin(startangle_rad + ScannerRadiusOffset * Math.PI / 180.0) * lengthInMeter;



                        sdata.scan_x = x;
                        sdata.scan_y = y;
                        sdata.scan_z = z;

                        sdata.layer = 1;

                        sdata.step = i;

                        sdata.angleRad = startangle_rad;

                        sdata.echo = data[pos++];
                        sdata.reflectivity = data[pos++];

                        sdata.intensity = sdata.reflectivity;

                        // A repeat of the first echo's number is moved to the origin with range 0,
                        // and its valid count is taken back, so the count reflects distinct
                        // returns.
                        if (sdata.echo == ref_echo)
                        {
                            sdata.scan_x = 0.0;
                            sdata.scan_z = 0.0;
                            sdata.lengthInMm = 0.0;
                            if ((sdata.tooNoisy == false) && (sdata.tooLow == false))
                            {
                                validpoints--;
                                nValidPoints--;
                            }
                        }

                        sdata.echoesOnBeam = nValidPoints;

                        i++;
                        // Both slots of the pair get the final count. Example: the first valid,
                        // then a valid range with a repeated echo number, gives 2 − 1 = 1 in both.
                        ret.data[i - 1].echoesOnBeam = nValidPoints;
                        ret.data[i] = sdata;
                    }
                    else if (ret.formatId == 16)
                    {
                        // Four ranges per beam with echo numbers 1 to 4, reflectivity 255 and no
                        // intensity; nValidPoints counts those below the sentinels.
                        int nValidPoints = 0;

                        for (int ei = 0; ei < 4; ei++)
                        {
                            double x_, y_, z_;
                            double uint32_Length_ = 0;
                            dataSCANNER.scan1data sdata_ = new dataSCANNER.scan1data();
                            bdw[3] = data[pos++];
                            bdw[2] = data[pos++];
                            bdw[1] = data[pos++];
                            bdw[0] = data[pos++];
                            uintnum = BitConverter.ToUInt32(bdw, 0);

                            uint32_Length_ = uintnum;

                            sdata_.lengthInMm = uint32_Length_ / 10.0;

                            // The range is held in a double here; it still equals the sentinels
                            // exactly, because both are whole numbers well inside double
                            // precision.
                            if (uint32_Length_ >= 0x7fffffff)
                            {
                                if (uint32_Length_ == 0x7fffffff)
                                {
                                    toonoizy++;
                                    sdata_.tooNoisy = true;
                                }
                                if (uint32_Length_ == 0x80000000)
                                {
                                    toolowpoints++;
                                    sdata_.tooLow = true;
                                }

                                uint32_Length_ = 0;
                            }
                            else
                            {
                                validpoints++;
                                nValidPoints++;
                            }

                            double lengthInMeter_ = uint32_Length_ / 10.0;

                            x_ = Math.Cos(startangle_rad + ScannerRadiusOffset * Math.PI / 180.0) * lengthInMeter_;
                            y_ = 0.0;
                            z_ = Math.Sin(startangle_rad + ScannerRadiusOffset * Math.PI / 180.0) * lengthInMeter_;

                            sdata_.scan_x = x_;
                            sdata_.scan_y = y_;
                            sdata_.scan_z = z_;

                            sdata_.layer = 1;

                            sdata_.step = i;

                            sdata_.angleRad = startangle_rad;

                            sdata_.echo = ei + 1;
                            sdata_.reflectivity = 255;

                            sdata_.echoesOnBeam = 0;

                            ret.data[i] = sdata_;
                            // The first three ranges advance i themselves, and after the fourth
                            // the loop's own i++ does it. echoesOnBeam goes to slots i − 3 to i
                            // only when at least one range was valid, so otherwise all four keep
                            // 0. Example: valid, sentinel, valid and raw 0 give 3, because raw 0
                            // counts as valid.
                            if (ei < 3)
                            { 
                                i++;
                            }
                            else
                            {
                                if (nValidPoints > 0)
                                {
                                    ret.data[i].echoesOnBeam = nValidPoints;
                                    ret.data[i - 1].echoesOnBeam = nValidPoints;
                                    ret.data[i - 2].echoesOnBeam = nValidPoints;
                                    ret.data[i - 3].echoesOnBeam = nValidPoints;
                                }
                            }
                        }

                    }
                    startangle_rad -= delta_rad;
                }
            }
            return ret;
        }

        /// <summary>
        /// Older variant that, like parse_msg_triplein_plus, only records the checksum outcome. It
        /// differs from it in three ways: lineNum is set only when the header has more than 9
        /// fields, format 8 leaves echo and layer as set before, and a format 12 second echo is
        /// kept as read even when its echo number repeats the first.
        /// </summary>
        public dataSCANNER.scanCycleData parse_msg_triplein_plus_before20190515(byte[] data)
        {
            if (!scanHeaderFits(data))
            {
                return null;
            }
            dataSCANNER.scanCycleData ret = new dataSCANNER.scanCycleData();

            int pos;
            UInt32 uintnum;
            UInt32 dataSize, scanHeaderSize;
            UInt32 scanNumber;
            UInt32 timeStamp;
            UInt32 scanDirection;
            UInt32 scanAngle;
            UInt32 numOfEchoPerPoint;
            UInt32 incrementalCount;
            UInt32 systemStatus;
            UInt32 formatId;
            UInt32 numOfPoints;
            double delta_rad;
            double startangle_rad;
            byte[] bdw = new byte[4];

            //CRC check
            if (data.Length > 8)
            {
                ret.crc32[3] = data[data.Length - 1];
                ret.crc32[2] = data[data.Length - 2];
                ret.crc32[1] = data[data.Length - 3];
                ret.crc32[0] = data[data.Length - 4];
                CRC32 crc = new CRC32();
                byte[] payload = new byte[data.Length - 4];
                for (int i = 0; i < payload.Length; i++)
                {
                    payload[i] = data[i];
                }
                byte[] hash = crc.ComputeHash(payload);

                if ((ret.crc32[3] == hash[3]) &&
                    (ret.crc32[2] == hash[2]) &&
                    (ret.crc32[1] == hash[1]) &&
                    (ret.crc32[0] == hash[0]))
                {
                    ret.isCrcOk = true;
                }
                else
                {
                    ret.isCrcOk = false;
                }
            }

            //Format check
            if (!((data[0] == 0x47) && (data[1] == 0x53) && (data[2] == 0x43) && (data[3] == 0x4e)))
            {
                return null;
            }
            bdw = new byte[4];
            pos = 4;

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            dataSize = uintnum;

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            scanHeaderSize = uintnum;
            if (scanHeaderSize == 0)
            {
                return null;
            }

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            scanNumber = uintnum;
            if (scanNumber == 0)
            {
                return null;
            }
            ret.scanNumber = scanNumber;

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            timeStamp = uintnum;
            ret.timeStamp = timeStamp;
            if ((firstTimeStamp == 0) && (scanNumber == 1))
            {
                firstTimeStamp = timeStamp;
            }

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            scanDirection = uintnum;
            ret.scanDirection = scanDirection;

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            scanAngle = uintnum;
            ret.scanAngle = scanAngle;

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            numOfEchoPerPoint = uintnum;
            ret.numOfEchoPerPoint = (int)numOfEchoPerPoint;

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            incrementalCount = uintnum;
            ret.IncrementalCount = incrementalCount;

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            systemStatus = uintnum;
            ret.systemStatus = (int)systemStatus;

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            formatId = uintnum;
            ret.formatId = (int)formatId;

            // With a 9-field header lineNum keeps whatever default scanCycleData gives it.
            if (scanHeaderSize > 9)
            {
                bdw[3] = data[pos++];
                bdw[2] = data[pos++];
                bdw[1] = data[pos++];
                bdw[0] = data[pos++];
                uintnum = BitConverter.ToUInt32(bdw, 0);
                ret.lineNum = (int)uintnum;
            }
            // Fields 11 and 12 are read only to move pos on; this variant builds no UTC times.
            if (scanHeaderSize > 10)
            {
                bdw[3] = data[pos++];
                bdw[2] = data[pos++];
                bdw[1] = data[pos++];
                bdw[0] = data[pos++];
                uintnum = BitConverter.ToUInt32(bdw, 0);
            }
            if (scanHeaderSize > 11)
            {
                bdw[3] = data[pos++];
                bdw[2] = data[pos++];
                bdw[1] = data[pos++];
                bdw[0] = data[pos++];
                uintnum = BitConverter.ToUInt32(bdw, 0);
            }
            if (scanHeaderSize > 12)
            {
                System.Windows.Forms.MessageBox.Show("エラー：データヘッダのパラメータが12以上あります。");
            }

            bdw[3] = data[pos++];
            bdw[2] = data[pos++];
            bdw[1] = data[pos++];
            bdw[0] = data[pos++];
            uintnum = BitConverter.ToUInt32(bdw, 0);
            numOfPoints = uintnum;

            if (numOfPoints > 1000)
            {
                return null;
            }

            if (!scanBodyFits(formatId, numOfPoints, numOfEchoPerPoint, pos, data.Length))
            {
                return null;
            }

            ret.NumOfPoints = (int)numOfPoints;

            ret.data = new dataSCANNER.scan1data[numOfPoints * numOfEchoPerPoint];

            if (data.Length != (scanHeaderSize == 9 ? 8056 : 12 + dataSize))
            {
                return null;
            }

            delta_rad = (scanAngle / 1000.0) * Math.PI / 180.0 / numOfPoints;
            startangle_rad = -1.0 * (scanDirection / 1000.0) * Math.PI / 180.0;

            {
                for (int i = 0; i < numOfPoints * numOfEchoPerPoint; i++)
                {
                    double x, y, z;

                    dataSCANNER.scan1data sdata = new dataSCANNER.scan1data();

                    bdw[3] = data[pos++];
                    bdw[2] = data[pos++];
                    bdw[1] = data[pos++];
                    bdw[0] = data[pos++];

                    uintnum = BitConverter.ToUInt32(bdw, 0);

                    UInt32 uint32_Length = uintnum;

                    sdata.lengthInMm = uint32_Length / 10.0;


                    if (uint32_Length >= 0x7fffffff)
                    {
                        if (uint32_Length == 0x7fffffff)
                        {
                            toonoizy++;
                            sdata.tooNoisy = true;
                        }
                        if (uint32_Length == 0x80000000)
                        {
                            toolowpoints++;
                            sdata.tooLow = true;
                        }

                        uint32_Length = 0;
                    }
                    else
                    {
                        validpoints++;
                    }

                    double lengthInMeter = uint32_Length / 10.0;

                    x = Math.Cos(startangle_rad + ScannerRadiusOffset * Math.PI / 180.0) * lengthInMeter;
                    y = 0.0;
                    z = Math.Sin(startangle_rad + ScannerRadiusOffset * Math.PI / 180.0) * lengthInMeter;

                    sdata.scan_x = x;
                    sdata.scan_y = y;
                    sdata.scan_z = z;

                    sdata.echo = 1;
                    sdata.layer = 1;

                    sdata.step = i;

                    sdata.angleRad = startangle_rad;

                    // Format 8 intensity uses the same linear map as the other parsers.
                    if (ret.formatId == 8)
                    {
                        bdw[3] = data[pos++];
                        bdw[2] = data[pos++];
                        bdw[1] = data[pos++];
                        bdw[0] = data[pos++];
                        uintnum = BitConverter.ToUInt32(bdw, 0);
                        UInt32 uint32_intensity = uintnum;

                        double rawAt100 = 10000.0;
                        double rawAt3 = 4096.0;
                        double mappedIntensity = (97.0 / (rawAt100 - rawAt3)) * (uint32_intensity - rawAt3) + 3.0;

                        sdata.intensity = mappedIntensity;

                    }
                    else if ((ret.formatId == 6) || (ret.formatId == 12))
                    {
                        sdata.echo = data[pos++];

                        sdata.reflectivity = data[pos++];
                        sdata.intensity = sdata.reflectivity;
                    }
                    ret.data[i] = sdata;

                    // The second echo of a format 12 pair goes to slot i + 1 with no repeat test.
                    if (ret.formatId == 12)
                    {
                        //2つ目は、次のポイントに入れる
                        sdata = new dataSCANNER.scan1data();
                        bdw[3] = data[pos++];
                        bdw[2] = data[pos++];
                        bdw[1] = data[pos++];
                        bdw[0] = data[pos++];
                        uintnum = BitConverter.ToUInt32(bdw, 0);

                        uint32_Length = uintnum;

                        sdata.lengthInMm = uint32_Length / 10.0;

                        if (uint32_Length >= 0x7fffffff)
                        {
                            if (uint32_Length == 0x7fffffff)
                            {
                                toonoizy++;
                                sdata.tooNoisy = true;
                            }
                            if (uint32_Length == 0x80000000)
                            {
                                toolowpoints++;
                                sdata.tooLow = true;
                            }

                            uint32_Length = 0;
                        }
                        else
                        {
                            validpoints++;
                        }


                        lengthInMeter = uint32_Length / 10.0;

                        x = Math.Cos(startangle_rad + ScannerRadiusOffset * Math.PI / 180.0) * lengthInMeter;
                        y = 0.0;
                        z = Math.Sin(startangle_rad + ScannerRadiusOffset * Math.PI / 180.0) * lengthInMeter;



                        sdata.scan_x = x;
                        sdata.scan_y = y;
                        sdata.scan_z = z;

                        sdata.layer = 1;

                        sdata.step = i;

                        sdata.angleRad = startangle_rad;

                        sdata.echo = data[pos++];
                        sdata.reflectivity = data[pos++];
                        sdata.intensity = sdata.reflectivity;

                        i++;
                        ret.data[i] = sdata;
                    }
                    else if (ret.formatId == 16)
                    {
                        // Format 16 is decoded as in parse_msg_triplein_plus.
                        for (int ei = 0; ei < 3; ei++)
                        {
                            sdata = new dataSCANNER.scan1data();
                            bdw[3] = data[pos++];
                            bdw[2] = data[pos++];
                            bdw[1] = data[pos++];
                            bdw[0] = data[pos++];
                            uintnum = BitConverter.ToUInt32(bdw, 0);

                            uint32_Length = uintnum;

                            sdata.lengthInMm = uint32_Length / 10.0;

                            if (uint32_Length >= 0x7fffffff)
                            {
                                if (uint32_Length == 0x7fffffff)
                                {
                                    toonoizy++;
                                    sdata.tooNoisy = true;
                                }
                                if (uint32_Length == 0x80000000)
                                {
                                    toolowpoints++;
                                    sdata.tooLow = true;
                                }

                                uint32_Length = 0;
                            }
                            else
                            {
                                validpoints++;
                            }


                            lengthInMeter = uint32_Length / 10.0;

                            x = Math.Cos(startangle_rad + ScannerRadiusOffset * Math.PI / 180.0) * lengthInMeter;
                            y = 0.0;
                            z = Math.Sin(startangle_rad + ScannerRadiusOffset * Math.PI / 180.0) * lengthInMeter;



                            sdata.scan_x = x;
                            sdata.scan_y = y;
                            sdata.scan_z = z;

                            sdata.layer = 1;

                            sdata.step = i;

                            sdata.angleRad = startangle_rad;

                            sdata.echo = ei + 2;
                            sdata.reflectivity = 255;
                            i++;
                            ret.data[i] = sdata;
                        }

                    }
                    startangle_rad -= delta_rad;
                }
            }
            return ret;
        }


        private LasColorGpsExport laEx;
        /// <summary>
        /// Runs one scan file: reads calibration, chooses absolute-UTC or sync-mark timing,
        /// georeferences each point, and writes the preview, KML and optional LAS. On an early
        /// error it returns −1 and otherwise returns the initial result value. An early error
        /// closes the scan file and the LAS writer; the other outputs are not opened by then.
        /// </summary>
        public int startProcess(dataIMU imuObj)
        {
            int result = -1;

            pointsProcessed = 0;

            // getXY turns each IMU fix into planar X/Y for the point arithmetic, and getLatLon
            // turns finished points back into latitude and longitude for the KML.
            simpleLatlon2meter slm = new simpleLatlon2meter();

            parent.progressUpdate("スキャナファイル準備中", 2);
            parent.gridUpdateProgress(scanfile, 2, Color.FromArgb(50, 153, 171), "Checking...");
            // The wait cursor and the DoEvents calls let the form repaint during this long method,
            // and the short sleeps give the grid time to show each new state.
            System.Windows.Forms.Application.UseWaitCursor = true;
            System.Windows.Forms.Application.DoEvents();
            System.Threading.Thread.Sleep(100);


            // The mount and angle offsets are zeroed first, so a key absent from the calibration
            // file means no offset. ScannerLengthFactor, the antenna offsets and ScannerToImuDelay
            // are not reset here and keep any value they already had.
            ImuToScannerMountOffset_X = 0.0;
            ImuToScannerMountOffset_Y = 0.0;
            ImuToScannerMountOffset_Z = 0.0;
            ImuToScannerMountOffset_R = 0.0;
            ImuToScannerMountOffset_P = 0.0;
            ImuToScannerMountOffset_H = 0.0;
            ScannerAngleOffset = 0.0;
            ScannerRadiusOffset = 0.0;

            parent.ControlBox = true;

            bool indexkml = true;

            altitudeMode = 0;

            if (File.Exists(imufile))
            {
                StreamReader sr = new StreamReader(imufile, Encoding.GetEncoding("shift_jis"));
                int retryCount = 0;

                while ((sr.Peek() > -1) && (retryCount < 30))
                {
                    retryCount++;

                    string line = sr.ReadLine();
                    if (line.IndexOf("ImuToScannerMountOffset_X") >= 0)
                    {
                        ImuToScannerMountOffset_X = double.Parse(line.Substring(line.IndexOf("=") + 1));
                    }
                    else if (line.IndexOf("ImuToScannerMountOffset_Y") >= 0)
                    {
                        ImuToScannerMountOffset_Y = double.Parse(line.Substring(line.IndexOf("=") + 1));
                    }
                    else if (line.IndexOf("ImuToScannerMountOffset_Z") >= 0)
                    {
                        ImuToScannerMountOffset_Z = double.Parse(line.Substring(line.IndexOf("=") + 1));
                    }
                    else if (line.IndexOf("ImuToScannerMountOffset_R") >= 0)
                    {
                        ImuToScannerMountOffset_R = double.Parse(line.Substring(line.IndexOf("=") + 1));
                    }
                    else if (line.IndexOf("ImuToScannerMountOffset_P") >= 0)
                    {
                        ImuToScannerMountOffset_P = double.Parse(line.Substring(line.IndexOf("=") + 1));
                    }
                    else if (line.IndexOf("ImuToScannerMountOffset_H") >= 0)
                    {
                        ImuToScannerMountOffset_H = double.Parse(line.Substring(line.IndexOf("=") + 1));
                    }
                    else if (line.IndexOf("ScannerAngleOffset") >= 0)
                    {
                        ScannerAngleOffset = double.Parse(line.Substring(line.IndexOf("=") + 1));
                    }
                    else if (line.IndexOf("ScannerRadiusOffset") >= 0)
                    {
                        ScannerRadiusOffset = double.Parse(line.Substring(line.IndexOf("=") + 1));
                    }
                    else if (line.IndexOf("ScannerLengthFactor") >= 0)
                    {
                        ScannerLengthFactor = double.Parse(line.Substring(line.IndexOf("=") + 1));
                    }
                    else if (line.IndexOf("ImuToAntennaOffset_X") >= 0)
                    {
                        ImuToAntennaOffset_X = double.Parse(line.Substring(line.IndexOf("=") + 1));
                    }
                    else if (line.IndexOf("ImuToAntennaOffset_Y") >= 0)
                    {
                        ImuToAntennaOffset_Y = double.Parse(line.Substring(line.IndexOf("=") + 1));
                    }
                    else if (line.IndexOf("ImuToAntennaOffset_Z") >= 0)
                    {
                        ImuToAntennaOffset_Z = double.Parse(line.Substring(line.IndexOf("=") + 1));
                    }
                    else if (line.IndexOf("ScannerToImuDelay") >= 0)
                    {
                        ScannerToImuDelay = double.Parse(line.Substring(line.IndexOf("=") + 1));
                    }
                    else if (line.IndexOf("Model") >= 0)
                    {
                        // Any line containing Model that no earlier key matched lands here. A
                        // value containing PLUS or GREEN switches cycleMsec to 1000 / 30 ≈ 33.33
                        // ms, and only a key exactly equal to Model sets TdotModel.
                        modelName = line.Substring(line.IndexOf("=") + 1);
                        if ((modelName.Contains("PLUS")) || (modelName.Contains("GREEN")))
                        {
                            cycleMsec = (1.0 / 30.0) * 1000.0;
                        }
                        if (line.Substring(0, line.IndexOf("=")) == "Model")
                        {
                            TdotModel = line.Substring(line.IndexOf("=") + 1);
                        }
                    }
                    else if (line.IndexOf("ProductName") >= 0)
                    {
                        ProductName = line.Substring(line.IndexOf("=") + 1);
                    }
                }
                sr.Close();
            }


            parent.progressUpdate("INSファイル準備中", 5);
            parent.gridUpdateProgress(scanfile, 5, Color.FromArgb(50, 153, 171), "Checking...");
            System.Windows.Forms.Application.DoEvents();
            System.Threading.Thread.Sleep(100);
            String baseFilename = Path.GetFileNameWithoutExtension(scanfile);
            DateTime scanTimeFromFileName = invalidData;

            try
            {
                // The name is split at "__" or "-", and the second piece must read
                // yyyyMMdd_HHmmss, as in prefix-yyyyMMdd_HHmmss-rest. On failure the grid shows an
                // error, but processing goes on with scanTimeFromFileName left at invalidData.
                scanTimeFromFileName = DateTime.ParseExact(baseFilename.Replace("__", ",").Replace("-", ",").Split(',')[1], "yyyyMMdd_HHmmss", null);
            }
            catch (Exception)
            {
                parent.gridUpdateProgress(scanfile, 100, Color.Red, "Error: Scan File Renamed");
            }

            // The scan file stays open through both passes and the final padding check; each
            // return statement below closes it first.
            FileStream fs = new FileStream(scanfile, FileMode.Open, FileAccess.Read);
            List<scanTimeStamps> scanTimeStamps = new List<scanTimeStamps>();

            parent.progressUpdate("処理準備中", 10);
            parent.gridUpdateProgress(scanfile, 10, Color.FromArgb(50, 153, 171), "Checking...");

            // One 32 KB buffer is reused by every read pass.
            byte[] allData = new byte[32768];


            LogSplitter ls = new LogSplitter();

            dataSCANNER.scanCycleData sendata = null;

            int validSendata_cnt = 0;

            // Chooses the timing branch; it becomes true once enough frames carry absolute UTC.
            bool bScanNewFormat = false;

            do
            {
                // The splitter takes the whole buffer, so bytes a short last read leaves from the
                // chunk before are cleared rather than split into records again.
                Array.Clear(allData, 0, allData.Length);
                if (fs.Read(allData, 0, allData.Length) <= 0)
                {
                    break;
                }
                ls.AddLog(allData);

                byte[] msgData = ls.GetRec();
                while (msgData != null)
                {
                    sendata = parse_msg_triplein_plus_utc(msgData);
                    // A frame counts only when it parsed, carries absolute UTC and has scanNumber
                    // above 100, so the first 100 scans never count. The total is checked after
                    // each chunk, and with 100 or fewer such frames the loop reads on to the end
                    // of the file.
                    if ((sendata != null) && (sendata.isAbsoluteUTC == true) && (sendata.scanNumber > 100))
                    {
                        validSendata_cnt++;
                    }
                    msgData = ls.GetRec();
                }
                if (validSendata_cnt > 100)//100point以上検出したらそのファイルのTDOTはmsec主義と判定
                {
                    bScanNewFormat = true;
                    break;
                }
                else
                {
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            while (true);
            // Both branches restart at byte 0 with a fresh splitter, so nothing buffered during
            // detection carries over.
            fs.Seek(0, SeekOrigin.Begin);

            ls = new LogSplitter();

            kmlexport kmlex;
            // Frame status tallies for the final OK rate, filled by whichever branch runs.
            long count_tailmarked_lines = 0, count_oklines = 0;
            bool isTailMarked = false;

            // Absolute-UTC branch: each frame's own baseUtc and baseLastUtc time its points, and
            // no sync marks are used.
            if (bScanNewFormat)
            {
                sendata = null;
                DateTime firstScanUtc = invalidData;
                DateTime lastScanUtc = invalidData;

                parent.gridUpdate(scanfile, 3, "PPS/GNSS");
                System.Windows.Forms.Application.DoEvents();
                System.Windows.Forms.Application.DoEvents();

                // imubin is rewound before the pass that calls guessByTime.
                imuObj.imubin.rewind();

                parent.progressUpdate("解析中", 15);
                parent.gridUpdateProgress(scanfile, 15, Color.FromArgb(50, 153, 171), "Checking...");

                System.Windows.Forms.Application.DoEvents();

                outfsdiv = new StreamWriter[TIMEDIVNUM];

                if (!Directory.Exists(Path.GetDirectoryName(previewFilename)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(previewFilename));
                }
                // FileMode.Create replaces any earlier preview of the same name.
                outfs = new FileStream(previewFilename, FileMode.Create, FileAccess.Write);
                outbw = new BinaryWriter(outfs);

                if (indexkml)
                {
                    kmlex = new kmlexport(kmlfilename);
                }
                else
                {
                    kmlex = new kmlexport();
                }

                outfsdivlla = new StreamWriter[TIMEDIVNUM];
                outfsdivcus = new StreamWriter[TIMEDIVNUM];

                // Zeroing here drops what the detection pass added. The parse calls of this pass
                // and the per-point checks then add to the counters again.
                validpoints = 0;
                toolowpoints = 0;
                toonoizy = 0;

                pointcount = 0;
                cyclecounter = 0;

                // Three-slot pipeline. Each new record is parsed into nextSendata2 while
                // nextSendata, one record older, is processed, and nowSendata is the frame before
                // that. A null newest parse ends the inner loop, and the outer loop goes on with
                // the next read.
                dataSCANNER.scanCycleData nowSendata = null;
                dataSCANNER.scanCycleData nextSendata = null;
                dataSCANNER.scanCycleData nextSendata2 = null;

                long messageCount = 0;

                System.Windows.Forms.Application.UseWaitCursor = false;

                System.Windows.Forms.Application.DoEvents();

                // Set when the IMU reports end of data; it ends both loops.
                bool scanCopyCompleted = false;
                // Holds the preview's origin and base time, which the first written point sets.
                baseLocationTime outblt = new baseLocationTime();

                do
                {
                    if (scanCopyCompleted)
                    {
                        break;
                    }
                    // AddRead receives the byte count of the read, and a false return ends the
                    // pass.
                    if (!ls.AddRead(allData, fs.Read(allData, 0, allData.Length)))
                    {
                        break;
                    }

                    System.Windows.Forms.Application.DoEvents();
                    byte[] msgData = ls.GetRec();
                    while ((msgData != null) && (scanCopyCompleted != true))
                    {
                        messageCount++;
                        nowSendata = nextSendata;

                        nextSendata = nextSendata2;

                        nextSendata2 = parse_msg_triplein_plus_utc(msgData);

                        // The first frame to reach the processing slot reports its echoes per
                        // point to grid column 5.
                        if ((nextSendata != null) && (nowSendata == null) && (nextSendata.scanNumber > 0))
                        {
                            parent.gridUpdate(scanfile, 5, nextSendata.numOfEchoPerPoint.ToString());
                        }
                        // A failed parse in the processing slot is skipped without counting a
                        // cycle.
                        if (nextSendata == null)
                        {
                            msgData = ls.GetRec();
                            continue;
                        }

                        // Any of these ends the inner loop without processing nextSendata; the
                        // outer loop then reads the next chunk.
                        if ((nextSendata2 == null) || (nextSendata.data.Length == 0) || (nextSendata.isCrcOk == false))
                        {
                            break;
                        }

                        cyclecounter++;

                        // firstScanUtc and lastScanUtc bracket the processed frames for the time
                        // range shown in grid column 1.
                        if (firstScanUtc == invalidData)
                        {
                            firstScanUtc = nextSendata.baseUtc;
                        }
                        lastScanUtc = nextSendata.baseUtc;

                        if (nowSendata != null)
                        {
                            // Gap in scan numbers between consecutive processed frames. Only
                            // differences from 2 to 150 count, so a negative or larger difference
                            // is ignored. Example: scan 104 after scan 100 is one gap of 4, in the
                            // 4–15 bucket.
                            int missingScanCount = (int)(nextSendata.scanNumber - nowSendata.scanNumber);
                            if ((missingScanCount > 1) && (missingScanCount <= 150))
                            {
                                if (missingScanCount <= 3)
                                {
                                    scanMissCount_lt_3++;
                                }
                                else if (missingScanCount <= 15)
                                {
                                    scanMissCount_lt_15++;
                                }
                                else if (missingScanCount <= 30)
                                {
                                    scanMissCount_lt_30++;
                                }
                                else if (missingScanCount <= 60)
                                {
                                    scanMissCount_lt_60++;
                                }
                                else
                                {
                                    scanMissCount_gt_60++;
                                }
                                if (maxMissCount < missingScanCount)
                                {
                                    maxMissCount = missingScanCount;
                                }
                                if (maxMissCount > 1)
                                {
                                    maxMissSec = (maxMissCount - 1) * cycleMsec;
                                    maxMissSec = maxMissSec / 1000.0;
                                }
                            }
                        }

                        // Point times are interpolated from baseUtc to baseLastUtc and moved back
                        // by the IMU's GPS-to-UTC offset in seconds, and every echo of a point
                        // shares its time. Example: with 500 points and baseLastUtc 33 ms after
                        // baseUtc, point 250 gets 250 × 33 / 499 ≈ 16.53 ms. pointseqNum walks
                        // data in the order the parser filled it.
                        int pointseqNum = 0;
                        for (int pointIndex = 0; pointIndex < nextSendata.NumOfPoints; pointIndex++)
                        {
                            for (int echoIndex = 0; echoIndex < nextSendata.numOfEchoPerPoint; echoIndex++)
                            {
                                DateTime pointTime = nextSendata.baseUtc.AddSeconds(-1 * imuObj.imubin.GPStimeUTCOffset).AddMilliseconds(pointIndex * (nextSendata.baseLastUtc - nextSendata.baseUtc).TotalMilliseconds / (nextSendata.NumOfPoints - 1));
                                nextSendata.data[pointseqNum].utc = pointTime;
                                pointseqNum++;
                            }
                        }

                        // onescan takes the frame's first written point and onescanNext its last
                        // one; kmlex.addline joins them, with null for an end that was not found.
                        kmlexport.onescan onescan = null;
                        kmlexport.onescan onescanNext = null;

                        // Status bit 0x00020000 counts the frame as tail-marked and switches the
                        // final OK column to OFF. Failing that, bit 0x04000000 counts it as OK. A
                        // frame with neither bit counts as tail-marked without setting the flag.
                        if ((nextSendata.systemStatus & 0x00020000) > 0)
                        {
                            count_tailmarked_lines++;
                            isTailMarked = true;
                        }
                        else if ((nextSendata.systemStatus & 0x04000000) > 0)
                        {
                            count_oklines++;
                        }
                        else
                        {
                            count_tailmarked_lines++;
                        }
                        for (int pointIndex = 0; pointIndex < nextSendata.data.Length; pointIndex++)
                        {
                            dataSCANNER.scan1data seqdata = nextSendata.data[pointIndex];
                            // A null slot or the form's stop flag ends this frame's point loop;
                            // the stop flag also ends the outer loop at its next test.
                            if ((seqdata == null) || (parent.processStopFlag == true))
                            {
                                break;
                            }
                            pointcount++;
                            // Progress is reported only for frames whose scanNumber is a multiple
                            // of 300, as 15 + 80 × the fraction of the file read, and only when
                            // that value is a multiple of 5. Halfway through gives 55 and is
                            // shown, while 56 is not.
                            if (((nextSendata.scanNumber % 300) == 0))
                            {
                                int datamakingRate = (int)(15 + (double)fs.Position / fs.Length * 80);
                                if ((datamakingRate % 5) == 0)
                                {
                                    parent.gridUpdateProgress(scanfile, datamakingRate, Color.FromArgb(50, 153, 171), "Checking...");
                                }
                            }
                            DateTime pointtimestamp = seqdata.utc;
                            // A positive ScannerToImuDelay moves the lookup time back by its value
                            // divided by 1000, in milliseconds, so 5000 moves it 5 ms. The shifted
                            // time is also the one written to the preview base, the KML and the
                            // LAS.
                            if (ScannerToImuDelay > 0)
                            {
                                pointtimestamp = pointtimestamp.AddMilliseconds(-1.0 * (ScannerToImuDelay / 1000.0));
                            }

                            // A null result has no pose for this time and skips the point, while
                            // an isEOF record ends the whole pass.
                            dataIMU.imu1data imudata = imuObj.guessByTime(pointtimestamp);
                            if (imudata != null)
                            {
                                if (imudata.isEOF == true)
                                {
                                    scanCopyCompleted = true;
                                    break;
                                }

                                // Latitude −90 with longitude 0 is treated as an IMU without a
                                // fix. The point is skipped, and a line is written only in debug
                                // mode.
                                if ((imudata.lat == -90d) && (imudata.lon == 0d))
                                {
                                    if (IlsLiderProcessingMainForm.debugmode == true) outfsdiv[0]?.WriteLine(messageCount.ToString() + "," + seqdata.step.ToString() + ",0,0,0,ERROR: IMU NOT FIXED");
                                }
                                else if (((imudata.lat != 0d) || (imudata.lon != 0d)) && (seqdata.lengthInMm >= 1000))
                                {
                                    // Points reach this test only with a nonzero latitude or
                                    // longitude and lengthInMm of at least 1000, that is a raw
                                    // range of 10000 or more. The sentinels pass that filter
                                    // because the parser keeps raw / 10 in lengthInMm, and
                                    // multiplying back by 10 picks them out.
                                    if (seqdata.lengthInMm * 10 == 0x7fffffff)
                                    {
                                        if (IlsLiderProcessingMainForm.debugmode == true) outfsdiv[0]?.WriteLine(messageCount.ToString() + "," + seqdata.step.ToString() + ",0,0,0,ERROR: TOO NOISY");

                                        toonoizy++;
                                    }
                                    else if (seqdata.lengthInMm * 10 == 0x80000000)
                                    {
                                        if (IlsLiderProcessingMainForm.debugmode == true)
                                        {
                                            outfsdiv[0]?.WriteLine(messageCount.ToString() + "," + seqdata.step.ToString() + ",0,0,0,ERROR: TOO LOW");
                                        }
                                        toolowpoints++;
                                    }
                                    else
                                    {
                                        // Roll sign: with isVBR180 and either isPP or isOEM7, roll
                                        // keeps its sign and imuCalFast4 gets n180 = −1. Every
                                        // other case passes n180 = 1 and negates roll. Heading is
                                        // always negated.
                                        validpoints++;
                                        int n180 = 1;
                                        double n180R = 1;
                                        if (imuObj.isVBR180)
                                        {
                                            if (imuObj.isPP || imuObj.isOEM7)
                                            {
                                                n180 = -1;
                                            }
                                            else
                                            {
                                                n180R = -1;
                                            }
                                        }
                                        else
                                        {
                                            n180R = -1;
                                        }
                                        // Mount offsets are added in degrees before the conversion
                                        // to radians. imuCalFast4's result is added to the IMU
                                        // position scaled by 1000, and every output divides by
                                        // 1000 again, so imup holds positions at 1000 times the
                                        // getXY scale.
                                        qxyz imup = imuObj.imuCalFast4(seqdata.angleRad, seqdata.lengthInMm, n180, (n180R) * (imudata.roll + ImuToScannerMountOffset_R) * (Math.PI / 180.0),
                                            (imudata.pitch + ImuToScannerMountOffset_P) * (Math.PI / 180.0), -1.0 * (imudata.heading + ImuToScannerMountOffset_H) * (Math.PI / 180.0),
                                            ScannerAngleOffset * (Math.PI / 180.0), ScannerRadiusOffset * (Math.PI / 180.0));

                                        double[] poss;

                                        poss = slm.getXY(imudata.lat, imudata.lon);
                                        imup.x += poss[0] * 1000.0;
                                        imup.y += poss[1] * 1000.0;
                                        imup.z += imudata.altElla * 1000.0;


                                        // Heading is wrapped once into 0–360 for colouring only,
                                        // so 370 becomes 10 and −20 becomes 340. A value more than
                                        // one turn out of range stays outside, and ColorScaleBCGYR
                                        // then returns white.
                                        double heading = imudata.heading;

                                        if (heading > 360)
                                        {
                                            heading -= 360.0;
                                        }
                                        if (heading < 0)
                                        {
                                            heading += 360.0;
                                        }


                                        System.Drawing.Color headingColor = ColorScaleBCGYR(heading / 360.0);
                                        int colorR = headingColor.R;
                                        int colorG = headingColor.G;
                                        int colorB = headingColor.B;

                                        // LAS intensity here is the parser's intensity truncated
                                        // to an int; the sync-mark branch adds 20.
                                        int prevIntensity = (int)seqdata.intensity;

                                        if (indexkml == true)
                                        {
                                            if (onescan == null)
                                            {
                                                double[] xy = slm.getLatLon(imup.x / 1000.0, imup.y / 1000.0);
                                                onescan = new kmlexport.onescan(xy[0], xy[1], imup.z / 1000.0, pointtimestamp, true);
                                            }
                                            else
                                            {
                                                double[] xy2 = slm.getLatLon(imup.x / 1000.0, imup.y / 1000.0);
                                                onescanNext = new kmlexport.onescan(xy2[0], xy2[1], imup.z / 1000.0, pointtimestamp, true);
                                            }
                                        }

                                        // The first written point sets the preview header: base X,
                                        // Y and Z as three doubles (24 bytes), then year, month,
                                        // day, hour, minute and second as six Int16 values (12
                                        // bytes). Every point from this one on is then written as
                                        // its X, Y and Z differences from that base.
                                        if (outblt.isInit == false)
                                        {
                                            outblt.setInitLocation(imup.x / 1000.0, imup.y / 1000.0, imup.z / 1000.0, pointtimestamp);

                                            double outbase_x = outblt.baseX;
                                            double outbase_y = outblt.baseY;
                                            double outbase_z = outblt.baseZ;

                                            outbw.Write(System.BitConverter.GetBytes(outbase_x));
                                            outbw.Write(System.BitConverter.GetBytes(outbase_y));
                                            outbw.Write(System.BitConverter.GetBytes(outbase_z));

                                            short outGpstime_YEAR = (short)outblt.baseGpstime.Year;
                                            short outGpstime_MONTH = (short)outblt.baseGpstime.Month;
                                            short outGpstime_DAY = (short)outblt.baseGpstime.Day;
                                            short outGpstime_HOUR = (short)outblt.baseGpstime.Hour;
                                            short outGpstime_MINUTE = (short)outblt.baseGpstime.Minute;
                                            short outGpstime_SECOND = (short)outblt.baseGpstime.Second;

                                            outbw.Write(System.BitConverter.GetBytes(outGpstime_YEAR));
                                            outbw.Write(System.BitConverter.GetBytes(outGpstime_MONTH));
                                            outbw.Write(System.BitConverter.GetBytes(outGpstime_DAY));
                                            outbw.Write(System.BitConverter.GetBytes(outGpstime_HOUR));
                                            outbw.Write(System.BitConverter.GetBytes(outGpstime_MINUTE));
                                            outbw.Write(System.BitConverter.GetBytes(outGpstime_SECOND));
                                        }

                                        double outDiffDt = Math.Floor(outblt.getDiff_DT(pointtimestamp));

                                        outbw.Write(System.BitConverter.GetBytes(outblt.getDiff_X(imup.x / 1000.0)));
                                        outbw.Write(System.BitConverter.GetBytes(outblt.getDiff_Y(imup.y / 1000.0)));
                                        outbw.Write(System.BitConverter.GetBytes(outblt.getDiff_Z(imup.z / 1000.0)));

                                        pointIdx++;

                                        if (laEx != null)
                                        {
                                            double angl = 0.0;

                                            // Every LAS point is given a scan angle of −45°,
                                            // passed in radians.
                                            angl = (-45.0 - 0.0 * seqdata.step) * (Math.PI / 180.0);

                                            laEx.outputOnePoint(imup.x / 1000.0, imup.y / 1000.0, imup.z / 1000.0, prevIntensity, colorR, colorG, colorB, angl, seqdata.layer, seqdata.echo, seqdata.echoesOnBeam, pointtimestamp);
                                        }

                                        pointsProcessed++;

                                    }
                                }
                            }

                        }
                        if (indexkml == true)
                        {
                            // One KML segment per frame, added even when none of the frame's
                            // points was written.
                            kmlex.addline(onescan, onescanNext);
                        }

                        // After isEOF no further record is fetched, and the inner loop ends on its
                        // own condition.
                        if (scanCopyCompleted == false)
                        {
                            msgData = ls.GetRec();
                        }
                    } //msgdata != null
                }
                while (parent.processStopFlag == false);

                // Grid column 2 gets the processed frame count and column 1 the UTC range of the
                // processed frames.
                parent.gridUpdate(scanfile, 2, cyclecounter.ToString());
                parent.gridUpdate(scanfile, 1, firstScanUtc.ToString("HH:mm:ss") + " - " + lastScanUtc.ToString("HH:mm:ss"));
            }
            else
            {
                // Sync-mark branch: frame times come from the sync marks recorded by the IMU. A
                // first pass collects each frame's scan number and scanner timestamp. Frames and
                // marks are then laid on a common cycle grid, the scanner clock is scaled against
                // the marks, and a second pass gives every point a time taken from its matching
                // mark.
                sendata = null;

                while (true)
                {
                    if (!ls.AddRead(allData, fs.Read(allData, 0, allData.Length)))
                    {
                        break;
                    }

                    byte[] msgData = ls.GetRec();
                    while (msgData != null)
                    {
                        sendata = parse_msg_triplein_plus_utc(msgData);
                        if (sendata != null)
                        {
                            if ((sendata.scanNumber > 0))
                            {
                                // Every parsed frame is kept with its scanNumber and raw
                                // timestamp, in file order.
                                scanTimeStamps.Add(new scanTimeStamps(sendata.scanNumber, sendata.timeStamp));
                            }
                        }
                        msgData = ls.GetRec();
                    }
                }
                fs.Seek(0, SeekOrigin.Begin);
                ls = new LogSplitter();

                Thread.Sleep(100);
                if (scanTimeStamps.Count > 1)
                {
                    // Leading entries are dropped while the scan number falls, so the list starts
                    // at a rising sequence; one entry left ends the loop.
                    while (scanTimeStamps.Count > 1 && scanTimeStamps[0].scanNumber > scanTimeStamps[1].scanNumber)
                    {
                        scanTimeStamps.RemoveAt(0);
                    }
                }

                // With no parsed frame the run stops with −1 after closing the scan file and the
                // LAS writer.
                if (scanTimeStamps.Count == 0)
                {
                    System.Windows.Forms.Application.UseWaitCursor = false;
                    System.Windows.Forms.Application.DoEvents();
                    parent.gridUpdateProgress(scanfile, 100, Color.Red, "Error: Scan File Empty");
                    fs.Close();
                    if (laEx != null)
                    {
                        laEx.close();
                        laEx = null;
                    }
                    return (-1);
                }

                bool ansFound = false;

                // initStartMark2Pos stays 0 throughout, so the index sums below add nothing.
                int initStartMark2Pos = 0;
                int initEndMark2Pos = 0;
                int mark2NumCur = 0;

                // Without any sync marks there is nothing to align the frames to.
                if (imuObj.mark2s.Count == 0)
                {
                    System.Windows.Forms.Application.UseWaitCursor = false;
                    System.Windows.Forms.Application.DoEvents();
                    parent.gridUpdateProgress(scanfile, 100, Color.Red, "Error: No Sync Signal in INS");
                    fs.Close();
                    if (laEx != null)
                    {
                        laEx.close();
                        laEx = null;
                    }
                    return (-1);
                }
                // Start mark: mark 0 when the file-name time is earlier than every mark, otherwise
                // the later mark of the first pair that strictly brackets that time. A time equal
                // to a mark, or later than the last mark, finds no pair and ends in Signal Sync
                // Failed.
                if (scanTimeFromFileName < imuObj.mark2s[0])
                {
                    utcOf1stData = imuObj.mark2s[initStartMark2Pos];
                    ansFound = true;
                    initEndMark2Pos = 0;
                    mark2NumCur = 0;
                }
                else
                {
                    for (int markIdx = 1; markIdx < imuObj.mark2s.Count - initStartMark2Pos; markIdx++)
                    {
                        if ((imuObj.mark2s[markIdx - 1] < scanTimeFromFileName) && (imuObj.mark2s[markIdx] > scanTimeFromFileName))
                        {
                            utcOf1stData = imuObj.mark2s[markIdx + initStartMark2Pos];
                            ansFound = true;
                            initEndMark2Pos = markIdx + initStartMark2Pos;
                            mark2NumCur = markIdx;
                            break;
                        }
                    }
                }


                if (ansFound)
                {
                    // The search looks backward from up to 1000 marks ahead, or the last mark if
                    // fewer follow, for the latest gap of 5 to 30 seconds. The mark just after that
                    // gap is taken as the start of scanning.
                    for (int searchWindowSize = Math.Min(1000, imuObj.mark2s.Count - 1 - mark2NumCur); searchWindowSize > 0; searchWindowSize--)
                    {
                        TimeSpan markInterval;

                        // The gap search below runs only after a mark has been found, so when no
                        // gap of 5 to 30 s exists the start stays where the first search put it.
                        // Example: a single 8 s gap ending 40 marks ahead moves the start to
                        // mark2NumCur + 40.
                        markInterval = (imuObj.mark2s[mark2NumCur + searchWindowSize] - imuObj.mark2s[mark2NumCur + searchWindowSize - 1]);
                        if (markInterval.TotalSeconds > 5)
                        {
                            markInterval = (imuObj.mark2s[mark2NumCur + searchWindowSize] - imuObj.mark2s[mark2NumCur + searchWindowSize - 1]);
                            if (markInterval.TotalSeconds < 30)
                            {
                                utcOf1stData = imuObj.mark2s[mark2NumCur + searchWindowSize];
                                ansFound = true;
                                initEndMark2Pos = mark2NumCur + searchWindowSize;
                                mark2NumCur += searchWindowSize;
                                break;
                            }
                        }
                    }
                }

                // Reached only when the bracketing search found nothing; this exit also closes the
                // scan file and the LAS writer.
                if (ansFound == false)
                {
                    System.Windows.Forms.Application.UseWaitCursor = false;
                    System.Windows.Forms.Application.DoEvents();

                    parent.gridUpdateProgress(scanfile, 100, Color.Red, "Error: Signal Sync Failed");
                    fs.Close();
                    if (laEx != null)
                    {
                        laEx.close();
                        laEx = null;
                    }
                    return (-1);

                }
                System.Windows.Forms.Application.DoEvents();

                // With more than 1000 marks beyond the start, the start moves to the mark ending
                // the latest gap over 1 s found from 500 marks past the start downward, which can
                // lie before the start. Example: start 200 and a 2 s gap ending at mark 650, with
                // no later such gap up to mark 700, moves it to 650. utcOf1stData keeps its
                // earlier value.
                if (imuObj.mark2s.Count > initEndMark2Pos + 1000)
                {
                    for (int markIdx = 500 + initEndMark2Pos; markIdx > 0; markIdx--)
                    {
                        TimeSpan markInterval;

                        markInterval = (imuObj.mark2s[markIdx] - imuObj.mark2s[markIdx - 1]);
                        if (markInterval.TotalMilliseconds > 1000)
                        {
                            initEndMark2Pos = markIdx + initStartMark2Pos;
                            mark2NumCur = markIdx + initStartMark2Pos;
                            break;
                        }
                    }
                }

                // markN and scanN are sparse timelines indexed by cycle number from the start.
                // Slot k holds the mark, or the frame, expected k cycles after slot 0, and
                // invalidData or null marks a cycle with none. Each is sized at twice its source
                // count to leave room for gaps.
                List<DateTime> markN = new List<DateTime>();
                for (int clear = 0; clear < imuObj.mark2s.Count * 2; clear++)
                {
                    markN.Add(invalidData);
                }
                List<scanTimeStamps> scanN = new List<scanTimeStamps>();
                for (int clear = 0; clear < scanTimeStamps.Count * 2; clear++)
                {
                    scanN.Add(null);
                }


                int mark2Idx = mark2NumCur;
                int markNIdx = 0;
                int scanNum = 0;
                markN[0] = imuObj.mark2s[mark2Idx];
                int scanFirstIndex = 0;
                // With more than 1000 frames, the latest restart within the first 1000 entries
                // becomes the first frame, where a restart is an entry numbered above 1 followed
                // by one numbered 1. Example: numbers 1 to 37 followed by 1, 2 and so on start at
                // the second 1.
                if (scanTimeStamps.Count > 1000)
                {
                    for (int search = 999; search >= 0; search--)
                    {
                        if (scanTimeStamps[search + 1].scanNumber == 1)
                        {
                            if (scanTimeStamps[search].scanNumber > 1)
                            {
                                scanFirstIndex = search + 1;
                                break;
                            }
                        }
                    }
                }
                scanN[0] = scanTimeStamps[scanFirstIndex];

                // Each frame advances the cycle index by its gap, measured both by timestamp,
                // rounded to whole cycles, and by scanNumber. When the two differ the scanNumber
                // gap wins, except that a time gap above 1 overrides a number gap of exactly 1,
                // and a gap of 0 counts as 1. Examples at 50 ms: Δt 150 with Δn 3 gives 3, Δt 100
                // with Δn 1 gives 2, and Δt 50 with Δn 5 gives 5.
                for (int stampIdx = 1; scanFirstIndex + stampIdx < scanTimeStamps.Count; stampIdx++)
                {
                    int missingScanCountByTime = (int)Math.Floor((double)(scanTimeStamps[stampIdx + scanFirstIndex].timestamp - scanTimeStamps[stampIdx + scanFirstIndex - 1].timestamp) / cycleMsec + 0.5);
                    int missingScanCount = (int)(scanTimeStamps[stampIdx + scanFirstIndex].scanNumber - scanTimeStamps[stampIdx + scanFirstIndex - 1].scanNumber);
                    
                    if (missingScanCountByTime != missingScanCount)
                    {
                        if (!((missingScanCount == 1) && (missingScanCountByTime > 1)))
                        {
                            missingScanCountByTime = missingScanCount;
                        }
                    }
                    if (missingScanCountByTime == 0)
                    {
                        missingScanCountByTime = 1;
                    }
                    // Gaps over one cycle go into the same miss histogram as in the absolute-UTC
                    // branch, here without its 150-cycle cap.
                    if (missingScanCountByTime > 1)
                    {
                        if (missingScanCountByTime <= 3)
                        {
                            scanMissCount_lt_3++;
                        }
                        else if (missingScanCountByTime <= 15)
                        {
                            scanMissCount_lt_15++;
                        }
                        else if (missingScanCountByTime <= 30)
                        {
                            scanMissCount_lt_30++;
                        }
                        else if (missingScanCountByTime <= 60)
                        {
                            scanMissCount_lt_60++;
                        }
                        else
                        {
                            scanMissCount_gt_60++;
                        }
                        if (maxMissCount < missingScanCountByTime)
                        {
                            maxMissCount = missingScanCountByTime;
                        }
                        if (maxMissCount > 1)
                        {
                            maxMissSec = (maxMissCount - 1) * cycleMsec;
                            maxMissSec = maxMissSec / 1000.0;
                        }
                    }
                    scanNum += missingScanCountByTime;
                    scanN[scanNum] = scanTimeStamps[stampIdx + scanFirstIndex];
                }


                // Marks go onto the same cycle grid, starting at the chosen start mark. An
                // interval shorter than cycleMsec − 5 is held in prevBegin and added to the next
                // one, so two short intervals that together make one cycle count as one. Each
                // other interval advances markNIdx by its rounded cycle count; at 50 ms, 20 then
                // 30 ms gives one cycle and 100 ms gives two. Placement stops once the mark index
                // passes the last frame's index.
                double prevBegin = 0.0;
                for (int markstemp = 1; mark2Idx + markstemp < imuObj.mark2s.Count; markstemp++)
                {
                    TimeSpan markInterval;

                    markInterval = (imuObj.mark2s[mark2Idx + markstemp] - imuObj.mark2s[mark2Idx + markstemp - 1]);
                    double curDelta = markInterval.TotalMilliseconds;

                    if ((curDelta < cycleMsec - 5.0) && (prevBegin == 0))
                    {
                        prevBegin = curDelta;
                    }
                    else
                    {
                        int missingMarkCount = (int)Math.Floor(((curDelta + prevBegin) / cycleMsec) + 0.5);
                        prevBegin = 0.0;
                        markNIdx += missingMarkCount;
                        markN[markNIdx] = imuObj.mark2s[mark2Idx + markstemp];
                        if (markNIdx > scanNum)
                        {
                            break;
                        }
                    }
                }

                // The timing dumps go to the Tmp folder; each has a header line and then one
                // tab-separated row per entry, with times as milliseconds of the day.
                if (!Directory.Exists(Path.GetDirectoryName(timeAnalysysFilename1)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(timeAnalysysFilename1));
                }
                StreamWriter swxy1 = new StreamWriter(timeAnalysysFilename1);
                StreamWriter swxy2 = new StreamWriter(timeAnalysysFilename2);
                StreamWriter swxy3 = new StreamWriter(timeAnalysysFilename3);
                StreamWriter swxy4 = new StreamWriter(timeAnalysysFilename4);

                swxy1.WriteLine("imuObj.mark2s");

                for (int i = 0; i < imuObj.mark2s.Count; i++)
                {
                    swxy1.WriteLine(i.ToString() + "\t" + imuObj.mark2s[i].TimeOfDay.TotalMilliseconds);
                }
                swxy1.Close();
                swxy2.WriteLine("markN");
                for (int i = 0; i < markN.Count; i++)
                {
                    swxy2.WriteLine(i.ToString() + "\t" + markN[i].TimeOfDay.TotalMilliseconds);
                }
                swxy2.Close();
                swxy3.WriteLine("scanTPs");
                for (int i = 0; i < scanTimeStamps.Count; i++)
                {
                    swxy3.WriteLine(i.ToString() + "\t" + scanTimeStamps[i].timestamp + "\t" + scanTimeStamps[i].scanNumber);
                }
                swxy3.Close();
                swxy4.WriteLine("scanN");
                for (int i = 0; i < scanN.Count; i++)
                {
                    if (scanN[i] == null)
                    {
                        swxy4.WriteLine(i.ToString() + "\t");
                    }
                    else
                    {
                        swxy4.WriteLine(i.ToString() + "\t" + scanN[i].timestamp);
                    }
                }
                swxy4.Close();

                // Counts the filled slots on each grid, for grid columns 2 and 3 and the mismatch
                // check.
                int scancountByTimestamp = 0;
                int scancountByMark = 0;
                for (int i = 0; i < markN.Count; i++)
                {
                    if (markN[i] != invalidData)
                    {
                        scancountByMark++;
                    }
                }
                for (int i = 0; i < scanN.Count; i++)
                {
                    if (scanN[i] != null)
                    {
                        scancountByTimestamp++;
                    }
                }

                parent.gridUpdate(scanfile, 2, scancountByTimestamp.ToString());
                parent.gridUpdate(scanfile, 3, scancountByMark.ToString());

                parent.gridUpdate(scanfile, 1, markN[0].ToString("HH:mm:ss") + " - " + markN[scancountByTimestamp - 1].ToString("HH:mm:ss"));
                // A warning appears when the two counts differ by more than 10% of the smaller
                // one. 1000 and 1150 give 85 and warn, while 1000 and 1080 give 92 and do not.
                double timecountMin = Math.Min(scancountByMark, scancountByTimestamp);
                double timecountdiff = Math.Abs(scancountByMark - scancountByTimestamp);
                if (((1 - (timecountdiff / timecountMin)) * 100) < 90)
                {
                    parent.gridUpdateProgress(scanfile, 100, Color.Yellow, "Warinig: Cycle Count Mismatch");

                }

                System.Windows.Forms.Application.DoEvents();

                // The first placed mark must fall strictly between the file-name time and 25 s
                // after it; otherwise an error is shown but processing continues.
                if (!((scanTimeFromFileName < markN[0]) && (markN[0] < scanTimeFromFileName.AddSeconds(25))))
                {
                    parent.gridUpdateProgress(scanfile, 100, Color.Red, "Error: Scan time is not covered");
                }
                // The scanner's own elapsed time, added to the file-name time, must end before the
                // last mark placed in markN.
                if (!((scanTimeFromFileName.AddMilliseconds(scanTimeStamps[scanTimeStamps.Count - 1].timestamp - scanTimeStamps[0].timestamp) < markN[markNIdx])))
                {
                    parent.gridUpdateProgress(scanfile, 100, Color.Red, "Error: Scan time is not covered");
                }

                System.Windows.Forms.Application.DoEvents();

                // Ratio of scanner-clock to mark-clock elapsed time, taken from the highest cycle
                // slot up to scanNum that holds both a frame and a mark. Example: 60,030 scanner
                // ms against 60,000 mark ms gives 1.0005, and dividing scanner intervals by it
                // converts them to mark time. Without such a slot it stays 1.0.
                double scanstampCorrectionRate = 1.0;

                for (int i = scanNum; i > 0; i--)
                {
                    if ((scanN[i] != null) && (markN[i] != invalidData))
                    {
                        scanstampCorrectionRate = (long)(scanN[i].timestamp - scanN[0].timestamp) / (markN[i] - markN[0]).TotalMilliseconds;
                        break;
                    }
                }

                imuObj.imubin.rewind();

                parent.progressUpdate("解析中", 15);
                parent.gridUpdateProgress(scanfile, 15, Color.FromArgb(50, 153, 171), "Checking...");

                System.Windows.Forms.Application.DoEvents();

                outfsdiv = new StreamWriter[TIMEDIVNUM];

                if (!Directory.Exists(Path.GetDirectoryName(previewFilename)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(previewFilename));
                }
                // The preview, KML and writer arrays are set up exactly as in the absolute-UTC
                // branch.
                outfs = new FileStream(previewFilename, FileMode.Create, FileAccess.Write);
                outbw = new BinaryWriter(outfs);

                if (indexkml)
                {
                    kmlex = new kmlexport(kmlfilename);
                }
                else
                {
                    kmlex = new kmlexport();
                }



                outfsdivlla = new StreamWriter[TIMEDIVNUM];
                outfsdivcus = new StreamWriter[TIMEDIVNUM];

                // As in the other branch, zeroing drops the counts added while the frame stamps
                // were gathered.
                validpoints = 0;
                toolowpoints = 0;
                toonoizy = 0;

                pointcount = 0;
                cyclecounter = 0;

                dataSCANNER.scanCycleData nowSendata = null;
                dataSCANNER.scanCycleData nextSendata = null;
                dataSCANNER.scanCycleData nextSendata2 = null;

                // The first started frame increments mark2NumCur at once, so stepping back one
                // here lands that frame on the chosen start mark.
                mark2NumCur--;

                bool scanStarted = false;
                long messageCount = 0;

                System.Windows.Forms.Application.UseWaitCursor = false;

                System.Windows.Forms.Application.DoEvents();

                bool scanCopyCompleted = false;
                baseLocationTime outblt = new baseLocationTime();


                do
                {
                    if (scanCopyCompleted)
                    {
                        break;
                    }
                    if (!ls.AddRead(allData, fs.Read(allData, 0, allData.Length)))
                    {
                        break;
                    }

                    System.Windows.Forms.Application.DoEvents();
                    byte[] msgData = ls.GetRec();
                    while ((msgData != null) && (scanCopyCompleted != true))
                    {
                        messageCount++;
                        nowSendata = nextSendata;

                        nextSendata = nextSendata2;

                        nextSendata2 = parse_msg_triplein_plus_utc(msgData);

                        if ((nextSendata != null) && (nowSendata == null) && (nextSendata.scanNumber > 0))
                        {
                            scanStarted = true;
                            parent.gridUpdate(scanfile, 5, nextSendata.numOfEchoPerPoint.ToString());
                        }
                        if (nextSendata == null)
                        {
                            msgData = ls.GetRec();
                            continue;
                        }

                        // Stops when the mark cursor has run past the last mark.
                        if (mark2NumCur >= imuObj.mark2s.Count)
                        {
                            break;
                        }
                        // The mark cursor follows the frames. The scanner gap is counted in cycles
                        // from timestamps and replaced by the scanNumber gap when they differ.
                        // When the scanner gap and the current mark interval are both one cycle,
                        // the cursor moves one mark. When only the mark interval is one cycle, it
                        // moves curFrames − 1 marks, and otherwise it stays. Example at 50 ms: a
                        // jump of 3 scan numbers with a 50 ms mark interval moves it 2.
                        if (scanStarted)
                        {
                            // The first started frame, or a cursor sitting at initEndMark2Pos,
                            // always moves on by one.
                            if ((nowSendata == null) || (mark2NumCur == initEndMark2Pos))
                            {
                                mark2NumCur++;
                            }
                            else
                            {
                                int curFrames = (int)Math.Floor(((nextSendata.timeStamp - nowSendata.timeStamp)) / (cycleMsec) + 0.5);

                                int framesByScanNumber = (int)(nextSendata.scanNumber - nowSendata.scanNumber);
                                if (curFrames != framesByScanNumber)
                                {
                                    curFrames = framesByScanNumber;
                                }

                                TimeSpan markInterval;

                                markInterval = (imuObj.mark2s[mark2NumCur] - imuObj.mark2s[mark2NumCur - 1]);
                                int imuframes = (int)Math.Floor((markInterval.TotalMilliseconds) / (cycleMsec) + 0.5);

                                if ((curFrames == 1) && (imuframes == 1))
                                {
                                    mark2NumCur++;
                                }
                                else
                                {
                                    if (imuframes == 1)
                                    {
                                        for (int ciloop = 0; ciloop < curFrames - 1; ciloop++)
                                        {
                                            mark2NumCur++;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            msgData = ls.GetRec();
                            continue;
                        }

                        // A missing following frame, an empty body or a bad checksum ends the
                        // inner loop here, as in the other branch.
                        if ((nextSendata == null) || (nextSendata2 == null) ||
                             (nextSendata.data.Length == 0) || (nextSendata.isCrcOk == false))
                        {
                            break;
                        }

                        cyclecounter++;

                        // numOfSec is the scanner-ms distance to the following frame, converted to
                        // mark time by scanstampCorrectionRate. divTime divides that by its whole
                        // number of cycles and then by 2000.25, or by 1999.25 when scanDirection
                        // is 45069, to give the per-point time step. Example: 50 ms at a 50 ms
                        // cycle and rate 1 gives 50 / 2000.25 ≈ 0.025 ms. A nonzero distance under
                        // half a cycle rounds to 0 cycles, so divTime becomes infinite and the
                        // point loop leaves utc unset.
                        double numOfSec = (nextSendata2.timeStamp - nextSendata.timeStamp);
                        double divTimesec = numOfSec / scanstampCorrectionRate;

                        double divTime = (divTimesec / Math.Floor((divTimesec / (cycleMsec)) + 0.5)) / 2000.25;
                        if (nextSendata.scanDirection == 45069)
                        {
                            divTime = (divTimesec / Math.Floor((divTimesec / (cycleMsec)) + 0.5)) / 1999.25;
                        }

                        double fixAngle = 0;

                        if (mark2NumCur >= imuObj.mark2s.Count)
                        {
                            break;
                        }
                        // The default reference is the mark under the cursor.
                        DateTime refTimestamp = imuObj.mark2s[mark2NumCur];

                        // Reference search on the scanN slot holding this frame's scanNumber. If
                        // that slot has a mark, the mark is the reference, and when the next slot
                        // also has one, the real mark interval replaces the scanner-based divTime.
                        // If not, the nearest earlier slot with both a frame and a mark is used,
                        // plus the scanner time since that frame converted to mark time. Without a
                        // matching slot the cursor mark stays the reference.
                        double offsetFromMark = 0;
                        for (int i = 0; i < scanN.Count; i++)
                        {
                            if (((scanN[i] != null) && (scanN[i].scanNumber == nextSendata.scanNumber)))
                            {
                                if (markN[i] != invalidData)
                                {
                                    refTimestamp = markN[i];
                                    if ((i < markN.Count - 1) && (markN[i + 1] != invalidData))
                                    {
                                        TimeSpan markInterval;

                                        markInterval = (markN[i + 1] - markN[i]);

                                        divTimesec = markInterval.TotalMilliseconds;

                                        divTime = (divTimesec / Math.Floor((divTimesec / (cycleMsec)) + 0.5)) / 2000.25;
                                        if (nextSendata.scanDirection == 45069)
                                        {
                                            divTime = (divTimesec / Math.Floor((divTimesec / (cycleMsec)) + 0.5)) / 1999.25;
                                        }
                                    }
                                    break;
                                }
                                else
                                {
                                    for (int backsearch = i; backsearch >= 0; backsearch--)
                                    {
                                        if ((scanN[backsearch] != null) && (markN[backsearch] != invalidData))
                                        {
                                            refTimestamp = markN[backsearch];
                                            offsetFromMark = (nextSendata.timeStamp - scanN[backsearch].timestamp) / scanstampCorrectionRate;

                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                        }

                        double angle = fixAngle;
                        int pointseqNum = 0;

                        // Point time = reference + offset + pointIndex × divTime /
                        // scanstampCorrectionRate milliseconds, and the echoes of a point share
                        // it. Example: divTime 0.025 ms at rate 1 puts point 400 10 ms after the
                        // reference.
                        for (int pointIndex = 0; pointIndex < nextSendata.NumOfPoints; pointIndex++)
                        {
                            for (int echoIndex = 0; echoIndex < nextSendata.numOfEchoPerPoint; echoIndex++)
                            {
                                if (double.IsInfinity(divTime) == false)
                                {

                                    nextSendata.data[pointseqNum].utc = refTimestamp.AddMilliseconds(offsetFromMark).AddMilliseconds((pointIndex * divTime + angle) / scanstampCorrectionRate);
                                }
                                pointseqNum++;
                            }
                        }

                        kmlexport.onescan onescan = null;
                        kmlexport.onescan onescanNext = null;

                        if ((nextSendata.systemStatus & 0x00020000) > 0)
                        {
                            count_tailmarked_lines++;
                            isTailMarked = true;
                        }
                        else if ((nextSendata.systemStatus & 0x04000000) > 0)
                        {
                            count_oklines++;
                        }
                        else
                        {
                            count_tailmarked_lines++;
                        }
                        // Per-point georeferencing and output work as in the absolute-UTC branch;
                        // only the LAS intensity differs.
                        for (int pointIndex = 0; pointIndex < nextSendata.data.Length; pointIndex++)
                        {
                            dataSCANNER.scan1data seqdata = nextSendata.data[pointIndex];
                            if ((seqdata == null) || (parent.processStopFlag == true))
                            {
                                break;
                            }
                            pointcount++;
                            if (((nextSendata.scanNumber % 300) == 0))
                            {
                                int datamakingRate = (int)(15 + (double)fs.Position / fs.Length * 80);
                                if ((datamakingRate % 5) == 0)
                                {
                                    parent.gridUpdateProgress(scanfile, datamakingRate, Color.FromArgb(50, 153, 171), "Checking...");
                                }
                            }
                            DateTime pointtimestamp = seqdata.utc;
                            if (ScannerToImuDelay > 0)
                            {
                                pointtimestamp = pointtimestamp.AddMilliseconds(-1.0 * (ScannerToImuDelay / 1000.0));
                            }

                            dataIMU.imu1data imudata = imuObj.guessByTime(pointtimestamp);
                            if (imudata != null)
                            {
                                if (imudata.isEOF == true)
                                {
                                    scanCopyCompleted = true;
                                    break;
                                }

                                if ((imudata.lat == -90d) && (imudata.lon == 0d))
                                {
                                    if (IlsLiderProcessingMainForm.debugmode == true) outfsdiv[0]?.WriteLine(messageCount.ToString() + "," + seqdata.step.ToString() + ",0,0,0,ERROR: IMU NOT FIXED");
                                }
                                else if (((imudata.lat != 0d) || (imudata.lon != 0d)) && (seqdata.lengthInMm >= 1000))
                                {
                                    if (seqdata.lengthInMm * 10 == 0x7fffffff)
                                    {
                                        if (IlsLiderProcessingMainForm.debugmode == true) outfsdiv[0]?.WriteLine(messageCount.ToString() + "," + seqdata.step.ToString() + ",0,0,0,ERROR: TOO NOISY");

                                        toonoizy++;
                                    }
                                    else if (seqdata.lengthInMm * 10 == 0x80000000)
                                    {
                                        if (IlsLiderProcessingMainForm.debugmode == true)
                                        {
                                            outfsdiv[0]?.WriteLine(messageCount.ToString() + "," + seqdata.step.ToString() + ",0,0,0,ERROR: TOO LOW");
                                        }
                                        toolowpoints++;
                                    }
                                    else
                                    {
                                        validpoints++;
                                        int n180 = 1;
                                        double n180R = 1;
                                        if (imuObj.isVBR180)
                                        {
                                            if (imuObj.isPP || imuObj.isOEM7)
                                            {
                                                n180 = -1;
                                            }
                                            else
                                            {
                                                n180R = -1;
                                            }
                                        }
                                        else
                                        {
                                            n180R = -1;
                                        }
                                        qxyz imup = imuObj.imuCalFast4(seqdata.angleRad, seqdata.lengthInMm, n180, (n180R) * (imudata.roll + ImuToScannerMountOffset_R) * (Math.PI / 180.0),
                                            (imudata.pitch + ImuToScannerMountOffset_P) * (Math.PI / 180.0), -1.0 * (imudata.heading + ImuToScannerMountOffset_H) * (Math.PI / 180.0),
                                            ScannerAngleOffset * (Math.PI / 180.0), ScannerRadiusOffset * (Math.PI / 180.0));

                                        double[] poss;

                                        poss = slm.getXY(imudata.lat, imudata.lon);
                                        imup.x += poss[0] * 1000.0;
                                        imup.y += poss[1] * 1000.0;
                                        imup.z += imudata.altElla * 1000.0;


                                        double heading = imudata.heading;

                                        if (heading > 360)
                                        {
                                            heading -= 360.0;
                                        }
                                        if (heading < 0)
                                        {
                                            heading += 360.0;
                                        }


                                        System.Drawing.Color headingColor = ColorScaleBCGYR(heading / 360.0);
                                        int colorR = headingColor.R;
                                        int colorG = headingColor.G;
                                        int colorB = headingColor.B;

                                        // LAS intensity here is the parser's intensity plus 20.
                                        int prevIntensity = 20 + (int)seqdata.intensity;

                                        if (indexkml == true)
                                        {
                                            if (onescan == null)
                                            {
                                                double[] xy = slm.getLatLon(imup.x / 1000.0, imup.y / 1000.0);
                                                onescan = new kmlexport.onescan(xy[0], xy[1], imup.z / 1000.0, pointtimestamp, true);
                                            }
                                            else
                                            {
                                                double[] xy2 = slm.getLatLon(imup.x / 1000.0, imup.y / 1000.0);
                                                onescanNext = new kmlexport.onescan(xy2[0], xy2[1], imup.z / 1000.0, pointtimestamp, true);
                                            }
                                        }

                                        if (outblt.isInit == false)
                                        {
                                            outblt.setInitLocation(imup.x / 1000.0, imup.y / 1000.0, imup.z / 1000.0, pointtimestamp);

                                            double outbase_x = outblt.baseX;
                                            double outbase_y = outblt.baseY;
                                            double outbase_z = outblt.baseZ;

                                            outbw.Write(System.BitConverter.GetBytes(outbase_x));
                                            outbw.Write(System.BitConverter.GetBytes(outbase_y));
                                            outbw.Write(System.BitConverter.GetBytes(outbase_z));

                                            short outGpstime_YEAR = (short)outblt.baseGpstime.Year;
                                            short outGpstime_MONTH = (short)outblt.baseGpstime.Month;
                                            short outGpstime_DAY = (short)outblt.baseGpstime.Day;
                                            short outGpstime_HOUR = (short)outblt.baseGpstime.Hour;
                                            short outGpstime_MINUTE = (short)outblt.baseGpstime.Minute;
                                            short outGpstime_SECOND = (short)outblt.baseGpstime.Second;

                                            outbw.Write(System.BitConverter.GetBytes(outGpstime_YEAR));
                                            outbw.Write(System.BitConverter.GetBytes(outGpstime_MONTH));
                                            outbw.Write(System.BitConverter.GetBytes(outGpstime_DAY));
                                            outbw.Write(System.BitConverter.GetBytes(outGpstime_HOUR));
                                            outbw.Write(System.BitConverter.GetBytes(outGpstime_MINUTE));
                                            outbw.Write(System.BitConverter.GetBytes(outGpstime_SECOND));
                                        }

                                        double outDiffDt = Math.Floor(outblt.getDiff_DT(pointtimestamp));

                                        outbw.Write(System.BitConverter.GetBytes(outblt.getDiff_X(imup.x / 1000.0)));
                                        outbw.Write(System.BitConverter.GetBytes(outblt.getDiff_Y(imup.y / 1000.0)));
                                        outbw.Write(System.BitConverter.GetBytes(outblt.getDiff_Z(imup.z / 1000.0)));

                                        pointIdx++;

                                        if (laEx != null)
                                        {
                                            double angl = 0.0;

                                            angl = (-45.0 - 0.0 * seqdata.step) * (Math.PI / 180.0);

                                            laEx.outputOnePoint(imup.x / 1000.0, imup.y / 1000.0, imup.z / 1000.0, prevIntensity, colorR, colorG, colorB, angl, seqdata.layer, seqdata.echo, seqdata.echoesOnBeam, pointtimestamp);
                                        }

                                        pointsProcessed++;

                                    }
                                }
                            }

                        }
                        if (indexkml == true)
                        {
                            kmlex.addline(onescan, onescanNext);
                        }

                        if (scanCopyCompleted == false)
                        {
                            msgData = ls.GetRec();
                        }
                    } //msgdata != null
                }
                while (parent.processStopFlag == false);
            }

            {
                // OK rate: OK frames as a rounded percentage of all counted frames, so 180 OK and
                // 20 tail-marked give 90%. When any frame set the tail flag, the column shows OFF
                // instead.
                int okRate = (int)Math.Floor((double)count_oklines / (count_oklines + count_tailmarked_lines) * 100.0 + 0.5);
                if (isTailMarked == true)
                {
                    parent.gridUpdate(scanfile, 9, "OFF");
                }
                else
                {
                    parent.gridUpdate(scanfile, 9, okRate.ToString() + "%");
                }
            }

            System.Windows.Forms.Application.UseWaitCursor = false;

            System.Windows.Forms.Application.DoEvents();

            parent.progressUpdate("終了処理中", 98);
            parent.gridUpdateProgress(scanfile, 98, Color.FromArgb(50, 153, 171), "Checking...");
            System.Windows.Forms.Application.UseWaitCursor = true;
            System.Windows.Forms.Application.DoEvents();
            parent.gridUpdate(scanfile, 4, pointsProcessed.ToString());
            // The error is shown, but the method still goes on to close every output.
            if (pointsProcessed == 0)
            {
                parent.gridUpdateProgress(scanfile, 100, Color.Red, "Error: No Valid Scan");
            }

            // A miss warning needs a gap over one cycle and then any one of three conditions. The
            // first is a fixed command-line argument, compared trimmed and in lower case. The
            // second is the total of gap events divided by cyclecounter exceeding
            // MissScanWarningThresholdPercentage, as a plain fraction (6 gaps in 600 frames is
            // 0.01). The third is maxMissSec above MissScanWarningThresholdPeriod.
            if (maxMissCount > 1)
            {
                bool isMissScanWarning = false;
                foreach (string arg in Environment.GetCommandLineArgs())
                {
                    if (arg.Trim().ToLower() == "exampleuser")
                    {
                        isMissScanWarning = true;
                        break;
                    }
                }

                if (((double)(scanMissCount_lt_3 + scanMissCount_lt_15 + scanMissCount_lt_30 + scanMissCount_lt_60 + scanMissCount_gt_60) / cyclecounter) > parent.MissScanWarningThresholdPercentage)
                {
                    isMissScanWarning = true;
                }

                if ((maxMissSec > (parent.MissScanWarningThresholdPeriod)))
                {
                    isMissScanWarning = true;
                }

                if (isMissScanWarning)
                {
                    // The message reports the first three buckets as one count and the last two as
                    // another, and prints the longest gap to one decimal place.
                    parent.gridUpdateProgress(scanfile, 100, Color.Yellow,
                        "Warning: Miss Scan (<1s:" + (scanMissCount_lt_3 + scanMissCount_lt_15 + scanMissCount_lt_30) + " (<2s:" + (scanMissCount_lt_60 + scanMissCount_gt_60) + ") Max:" + maxMissSec.ToString("F1") + "s");
                }

            }

            // Every writer is closed before the form is told that the preview is ready; the KML is
            // reported right after its own close.
            if (indexkml == true)
            {
                kmlex.close();
                parent.enableKML(scanfile);
            }
            outbw.Close();
            outbw.Dispose();
            outfs.Close();
            outfs.Dispose();

            if (laEx != null)
            {
                laEx.close();
                laEx = null;

            }

            parent.ShowPreviewVisible();

            parent.progressUpdate("解析完了:" + pointsProcessed.ToString(), 100);
            System.Windows.Forms.Application.UseWaitCursor = false;
            System.Windows.Forms.Application.DoEvents();
            parent.enablePreview(scanfile);
            System.Windows.Forms.Application.DoEvents();
            bool ispadded = false;

            byte[] ffpad = new byte[4096];

            // The last 4096 bytes of the scan file are read back; when all of them are zero, the
            // grid shows a data-loss warning.
            fs.Seek(-4096, SeekOrigin.End);
            fs.Read(ffpad, 0, 4096);
            bool isallzero = true;


            foreach(byte tmp in ffpad)
            {
                if (tmp != 0)
                {
                    isallzero = false;
                    break;
                }
            }
            if (isallzero)
            {
                ispadded = true;
            }
            fs.Seek(0, SeekOrigin.Begin);

            if (ispadded == true)
            {
                parent.gridUpdateProgress(scanfile, 100, Color.Yellow, "Warning: Scanner Data may lost in the middle");
            }

            fs.Close();

            return result;
        }

        //
        // 色カラースケール
        // (ブルーから赤へ)
        //  
        private Color ColorScaleBCGYR(double in_value)
        {
            // Maps 0–1 onto 3π radians in six bands: blue to cyan as green rises, cyan to green as
            // blue falls, green to yellow as red rises, and yellow to red as green falls. In the
            // fifth band red and blue rise together from 0 to 255, and the last sixth is fixed
            // magenta. Examples: 0 gives (0,0,255), 0.25 gives (0,255,180), 0.5 gives (255,255,0)
            // and 1.0 gives (255,0,255). Values outside 0–1 give white.
            int ir, ig, ib;
            double rad;

            if (in_value < 0 || in_value > 1)
            {
                return System.Drawing.Color.FromArgb(255, 255, 255);
            }

            // rad sweeps three half-turns, so each band spans π/2, one sixth of the input range;
            // heading / 360 puts 90° at 0.25 and 180° at 0.5.
            rad = in_value * 3 * Math.PI;

            if (0.0 <= rad && rad < 0.5 * Math.PI)
            {
                ir = 0;
                ig = (int)(255 * Math.Sin(rad));
                ib = 255;
            }
            else if (0.5 * Math.PI <= rad && rad < 1.0 * Math.PI)
            {
                ir = 0;
                ig = 255;
                ib = (int)(255 * Math.Sin(rad));
            }
            else if (1.0 * Math.PI <= rad && rad < 1.5 * Math.PI)
            {
                ir = (int)(255 * Math.Sin(rad - 1.0 * Math.PI));
                ig = 255;
                ib = 0;
            }
            else if (1.5 * Math.PI <= rad && rad < 2.0 * Math.PI)
            {
                ir = 255;
                ig = (int)(255 * Math.Sin(rad - 1.0 * Math.PI));
                ib = 0;
            }
            else if (2.0 * Math.PI <= rad && rad < 2.5 * Math.PI)
            {
                ir = (int)(255 * Math.Sin(rad - 2.0 * Math.PI));
                ig = 0;
                ib = (int)(255 * Math.Sin(rad - 2.0 * Math.PI));
            }
            else
            {
                ir = 255;
                ig = 0;
                ib = 255;
            }
            return System.Drawing.Color.FromArgb(ir, ig, ib);
        }
    }
}
