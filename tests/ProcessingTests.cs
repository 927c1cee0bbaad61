/*
 * Runs the processing form end to end on synthetic navigation and scanner files built by TestData,
 * then checks the grid row, the preview cloud, the KML and the LAS file it leaves behind. Run
 * fills the form's inputs and presses Start, and CheckOutputs reads back every output file. The
 * processing tests cover two ways of placing scans in time: scans that carry an absolute UTC base,
 * and scans that must be matched to mark-time logs. Further tests cover pressing Stop before and
 * during a run, and check that the record parsers turn down damaged or truncated GSCN records.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using OpenTKLib;
using Xunit;

namespace Tests
{
    public class ProcessingTests
    {
        /// <summary>
        /// Shared clock for the tests: scan base seconds, mark times and trajectory start times are
        /// all measured from it.
        /// </summary>
        static readonly DateTime T0 = new DateTime(2024, 1, 29, 10, 0, 0);
        /// <summary>
        /// ScanRecord ranges are in 0.1 mm units, so 100000 is 10000 mm, the lengthInMm the parser
        /// test expects.
        /// </summary>
        const uint TenMetres = 100000;
        const uint StatusOk = 0x04000000;

        static IlsLiderProcessingMainForm Run(string nav, string scan)
        {
            return Run(new IlsLiderProcessingMainForm(), nav, scan);
        }

        /// <summary>
        /// Fills the navigation path, enables LAS export and adds the scan path as the only grid
        /// row before starting, so every test reads its results from row 0.
        /// </summary>
        static IlsLiderProcessingMainForm Run(IlsLiderProcessingMainForm form, string nav, string scan)
        {
            form.textBox_NavFile.Text = nav;
            form.checkBox_LASExport.Checked = true;
            form.dataGridView_Scan.Rows.Add(scan);
            // Button.PerformClick does nothing on a control that cannot be selected, so the form
            // must be visible before Start is clicked.
            form.Show();
            // The callers assert right after this returns, so the tests depend on the whole run
            // finishing inside the click.
            form.button_Start.PerformClick();
            return form;
        }

        /// <summary>
        /// Reads a preview file as three doubles of origin, 12 skipped bytes, then float triples
        /// that are offsets from that origin, read until the end of the stream.
        /// </summary>
        static List<double[]> ReadPreview(string file, out double[] origin)
        {
            List<double[]> points = new List<double[]>();
            using (BinaryReader r = new BinaryReader(File.OpenRead(file)))
            {
                origin = new[] { r.ReadDouble(), r.ReadDouble(), r.ReadDouble() };
                r.ReadBytes(12);
                while (r.BaseStream.Position < r.BaseStream.Length)
                {
                    // Array initializer elements are evaluated left to right, so the three
                    // ReadSingle calls take x, y and z in file order.
                    points.Add(new double[] { origin[0] + r.ReadSingle(), origin[1] + r.ReadSingle(), origin[2] + r.ReadSingle() });
                }
            }
            return points;
        }

        /// <summary>
        /// Every point of a 10 m beam at scan angle 0 and heading 0 lies 10 m east of the
        /// trajectory (lat 35 moving north, lon 139, 50 m ellipsoidal height).
        /// </summary>
        static void CheckOutputs(IlsLiderProcessingMainForm form, string dir, string name)
        {
            DataGridViewRow row = form.dataGridView_Scan.Rows[0];
            // Column 4 holds the point count as a string; with 10 points per record, more than
            // 1000 needs over 100 usable cycles.
            int points = int.Parse((string)row.Cells[4].Value);
            Assert.True(points > 1000, "points: " + points);
            Assert.Equal("1", row.Cells[5].Value);
            Assert.Equal("100%", row.Cells[9].Value);
            Assert.Equal(dir + @"\Kml\" + name + ".kml", row.Cells[7].Value);
            Assert.Equal("Preview", row.Cells[8].Value);
            Assert.True(form.dataGridView_Scan.Columns[8].Visible);

            double[] origin;
            List<double[]> cloud = ReadPreview(Path.Combine(dir, "Preview", name + ".prev2"), out origin);
            // The preview must hold exactly as many points as the grid reports.
            Assert.Equal(points, cloud.Count);
            simpleLatlon2meter slm = new simpleLatlon2meter();
            // x is the east coordinate of the simpleLatlon2meter plane, so these extremes are also
            // compared with the LAS header bounds below.
            double west = cloud.Min(p => p[0]), east = cloud.Max(p => p[0]);
            double south = slm.getXY(35.0, 139.0)[1];
            // The trajectory moves north 1e-6 degrees per second, so latitude 35 + 80e-6 bounds
            // the track through 80 seconds of motion.
            double north = slm.getXY(35.0 + 80 * 1e-6, 139.0)[1];
            foreach (double[] p in cloud)
            {
                // Removing the 10 m east offset must give back longitude 139 to 7 decimals, so
                // each point lies 10 m east of the track.
                Assert.Equal(139.0, slm.getLatLon(p[0] - 10.0, p[1])[1], 7);
                Assert.InRange(p[1], south, north);
                // Trajectory epochs have height 40 and undulation 10, and the expected 50 matches
                // the altElla that TrajectoryTests reads from the same values.
                Assert.Equal(50.0, p[2], 1);
            }

            XNamespace ns = "http://www.opengis.net/kml/2.2";
            XDocument kml = XDocument.Load(Path.Combine(dir, "Kml", name + ".kml"));
            // Each record has 10 points, so points / 10 is the cycle count, and one Placemark per
            // cycle is expected.
            Assert.Equal(points / 10, kml.Descendants(ns + "Placemark").Count());
            // Takes the first "lon,lat[,alt]" tuple of the first coordinates element and parses
            // its numbers.
            double[] end = kml.Descendants(ns + "coordinates").First().Value.Trim().Split(' ')[0].Split(',').Select(double.Parse).ToArray();
            // Turns the longitude offset into east metres with an equatorial radius scaled by
            // cos(latitude); the result must be within 1 cm of the 10 m beam length.
            Assert.InRange((end[0] - 139.0) * Math.PI / 180.0 * 6378137.0 * Math.Cos(end[1] * Math.PI / 180.0), 9.99, 10.01);

            using (BinaryReader las = new BinaryReader(File.OpenRead(Path.Combine(dir, "Result", "Las(Pre)", name + ".las"))))
            {
                // 227 bytes is the size of a LAS 1.2 public header; the checks read point format
                // at 104, record length at 105, point count at 107, and X max, X min, Y min and Z
                // min at 179, 187, 203 and 219.
                byte[] header = las.ReadBytes(227);
                Assert.Equal("LASF", System.Text.Encoding.ASCII.GetString(header, 0, 4));
                Assert.Equal(3, header[104]);
                Assert.Equal(34, BitConverter.ToUInt16(header, 105));
                Assert.Equal((uint)points, BitConverter.ToUInt32(header, 107));
                Assert.Equal(east, BitConverter.ToDouble(header, 179), 1);
                Assert.Equal(west, BitConverter.ToDouble(header, 187), 1);
                Assert.InRange(BitConverter.ToDouble(header, 203), south, north);
                Assert.Equal(50.0, BitConverter.ToDouble(header, 219), 1);
                // The file must contain only the header and the point records, 34 bytes each, with
                // nothing between them.
                Assert.Equal(227 + 34L * points, las.BaseStream.Length);
            }
        }

        [Fact]
        public void StartProcess_AbsoluteUtcPath()
        {
            string dir = TestData.NewDir();
            List<byte[]> logs = new List<byte[]> { TestData.Time(T0, -18.0) };
            // The trajectory starts 17 s after T0 and lasts 8 s.
            logs.AddRange(TestData.Trajectory(T0.AddSeconds(17), 8.0, 35.0, 139.0, 0.0));
            string nav = TestData.NavFile(dir, new string[0], logs);
            // Seconds from the Unix epoch to T0, written into every record as its base time.
            uint baseSec = (uint)(T0 - new DateTime(1970, 1, 1)).TotalSeconds;
            string name = "TDOT";
            // 120 records with scan numbers 101 to 220 and time stamps 0 to 5950 ms after the
            // base, each with a last time 40 ms later.
            string scan = TestData.ScanFile(dir, name + ".bin", Enumerable.Range(0, 120).Select(i =>
                TestData.ScanRecord((uint)(101 + i), (uint)(i * 50), (uint)(i * 50 + 40), baseSec, StatusOk, 10, TenMetres)));

            using (IlsLiderProcessingMainForm form = Run(nav, scan))
            {
                DataGridViewRow row = form.dataGridView_Scan.Rows[0];
                Assert.Equal("PPS/GNSS", row.Cells[3].Value);
                // The last record ends at 5990 ms after T0, which gives the 10:00:05 end of the
                // shown span.
                Assert.Equal("10:00:00 - 10:00:05", row.Cells[1].Value);
                Assert.Equal(100, ((DataGridViewProgressCell)row.Cells[6]).Value);
                Assert.Equal("Done", ((DataGridViewProgressCell)row.Cells[6]).ProgressText);
                CheckOutputs(form, dir, name);
            }
        }

        /// <summary>
        /// Marks at -1, 1 and 2 s, then the given marks every 50 ms from 12 s; the scan's cycles
        /// follow them from scan number 1.
        /// </summary>
        static string SyncRun(string dir, string name, IEnumerable<int> marks, double seconds, int cycles)
        {
            // Marks with id 616 at -1, 1 and 2 s come before the regular marks, so the expected
            // 10:00:12 start shows the scans are matched to the marks from 12 s and not to these
            // earlier ones.
            List<byte[]> logs = new[] { -1.0, 1.0, 2.0 }.Select(s => TestData.MarkTime(616, T0.AddSeconds(s))).ToList();
            logs.AddRange(marks.Select(i => TestData.MarkTime(616, T0.AddSeconds(12).AddMilliseconds(50 * i))));
            // The trajectory starts at 11 s, one second before the first regular mark, and lasts
            // the given number of seconds.
            logs.AddRange(TestData.Trajectory(T0.AddSeconds(11), seconds, 35.0, 139.0, 0.0));
            // Records carry scan numbers 1 to cycles, counter stamps starting at 5000 in 50 ms
            // steps, and a zero base time; the parser test shows a zero base is not taken as
            // absolute UTC.
            TestData.ScanFile(dir, name + ".bin", Enumerable.Range(0, cycles).Select(i =>
                TestData.ScanRecord((uint)(1 + i), (uint)(5000 + i * 50), 0, 0, StatusOk, 10, TenMetres)));
            return TestData.NavFile(dir, new string[0], logs);
        }

        [Fact]
        public void StartProcess_SyncMarkPath()
        {
            string dir = TestData.NewDir();
            string name = "TDOT__20240129_100000";
            // 1100 marks cover 1090 cycles, so every scan has a mark, with 10 marks to spare.
            string nav = SyncRun(dir, name, Enumerable.Range(0, 1100), 60.0, 1090);
            string scan = Path.Combine(dir, name + ".bin");

            using (IlsLiderProcessingMainForm form = Run(nav, scan))
            {
                DataGridViewRow row = form.dataGridView_Scan.Rows[0];
                Assert.Equal("10:00:12", ((string)row.Cells[1].Value).Substring(0, 8));
                // Column 3 shows a count here, not the "PPS/GNSS" text of the UTC path; it must
                // exceed 1000 of the 1090 cycles.
                Assert.True(int.Parse((string)row.Cells[3].Value) > 1000);
                Assert.Equal(100, ((DataGridViewProgressCell)row.Cells[6]).Value);
                Assert.Equal("Done", ((DataGridViewProgressCell)row.Cells[6]).ProgressText);
                CheckOutputs(form, dir, name);
                // Four numbered text files are expected in the Tmp folder next to the inputs.
                for (int n = 1; n <= 4; n++)
                {
                    Assert.True(File.Exists(Path.Combine(dir, "Tmp", name + "_" + n + ".txt")));
                }
            }

            // A short log of 300 marks that lacks the one due at the last scan.
            dir = TestData.NewDir();
            // 290 cycles use mark indices 0 to 289, so leaving out index 289 removes the mark for
            // scan 290; the trajectory lasts 20 s from 11 s, long enough to cover the last mark at
            // 26.4 s.
            nav = SyncRun(dir, name, Enumerable.Range(0, 300).Where(i => i != 289), 20.0, 290);
            List<string> errors = new List<string>();
            using (IlsLiderProcessingMainForm form = new IlsLiderProcessingMainForm())
            {
                // Collects every error text shown in the progress column during the run, because a
                // later update can overwrite it before the final asserts.
                form.dataGridView_Scan.CellValueChanged += (s, e) =>
                {
                    if (e.ColumnIndex == 6 && ((DataGridViewProgressCell)form.dataGridView_Scan[6, e.RowIndex]).ProgressText.StartsWith("Error"))
                    {
                        errors.Add(((DataGridViewProgressCell)form.dataGridView_Scan[6, e.RowIndex]).ProgressText);
                    }
                };
                Run(form, nav, Path.Combine(dir, name + ".bin"));
                DataGridViewRow row = form.dataGridView_Scan.Rows[0];
                Assert.True(errors.Count == 0, string.Join(" | ", errors));
                // All 290 cycles must still be counted even though the last one has no mark.
                Assert.Equal("290", row.Cells[2].Value);
                Assert.Equal("Done", ((DataGridViewProgressCell)row.Cells[6]).ProgressText);
            }
        }

        [Fact]
        public void Stop_EndsTheRun()
        {
            string dir = TestData.NewDir();
            // This navigation file has no time log, only 12 s of trajectory from 17 s after T0.
            string nav = TestData.NavFile(dir, new string[0], TestData.Trajectory(T0.AddSeconds(17), 12.0, 35.0, 139.0, 0.0));
            uint baseSec = (uint)(T0 - new DateTime(1970, 1, 1)).TotalSeconds;
            // 400 records with absolute UTC base times, built like the ones in the UTC-path test.
            string scan = TestData.ScanFile(dir, "TDOT__20240129_100000.bin", Enumerable.Range(0, 400).Select(i =>
                TestData.ScanRecord((uint)(101 + i), (uint)(i * 50), (uint)(i * 50 + 40), baseSec, StatusOk, 10, TenMetres)));
            using (IlsLiderProcessingMainForm form = new IlsLiderProcessingMainForm())
            {
                form.dataGridView_Scan.Rows.Add(scan);
                form.Show();
                // Stop is pressed before any run has started.
                form.button_Stop.PerformClick();
                // Runs the process directly rather than through Start, so the earlier Stop must
                // still reach it through the form.
                MainProcess process = new MainProcess(nav, "", scan, Path.ChangeExtension(scan, ".txt"), form);
                process.startProcess(new dataIMU(nav, "", T0));
                DataGridViewRow row = form.dataGridView_Scan.Rows[0];
                Assert.Equal("0", row.Cells[4].Value);
                // With the stop already pending, no scan yields points and the row reports an
                // error rather than Done.
                Assert.Equal("Error: No Valid Scan", ((DataGridViewProgressCell)row.Cells[6]).ProgressText);
            }

            // Stop pressed while the points are made, at the progress update of scan 300.
            scan = TestData.ScanFile(dir, "TDOT__20240129_100000.bin", Enumerable.Range(0, 210).Select(i =>
                TestData.ScanRecord((uint)(101 + i), (uint)(i * 50), (uint)(i * 50 + 40), baseSec, StatusOk, 10, TenMetres)));
            using (IlsLiderProcessingMainForm form = new IlsLiderProcessingMainForm())
            {
                form.dataGridView_Scan.CellValueChanged += (s, e) =>
                {
                    // Presses Stop from inside the handler as soon as the progress value reaches
                    // 95.
                    if (e.ColumnIndex == 6 && 95.Equals(form.dataGridView_Scan[e.ColumnIndex, e.RowIndex].Value))
                    {
                        form.button_Stop.PerformClick();
                    }
                };
                Run(form, nav, scan);
                DataGridViewRow row = form.dataGridView_Scan.Rows[0];
                // Some points must be written, but fewer than the 2000 of 200 full records, so the
                // run ends early.
                Assert.InRange(int.Parse((string)row.Cells[4].Value), 1, 1999);
                // The progress bar still ends at 100 while its text reports the stop.
                Assert.Equal(100, ((DataGridViewProgressCell)row.Cells[6]).Value);
                Assert.Equal("Stopped", ((DataGridViewProgressCell)row.Cells[6]).ProgressText);
            }
        }

        [Fact]
        public void RecordParsers_RefuseBadRecords()
        {
            using (IlsLiderProcessingMainForm form = new IlsLiderProcessingMainForm())
            {
                // Only the parse methods are called below, which work on the byte arrays passed
                // in.
                MainProcess p = new MainProcess("nav.gps", "", "scan.bin", "scan.txt", form);
                byte[] good = TestData.ScanRecord(5, 100, 140, 0, StatusOk, 10, TenMetres);
                // A well-formed record parsed with the UTC variant: its CRC matches, and its zero
                // base time is not taken as absolute UTC.
                dataSCANNER.scanCycleData cycle = p.parse_msg_triplein_plus_utc(good);
                Assert.True(cycle.isCrcOk);
                Assert.Equal(10, cycle.NumOfPoints);
                Assert.Equal(10000.0, cycle.data[0].lengthInMm);
                Assert.False(cycle.isAbsoluteUTC);

                byte[] badCrc = (byte[])good.Clone();
                // Flipping the last byte spoils the CRC appended by ScanRecord.
                badCrc[badCrc.Length - 1] ^= 0xFF;
                // The plain parser still returns the record with its fields read and isCrcOk
                // false, while both UTC variants return null for it.
                dataSCANNER.scanCycleData recorded = p.parse_msg_triplein_plus(badCrc);
                Assert.False(recorded.isCrcOk);
                Assert.Equal(5, recorded.scanNumber);
                Assert.Null(p.parse_msg_triplein_plus_utc(badCrc));
                Assert.Null(p.parse_msg_triplein_plus_utc_20210519(badCrc));

                // 40 bytes stop inside the header words, so the record is refused.
                Assert.Null(p.parse_msg_triplein_plus(good.Take(40).ToArray()));

                byte[] tooMany = TestData.ScanRecord(5, 100, 140, 0, StatusOk, 10, TenMetres);
                // Byte 63 is the low byte of the big-endian point count after the 12-byte prefix
                // and 12 header words; setting it to 200 claims more points than the 10 the record
                // holds.
                tooMany[12 + 12 * 4 + 3] = 200;
                Assert.Null(p.parse_msg_triplein_plus(tooMany));
            }
        }
    }
}
