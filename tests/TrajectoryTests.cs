/*
 * Tests dataIMU and simpleLatlon2meter on their own, without the form. They check how dataIMU
 * reads raw navigation files (settings, receiver logs, marks and epochs) and post-processed text
 * trajectories, how guessByTime and guessByTime_fast interpolate between epochs, and what
 * imuCalFast4 does with heading. They also check that simpleLatlon2meter offsets are metres on the
 * ground and that its instances share one plane.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using OpenTKLib;
using Xunit;

namespace Tests
{
    public class TrajectoryTests
    {
        static readonly DateTime T0 = new DateTime(2024, 1, 29, 10, 0, 0);

        [Fact]
        public void DataImu_RawModeReadsSettingsEpochsAndMarks()
        {
            List<byte[]> logs = new List<byte[]>
            {
                TestData.Version(T0, "OM7MR0800RN0000"),
                TestData.Vbr(T0, -180.0),
                TestData.Time(T0, -18.0),
                TestData.MarkTime(1130, T0.AddMilliseconds(5)),
                TestData.MarkTime(616, T0.AddMilliseconds(250)),
                TestData.MarkTime(616, T0.AddMilliseconds(300)),
            };
            logs.AddRange(TestData.Trajectory(T0, 1.0, 35.0, 139.0, 45.0));
            // The four settings fill the first four of the 30 header lines; the rest are reserved
            // filler.
            string nav = TestData.NavFile(TestData.NewDir(), new[] { "ImuToScannerMountOffset_H=1.5", "ScannerToImuDelay=200", "Model=TDOT3 PLUS", "ProductName=Unit" }, logs);

            dataIMU imu = new dataIMU(nav, "", T0);
            Assert.False(imu.isPP);
            Assert.Equal(1.5, imu.ImuToScannerMountOffset_H);
            Assert.Equal(200, imu.ScannerToImuDelay);
            Assert.Equal("TDOT3 PLUS", imu.TdotModel);
            Assert.Equal("Unit", imu.ProductName);
            Assert.True(imu.isVBR180);
            // The test expects the version log's software string to set isOEM7 and the VBR log
            // with -180 to set isVBR180.
            Assert.True(imu.isOEM7);
            Assert.Equal(-18.0, imu.imubin.GPStimeUTCOffset);
            // Id 1130 goes to mark1s and id 616 to mark2s, each in file order.
            Assert.Equal(new[] { T0.AddMilliseconds(5) }, imu.mark1s);
            Assert.Equal(new[] { T0.AddMilliseconds(250), T0.AddMilliseconds(300) }, imu.mark2s);

            // After loading, prev_data holds the first epoch and curr_data the second, 20 ms
            // later, with sequence number 1.
            Assert.Equal(T0, imu.prev_data.utc);
            Assert.Equal(T0.AddMilliseconds(20), imu.curr_data.utc);
            Assert.Equal(35.0, imu.prev_data.lat);
            // altElla is height plus undulation: 40 + 10.
            Assert.Equal(50.0, imu.prev_data.altElla);
            Assert.Equal(45.0, imu.prev_data.heading);
            Assert.Equal(3, imu.prev_data.insstatus);
            Assert.Equal(0.05, imu.prev_data.sd_h, 6);
            Assert.Equal(1L, imu.curr_data.sn);
            // The interval is taken from the 20 ms spacing between epochs.
            Assert.Equal(0.02, imu.imubin.interval, 6);
        }

        static dataIMU NavWith(params byte[][] epochs)
        {
            return new dataIMU(TestData.NavFile(TestData.NewDir(), new string[0], epochs), null, T0);
        }

        [Fact]
        public void GuessByTime_InterpolatesAndRejectsGapsAndEnds()
        {
            // Epochs at 0, 20, 40 and 140 ms; heading crosses from 179 to -179, and the last step
            // leaves a 100 ms gap.
            dataIMU imu = NavWith(
                TestData.Inspvax(T0, 3, 35.0, 139.0, 40, 10, 1.0, 0, 179.0),
                TestData.Inspvax(T0.AddMilliseconds(20), 3, 35.00002, 139.0, 42, 10, 2.0, 0, -179.0),
                TestData.Inspvax(T0.AddMilliseconds(40), 3, 35.00004, 139.0, 44, 10, 2.0, 0, -170.0),
                TestData.Inspvax(T0.AddMilliseconds(140), 3, 35.00006, 139.0, 44, 10, 2.0, 0, -170.0));

            // 10 ms is halfway between the first two epochs, so latitude, height (50 and 52) and
            // roll (1 and 2) come out as their means.
            dataIMU.imu1data mid = imu.guessByTime(T0.AddMilliseconds(10));
            Assert.Equal(35.00001, mid.lat, 9);
            Assert.Equal(51.0, mid.altElla, 9);
            Assert.Equal(1.5, mid.roll, 9);
            // Halfway between 179 and -179 must give ±180, not the plain mean of 0, so the heading
            // is interpolated across the wrap.
            Assert.Equal(180.0, Math.Abs(mid.heading), 9);
            // Moving ahead to 30 ms and then asking for 10 ms again must still give the same
            // result, so lookups may go back in time.
            imu.guessByTime(T0.AddMilliseconds(30));
            Assert.Equal(1.5, imu.guessByTime(T0.AddMilliseconds(10)).roll, 9);

            // 90 ms falls in the 100 ms gap and gets null instead of a value interpolated over the
            // gap.
            Assert.Null(imu.guessByTime(T0.AddMilliseconds(90)));
            // A time after the last epoch returns a result marked isEOF rather than null.
            Assert.True(imu.guessByTime(T0.AddSeconds(1)).isEOF);
        }

        [Fact]
        public void GuessByTimeFast_InterpolatesTheColumns()
        {
            dataIMU imu = NavWith(TestData.Trajectory(T0, 2.0, 35.0, 139.0, 10.0).ToArray());
            // 1010 ms is epoch 50.5, so latitude is halfway between epochs 50 and 51.
            dataIMU.imu1data ret = imu.guessByTime_fast(T0.AddMilliseconds(1010));
            double lat = 35.0 + 50.5 * 0.02e-6;
            Assert.Equal(lat, ret.lat, 9);
            Assert.Equal(10.0, ret.heading, 9);
            simpleLatlon2meter slm = new simpleLatlon2meter();
            // The projection is called at the start point first, as the processing does before
            // asking for x and y.
            slm.getXY(35.0, 139.0);
            double[] xy = slm.getXY(lat, 139.0);
            Assert.Equal(xy[0], ret.x, 3);
            Assert.Equal(xy[1], ret.y, 3);
            // 30 ms is epoch 1.5.
            Assert.Equal(35.0 + 1.5 * 0.02e-6, imu.guessByTime_fast(T0.AddMilliseconds(30)).lat, 9);
        }

        [Fact]
        public void DataImu_PostProcessedModeCarriesSixtySeconds()
        {
            string dir = TestData.NewDir();
            // The navigation file has only its header here; the epochs come from the text
            // trajectory.
            string nav = TestData.NavFile(dir, new string[0], new byte[0][]);
            string pp = Path.Combine(dir, "traj.txt");
            // The 30 header lines are skipped before the comma-separated epochs.
            List<string> lines = Enumerable.Range(0, 30).Select(i => "header " + i).ToList();
            lines.Add("2024/01/29, 10:00:59.990, 35.0, 139.0, 50.0, 1.0, 2.0, 90.0");
            // Its seconds field reads 60.010, which must roll over to 10:01:00.010, as the
            // curr_data check below confirms.
            lines.Add("2024/01/29, 10:00:60.010, 35.00002, 139.0, 52.0, 1.0, 2.0, 92.0");
            File.WriteAllLines(pp, lines);

            dataIMU imu = new dataIMU(nav, pp, T0);
            Assert.True(imu.isPP);
            Assert.Equal(new DateTime(2024, 1, 29, 10, 1, 0, 10), imu.curr_data.utc);
            // The requested time is midway between the two epochs, so latitude, height and heading
            // are their means; height is taken as it stands, with no undulation added.
            dataIMU.imu1data ret = imu.guessByTime(new DateTime(2024, 1, 29, 10, 1, 0));
            Assert.Equal(35.00001, ret.lat, 9);
            Assert.Equal(51.0, ret.altElla, 9);
            Assert.Equal(91.0, ret.heading, 9);
        }

        [Fact]
        public void ImuCalFast4_TurnsTheBeamByTheNegatedHeading()
        {
            dataIMU imu = new dataIMU();
            foreach (double heading in new[] { 0.0, 90.0 })
            {
                // A 10000 range at angle 0, with roll and heading passed negated and in radians.
                qxyz p = imu.imuCalFast4(0.0, 10000.0, 1, -1.0 * 0.0, 0.0, -1.0 * heading * (Math.PI / 180.0), 0.0, 0.0);
                // Heading 0 leaves the beam along +x, and heading 90 turns it to -y.
                Assert.Equal(heading == 0 ? 10000.0 : 0.0, p.x, 6);
                Assert.Equal(heading == 0 ? 0.0 : -10000.0, p.y, 6);
                Assert.Equal(0.0, p.z, 6);
            }
        }

        [Fact]
        public void SimpleLatlon2meter_OffsetsAreGroundMetres()
        {
            simpleLatlon2meter slm = new simpleLatlon2meter();
            double[] xy = slm.getXY(35.68, 139.77);
            // Moves 3 m east and 4 m north in the plane, so the ground distance should be 5 m.
            double[] ll = slm.getLatLon(xy[0] + 3.0, xy[1] + 4.0);
            double p1 = 35.68 * Math.PI / 180.0, p2 = ll[0] * Math.PI / 180.0, dl = (ll[1] - 139.77) * Math.PI / 180.0;
            // Haversine on a sphere of the equatorial radius; the result must be within 5 mm of 5
            // m.
            double a = Math.Pow(Math.Sin((p2 - p1) / 2), 2) + Math.Cos(p1) * Math.Cos(p2) * Math.Pow(Math.Sin(dl / 2), 2);
            Assert.InRange(2 * 6378137.0 * Math.Asin(Math.Sqrt(a)), 4.995, 5.005);
        }

        [Fact]
        public void SimpleLatlon2meter_InstancesShareOnePlane()
        {
            simpleLatlon2meter north = new simpleLatlon2meter(), south = new simpleLatlon2meter();
            // The two instances are first called at points 0.04 degrees of latitude apart, yet
            // they must agree to 1 mm at a third point, so the plane does not depend on each
            // instance's first call.
            north.getXY(35.72, 139.77);
            south.getXY(35.68, 139.77);
            double[] a = north.getXY(35.69, 139.78), b = south.getXY(35.69, 139.78);
            Assert.Equal(a[0], b[0], 3);
            Assert.Equal(a[1], b[1], 3);
        }
    }
}
