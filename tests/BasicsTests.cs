/*
 * Exercises the scanner-processing pieces one at a time: the record splitter on raw byte chunks,
 * GPS week conversion, KML export, the floored origin, the binary scan reader on a file built
 * here, and the main form's grid helpers. The scan test writes a synthetic file through
 * StonexRecord and TestData, then opens a fresh dataSCANNER for most checks, since reads and seeks
 * move the reader's position. Each reader gets utcOf1stData before its first read, because every
 * expected time is an offset from it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using OpenTKLib;
using Xunit;

namespace Tests
{
    public class BasicsTests
    {
        [Fact]
        public void LogSplitter_SplitsAtEachHeaderAndFlagsErr()
        {
            // A record runs from one GSCN header to the next, so the trailing GSCNcc is held back
            // and the third GetRec gives null.
            LogSplitter ls = new LogSplitter();
            byte[] chunk = Encoding.ASCII.GetBytes("GSCNaaaaGSCNbbbbbGSCNcc");
            ls.AddLog(chunk);
            Assert.Equal("GSCNaaaa", Encoding.ASCII.GetString(ls.GetRec()));
            Assert.Equal("GSCNbbbbb", Encoding.ASCII.GetString(ls.GetRec()));
            Assert.Null(ls.GetRec());
            Assert.False(ls.hasError);

            // Any ERR in the input sets hasError, even in a chunk with no header.
            ls.AddLog(Encoding.ASCII.GetBytes("xxERRxxxxxxxxxxxx"));
            Assert.True(ls.hasError);

            ls = new LogSplitter();
            // ERR is split over two chunks yet still flagged, so the search spans chunk
            // boundaries.
            ls.AddLog(Encoding.ASCII.GetBytes("GSCNaaaaGSCNbbER"));
            ls.AddLog(Encoding.ASCII.GetBytes("R"));
            Assert.True(ls.hasError);
            Assert.Equal("GSCNaaaa", Encoding.ASCII.GetString(ls.GetRec()));
            Assert.Null(ls.GetRec());
            // Setting inputEnded releases the last, unterminated record, tail bytes and all.
            ls.inputEnded = true;
            Assert.Equal("GSCNbbERR", Encoding.ASCII.GetString(ls.GetRec()));
        }

        [Fact]
        public void GpsCalc_WeekAndSecondsGiveTheDate()
        {
            gpsCalc calc = new gpsCalc();
            // Week 0, second 0 is the GPS epoch; 90000 s add one day and one hour past the start
            // of week 2300, and the exact 01:00:00 expected shows no leap-second offset is
            // subtracted.
            Assert.Equal(new DateTime(1980, 1, 6), calc.GPStoDate(0, 0));
            Assert.Equal(new DateTime(2024, 2, 5, 1, 0, 0), calc.GPStoDate(2300, 90000));
        }

        [Fact]
        public void Kmlexport_WritesOnePlacemarkPerLine()
        {
            string file = Path.Combine(TestData.NewDir(), "Kml", "run.kml");
            kmlexport kml = new kmlexport(file);
            DateTime t = new DateTime(2024, 1, 29, 1, 2, 3);
            // The first call writes a segment between two scans; the second has no end scan and
            // must add nothing, hence a single Placemark.
            kml.addline(new kmlexport.onescan(35.0, 139.0, 10, t, true), new kmlexport.onescan(35.001, 139.0, 10, t, true));
            kml.addline(new kmlexport.onescan(35.0, 139.0, 10, t, true), null);
            kml.close();

            XDocument doc = XDocument.Load(file);
            XNamespace ns = "http://www.opengis.net/kml/2.2";
            List<XElement> marks = doc.Descendants(ns + "Placemark").ToList();
            Assert.Single(marks);
            // The name is the scan time as HH:mm:ss with a UTC suffix, and coordinates put
            // longitude before latitude; the third value, 25, is derived by the writer rather than
            // copied from the 10 passed in.
            Assert.Equal("01:02:03(UTC)", marks[0].Element(ns + "name").Value);
            Assert.Contains("139,35,25", marks[0].Descendants(ns + "coordinates").Single().Value);
        }

        [Fact]
        public void BaseLocationTime_FirstCallSetsTheFlooredOrigin()
        {
            OpenTKLib.baseLocationTime b = new OpenTKLib.baseLocationTime();
            // Before any origin is set the difference is 0, not the raw 5.0.
            Assert.Equal(0f, b.getDiff_X(5.0));
            b.setInitLocation(100.75, 200.5, 30.25, new DateTime(2024, 1, 1, 0, 0, 0, 900));
            // Only the first call sets the origin; this later call is ignored.
            b.setInitLocation(0, 0, 0, DateTime.MinValue);
            // The X origin is floored to 100, so 100.75 becomes 0.75; the time origin drops its
            // 900 ms to a whole second, so a time 12.7 s later gives 12.7 and getDT(12) gives that
            // second plus 12.
            Assert.Equal(0.75f, b.getDiff_X(100.75));
            Assert.Equal(200.5, b.getY(b.getDiff_Y(200.5)), 3);
            Assert.Equal(12.7f, b.getDiff_DT(new DateTime(2024, 1, 1, 0, 0, 12, 700)), 3);
            Assert.Equal(new DateTime(2024, 1, 1, 0, 0, 12), b.getDT(12f));
        }

        /// <summary>
        /// Builds one raw scanner record: the GSCN tag, twelve big-endian header words holding scan
        /// number, millisecond timestamp, three sync-status words and point count in fixed slots,
        /// then two words a point. Every point carries the same pair, 1000 and 7048, which the
        /// reader reports as 10000 mm and intensity 51.5.
        /// </summary>
        static byte[] StonexRecord(uint scan, uint timeStamp, uint s1, uint s2, uint s3, int points)
        {
            List<byte> b = new List<byte>(Encoding.ASCII.GetBytes("GSCN"));
            foreach (uint v in new uint[] { 0, 1, scan, timeStamp, 0, 0, 1, 0, s1, s2, s3, (uint)points })
            {
                TestData.WriteBE(b, v);
            }
            for (int i = 0; i < points; i++)
            {
                TestData.WriteBE(b, 1000);
                TestData.WriteBE(b, 7048);
            }
            return b.ToArray();
        }

        [Fact]
        public void DataScanner_ReadsCyclesAndFindsTheMark()
        {
            // The pattern is 68 cycles 50 ms apart: 31 with sync 0x10/0x20, one at index 31 with
            // all sync words zero, 5 more with 0x10/0x20, then 31 with only the first word set.
            // searchMarkTimeOld finds the zeroed cycle at 31 × 50 ms, while searchMarkTimes
            // returns two Unix-epoch values for this pattern.
            List<byte[]> records = new List<byte[]>();
            List<uint[]> pattern = new List<uint[]>();
            pattern.Add(new uint[] { 0x10, 0x20, 0 });
            for (int i = 0; i < 30; i++) pattern.Add(new uint[] { 0x10, 0x20, 0 });
            pattern.Add(new uint[] { 0, 0, 0 });
            for (int i = 0; i < 5; i++) pattern.Add(new uint[] { 0x10, 0x20, 0 });
            for (int i = 0; i < 31; i++) pattern.Add(new uint[] { 0x10, 0, 0 });
            for (int i = 0; i < pattern.Count; i++)
            {
                records.Add(StonexRecord((uint)(i + 1), (uint)(1000 + 50 * i), pattern[i][0], pattern[i][1], pattern[i][2], 4));
            }
            string dir = TestData.NewDir();
            string file = TestData.ScanFile(dir, "stonex.bin", records);
            DateTime start = new DateTime(2024, 1, 29, 10, 0, 0);

            dataSCANNER reader = new dataSCANNER(file);
            reader.utcOf1stData = start;
            // Times are the timestamp difference to the first record added to utcOf1stData, so
            // record 2 is 50 ms after start.
            dataSCANNER.scanCycleData first = reader.readNextCycle();
            Assert.Equal(4, first.NumOfPoints);
            Assert.Equal(10000.0, first.data[0].lengthInMm);
            Assert.Equal(51.5, first.data[0].intensity, 6);
            Assert.Equal(0x10, first.syncStatus1);
            Assert.Equal(0x20, first.syncStatus2);
            dataSCANNER.scanCycleData second = reader.readNextCycle();
            Assert.Equal(2, second.scanNumber);
            Assert.Equal(start.AddMilliseconds(50), second.baseUtc);
            reader.fileclose();

            reader = new dataSCANNER(file);
            reader.utcOf1stData = start;
            Assert.Equal(start.AddMilliseconds(31 * 50), reader.searchMarkTimeOld());
            reader.fileclose();

            reader = new dataSCANNER(file);
            reader.utcOf1stData = start;
            // After searchMarkTimes the reader is back at the start: the next cycle is scan 1 and
            // the loop then counts every record.
            Assert.Equal(new[] { new DateTime(1970, 1, 1), new DateTime(1970, 1, 1) }, reader.searchMarkTimes());
            Assert.Equal(1, reader.readNextCycle().scanNumber);
            int cycles = 1;
            while (reader.readNextCycle() != null)
            {
                cycles++;
            }
            Assert.Equal(records.Count, cycles);
            reader.fileclose();

            reader = new dataSCANNER(file);
            reader.utcOf1stData = start;
            // readNext walks one point at a time, step being the index within a four-point cycle,
            // so the fifth call starts the second cycle at 0.
            Assert.Equal(new[] { 0, 1, 2, 3, 0 }, Enumerable.Range(0, 5).Select(i => reader.readNext().step));
            // After those reads forwardTo stops in the cycle at 400 ms, before 451 ms; from a
            // fresh reader it lands exactly on 400 ms.
            reader.forwardTo(start.AddMilliseconds(400));
            Assert.True(reader.currentData().utc >= start.AddMilliseconds(400));
            Assert.True(reader.currentData().utc < start.AddMilliseconds(451));
            reader.fileclose();

            reader = new dataSCANNER(file);
            reader.utcOf1stData = start;
            reader.forwardTo(start.AddMilliseconds(400));
            Assert.Equal(start.AddMilliseconds(400), reader.currentData().utc);
            reader.fileclose();
        }

        [Fact]
        public void MainForm_GridMethodsFillTheRow()
        {
            // gridUpdate and gridUpdateProgress find the row by the file name in its first cell
            // and touch only that row: column 2 takes the text, and column 6, a
            // DataGridViewProgressCell, takes value, colour and label. Column 8 stays hidden until
            // ShowPreviewVisible.
            using (IlsLiderProcessingMainForm form = new IlsLiderProcessingMainForm())
            {
                form.dataGridView_Scan.Rows.Add("a__20240129_100000.bin");
                form.dataGridView_Scan.Rows.Add("b__20240129_100000.bin");
                form.gridUpdate("b__20240129_100000.bin", 2, "123");
                form.gridUpdateProgress("b__20240129_100000.bin", 40, Color.Yellow, "Warning");

                System.Windows.Forms.DataGridViewRow row = form.dataGridView_Scan.Rows[1];
                Assert.Equal("123", row.Cells[2].Value);
                Assert.Null(form.dataGridView_Scan.Rows[0].Cells[2].Value);
                DataGridViewProgressCell cell = (DataGridViewProgressCell)row.Cells[6];
                Assert.Equal(40, cell.Value);
                Assert.Equal(Color.Yellow, cell.ProgressColor);
                Assert.Equal("Warning", cell.ProgressText);
                Assert.False(form.dataGridView_Scan.Columns[8].Visible);
                form.ShowPreviewVisible();
                Assert.True(form.dataGridView_Scan.Columns[8].Visible);
            }
        }
    }
}
