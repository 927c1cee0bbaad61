/*
 * Drives the point-cloud viewer through OpenGL: loading a .prev2 into a Mesh, rendering it in a
 * PreviewWindow, opening it from the main form's grid, and the camera and origin arithmetic. Each
 * test builds its input with WritePreview, so the files match the layout the loader reads. Tests
 * that touch GL first need a current context, from a GameWindow or the PreviewWindow itself, and
 * BufferPoints reads back whatever array buffer is bound, so it only counts the mesh just loaded.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LightViewer;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using Xunit;

namespace Tests
{
    public class PreviewTests
    {
        /// <summary>
        /// A .prev2 as startProcess writes it: origin (three doubles), date (six shorts), then
        /// three float offsets a point. Every file here shares one origin, as the viewer keeps the
        /// first one it reads.
        /// </summary>
        static string WritePreview(int count, Func<int, Vector3> point)
        {
            string path = Path.Combine(TestData.NewDir(), "run.prev2");
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                w.Write(1000.0); w.Write(2000.0); w.Write(30.0);
                foreach (short s in new short[] { 2024, 1, 29, 10, 0, 0 })
                {
                    w.Write(s);
                }
                for (int i = 0; i < count; i++)
                {
                    Vector3 p = point(i);
                    w.Write(p.X); w.Write(p.Y); w.Write(p.Z);
                }
            }
            return path;
        }

        /// <summary>
        /// Vertex count of the bound array buffer, its byte size over Vertex.SizeInBytes; it relies
        /// on LoadFromBinFile leaving its buffer bound.
        /// </summary>
        static int BufferPoints()
        {
            int size;
            GL.GetBufferParameter(BufferTarget.ArrayBuffer, BufferParameterName.BufferSize, out size);
            return size / Vertex.SizeInBytes;
        }

        [Fact]
        public void LoadFromBinFile_ThinsAndCentresTheCloud()
        {
            // The GameWindow only supplies a current GL context for the buffer calls.
            using (GameWindow context = new GameWindow(64, 64))
            {
                Shader shader = new Shader();
                // 50 points (i, 2i, 5) have means 24.5, 49 and 5, so Position, the negated mean,
                // centres the cloud. The X range is the mean ± 3 sample standard deviations, and
                // Z, with no spread, collapses to 5.
                Mesh small = Mesh.LoadFromBinFile(WritePreview(50, i => new Vector3(i, 2 * i, 5)), shader);
                Assert.Equal(50, BufferPoints());
                Assert.Equal(1, small.thinOutRate);
                Assert.Equal(new Vector3(-24.5f, -49f, -5f), small.Position);
                float sd = (float)MathNet.Numerics.Statistics.Statistics.StandardDeviation(Enumerable.Range(0, 50).Select(i => (double)i));
                Assert.Equal(24.5f + 3 * sd, small.maxRanges.X, 3);
                Assert.Equal(24.5f - 3 * sd, small.minRanges.X, 3);
                Assert.Equal(5f, small.maxRanges.Z, 3);

                // Over about 420 KB the memory probe runs and at least every tenth point is kept.
                Mesh large = Mesh.LoadFromBinFile(WritePreview(40000, i => new Vector3(i % 100, 0, i % 7)), shader);
                // 40000 points take 480036 bytes with the 36-byte header; keeping every tenth
                // leaves 4000, all with X in 0, 10, …, 90, whose mean 45 gives Position X -45.
                Assert.Equal(10, large.thinOutRate);
                Assert.Equal(4000, BufferPoints());
                Assert.Equal(-45f, large.Position.X, 3);
            }
        }

        [Fact]
        public void PreviewWindow_DrawsTheCloud()
        {
            // A 200 by 100 grid in the z = 0 plane, centred near the origin.
            string path = WritePreview(20000, i => new Vector3(i % 200 - 100, i / 200 - 50, 0));
            int lit = 0;
            using (PreviewWindow window = new PreviewWindow(path))
            {
                int frames = 0;
                // Pixels are read on the third frame, counting those with red over 128, and Exit
                // then ends Run; the count is asserted once the window is disposed.
                window.RenderFrame += (s, e) =>
                {
                    if (++frames == 3)
                    {
                        byte[] pixels = new byte[window.Width * window.Height * 4];
                        GL.ReadPixels(0, 0, window.Width, window.Height, PixelFormat.Rgba, PixelType.UnsignedByte, pixels);
                        for (int i = 0; i < pixels.Length; i += 4)
                        {
                            if (pixels[i] > 128) lit++;
                        }
                        window.Exit();
                    }
                };
                window.Run(30.0);
                // The window shows the cloud orthographically with the camera 1000 units from its
                // centre.
                Assert.Equal(Camera.ProjectionType.ORTHOGRAPHICS, window.camera.Projection);
                Assert.Equal(1000f, (window.camera.Position - window.camera.center).Length, 1);
            }
            Assert.True(lit > 1000, "lit pixels: " + lit);
        }

        [Fact]
        public void PreviewCell_ReleasesTheGridsMouseCapture()
        {
            using (OpenTKLib.IlsLiderProcessingMainForm form = new OpenTKLib.IlsLiderProcessingMainForm())
            {
                // The process only carries previewFilename; the row's Tag ties it to the grid row,
                // and enablePreview plus ShowPreviewVisible make column 8 the clickable preview
                // cell.
                OpenTKLib.MainProcess process = new OpenTKLib.MainProcess("nav.gps", "", "scan.bin", "scan.txt", form);
                process.previewFilename = WritePreview(2000, i => new Vector3(i, 0, 0));
                form.dataGridView_Scan.Rows.Add("scan.bin");
                form.dataGridView_Scan.Rows[0].Tag = process;
                form.enablePreview("scan.bin");
                form.ShowPreviewVisible();
                form.Show();
                // A click leaves the grid holding the pointer. The viewer's load pumps messages, so
                // the timer looks at the grid while the preview opens, then ends the run.
                form.dataGridView_Scan.Capture = true;
                bool? captured = null;
                // The tick stops the timer so it runs once, samples Capture and throws to abort
                // the viewer; Record.Exception absorbs what the reflected call then throws. If the
                // tick never runs, captured stays null and Assert.False fails.
                Timer timer = new Timer { Interval = 1 };
                timer.Tick += (s, e) => { timer.Stop(); captured = form.dataGridView_Scan.Capture; throw new OperationCanceledException(); };
                timer.Start();
                // OnCellContentClick is protected, so it is invoked through reflection as a click
                // on column 8, row 0.
                Record.Exception(() => typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form.dataGridView_Scan, new object[] { new DataGridViewCellEventArgs(8, 0) }));
                Assert.False(captured);
            }
        }

        [Fact]
        public void ArcballCamera_ZoomRotatePanAndBands()
        {
            ArcballCamera cam = new ArcballCamera();
            // Defaults are near -4000 and far 6000; changeNearFar(20, 5) narrows them to
            // 995..1015, and with no arguments it opens them to ±999999.
            cam.GetProjMatrix();
            Assert.Equal(-4000f, cam.Near);
            Assert.Equal(6000f, cam.Far);
            cam.changeNearFar(20.0, 5.0);
            Assert.Equal(995f, cam.Near);
            Assert.Equal(1015f, cam.Far);
            cam.changeNearFar();
            Assert.Equal(-999999f, cam.Near);
            Assert.Equal(999999f, cam.Far);

            cam.Projection = Camera.ProjectionType.ORTHOGRAPHICS;
            cam.AspectRatio = 2f;
            cam.Height = 10f;
            Matrix4 proj = cam.GetProjMatrix();
            // Orthographic zoom scales Height by 1.005 to the minus delta, 10 to about 6.07 here,
            // and a huge delta stops at the 0.1 floor.
            cam.Zoom(100f);
            Assert.Equal(10f * (float)Math.Pow(1.005, -100), cam.Height, 4);
            Assert.NotEqual(proj, cam.GetProjMatrix());
            cam.Zoom(100000f);
            Assert.Equal(0.1f, cam.Height);

            cam.Projection = Camera.ProjectionType.PERSPECTIVE;
            cam.center = new Vector3(1, 1, 0);
            cam.Position = new Vector3(1, 1, 10);
            // In perspective, Zoom(9.5) leaves the distance at 10 while Zoom(5) brings it to 5.
            cam.Zoom(9.5f);
            Assert.Equal(10f, (cam.Position - cam.center).Length, 4);
            cam.Zoom(5f);
            Assert.Equal(5f, (cam.Position - cam.center).Length, 4);

            cam.center = Vector3.Zero;
            cam.Position = new Vector3(100, 0, 0);
            Matrix4 view = cam.GetViewMatrix();
            // A large upward rotation drag stops at 89.99999 degrees of elevation, so Z is 100
            // times its sine; dragging back returns to the plane at the same 100 radius.
            cam.UpdatePosition(0, 10000, Camera.CameraMode.MODE_ROT, 800, 600);
            Assert.Equal(Math.Sin(89.99999 * Math.PI / 180.0) * 100, cam.Position.Z, 3);
            Assert.NotEqual(view, cam.GetViewMatrix());
            cam.UpdatePosition(0, -10000, Camera.CameraMode.MODE_ROT, 800, 600);
            Assert.Equal(0f, cam.Position.Z, 3);
            Assert.Equal(100f, cam.Position.Length, 3);

            cam.Projection = Camera.ProjectionType.ORTHOGRAPHICS;
            cam.Height = 60f;
            Vector3 before = cam.Position - cam.center;
            // Panning by 400 of 800 pixels at Height 60 moves the centre 30 units and the camera
            // with it, leaving their offset unchanged.
            cam.UpdatePosition(400, 10, Camera.CameraMode.MODE_TRANSL, 800, 600);
            Assert.Equal(30f, cam.center.Length, 3);
            Assert.Equal(before, cam.Position - cam.center);
            // Turning about the centre keeps the 100 distance and Forward aimed at the centre.
            cam.cameraRotate(90.0);
            Assert.Equal(100f, (cam.Position - cam.center).Length, 2);
            Assert.Equal(1f, Vector3.Dot(cam.Forward.Normalized(), (cam.center - cam.Position).Normalized()), 4);

            // cameraToTop puts the camera straight above the centre at the same distance;
            // setCenterTo0 then moves the centre to the origin, leaving Position equal to the old
            // offset.
            cam.cameraToTop();
            Vector3 offset = cam.Position - cam.center;
            Assert.Equal(100f, offset.Length, 2);
            Assert.True(offset.Z > 99.99f);
            cam.setCenterTo0();
            Assert.Equal(Vector3.Zero, cam.center);
            Assert.Equal(offset, cam.Position);

            cam.center = new Vector3(5, 5, 0);
            cam.Position = new Vector3(5, -95, 0);
            // UpdatePosition without mode or window size raises the camera to near the top, still
            // 100 away and facing the centre.
            cam.UpdatePosition(0, 1000);
            Assert.Equal(100f, (cam.Position - cam.center).Length, 2);
            Assert.True(cam.Position.Z > 99.9f);
            Assert.Equal(1f, Vector3.Dot(cam.Forward, (cam.center - cam.Position).Normalized()), 4);

            // Orthographic here gives a LookAt toward the origin with Y up and a 12 by 6
            // projection, aspect 2 times height 6, with planes 0.1 and 100.
            Camera fixedCam = new Camera(new Vector3(0, 0, 10), -Vector3.UnitZ, 2f, 1f, 6f);
            fixedCam.Projection = Camera.ProjectionType.ORTHOGRAPHICS;
            Assert.Equal(Matrix4.LookAt(new Vector3(0, 0, 10), Vector3.Zero, Vector3.UnitY), fixedCam.GetViewMatrix());
            Assert.Equal(Matrix4.CreateOrthographic(12f, 6f, 0.1f, 100f), fixedCam.GetProjMatrix());
        }

        [Fact]
        public void BaseLocationTime_KeepsTheFirstOrigin()
        {
            LightViewer.baseLocationTime b = new LightViewer.baseLocationTime();
            // Before any origin is set, getDT gives the Unix epoch.
            Assert.Equal(new DateTime(1970, 1, 1), b.getDT(5f));
            b.setInitLocation(12345.67, -0.5, 7.0, new DateTime(2024, 1, 1, 0, 0, 0, 500));
            // This second call is ignored; the first origin stays.
            b.setInitLocation(1, 1, 1, new DateTime(2025, 1, 1));
            // Coordinates are floored: 12345.67 leaves 0.67 and -0.5 goes down to -1.0, not 0. The
            // time origin drops its 500 ms, so 1 min 30.7 s later gives 90.7, and getZ adds back
            // the Z origin of 7.
            Assert.Equal(0.67f, b.getDiff_X(12345.67), 3);
            Assert.Equal(-1.0, b.baseY);
            Assert.Equal(90.7f, b.getDiff_DT(new DateTime(2024, 1, 1, 0, 1, 30, 700)), 3);
            Assert.Equal(7.5, b.getZ(0.5f));
        }
    }
}
