/*
 * Shows a point cloud from a preview file in an OpenTK window. OnLoad builds the mesh with the
 * default point shader once the GL context exists, then places an orthographic arcball camera over
 * it. Each frame clears the screen and draws the mesh as points. Mouse drags, the wheel and the T,
 * H and C keys only pass their input on to the camera. Camera and mesh stay null until OnLoad
 * succeeds, so the handlers check them first, and a failed load closes the window instead of
 * throwing.
 */
using System;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using OpenTK.Input;

namespace LightViewer
{
    /// <summary>
    /// Preview of one .prev2 file: left drag orbits, right drag pans, the wheel zooms; T shows the
    /// top view, H the horizontal view and C centres the cloud.
    /// </summary>
    public class PreviewWindow : GameWindow
    {
        public Mesh mesh;
        public ArcballCamera camera;
        private string filename;

        public PreviewWindow(string previewFilename) : base(1024, 768)
        {
            // A null name becomes empty, so the title and the later load both get a string.
            filename = previewFilename ?? "";
            Title = "Preview " + filename;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            mesh = Mesh.LoadFromBinFile(filename, new Shader());
            // The loader reports failure with null; exiting here leaves camera null, which the
            // input handlers test for.
            if (mesh == null)
            {
                Exit();
                return;
            }
            camera = new ArcballCamera();
            camera.Projection = Camera.ProjectionType.ORTHOGRAPHICS;
            camera.center = Vector3.Zero;
            // Starts 1000 units from the centre, 45 degrees above the XY plane on the negative Y
            // side: cos and sin of pi/4 give y about -707.1 and z about 707.1.
            camera.Position = new Vector3(0, -1000f * (float)Math.Cos(Math.PI / 4), 1000f * (float)Math.Sin(Math.PI / 4));
            camera.Forward = camera.center - camera.Position;
            camera.Up = Vector3.UnitZ;
            camera.AspectRatio = Width / (float)Height;
            // The orthographic view height is the larger horizontal extent, so a cloud spanning
            // 200 by 50 gets height 200 and fits on screen.
            camera.setHeightDirectly(Math.Max(mesh.maxRanges.X - mesh.minRanges.X, mesh.maxRanges.Y - mesh.minRanges.Y));
            GL.ClearColor(0f, 0f, 0f, 1f);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            GL.Viewport(0, 0, Width, Height);
            if (camera != null)
            {
                camera.AspectRatio = Width / (float)Height;
            }
        }

        protected override void OnRenderFrame(FrameEventArgs e)
        {
            base.OnRenderFrame(e);
            GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);
            if (mesh != null)
            {
                mesh.Render(camera, PrimitiveType.Points);
            }
            SwapBuffers();
        }

        protected override void OnMouseMove(MouseMoveEventArgs e)
        {
            base.OnMouseMove(e);
            if (camera == null)
            {
                return;
            }
            if (e.Mouse.LeftButton == ButtonState.Pressed)
            {
                camera.UpdatePosition(e.XDelta, e.YDelta, Camera.CameraMode.MODE_ROT, Width, Height);
            }
            else if (e.Mouse.RightButton == ButtonState.Pressed)
            {
                camera.UpdatePosition(e.XDelta, e.YDelta, Camera.CameraMode.MODE_TRANSL, Width, Height);
            }
        }

        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            base.OnMouseWheel(e);
            if (camera != null)
            {
                // Scales the wheel delta, so a delta of 1.0 zooms by 20.
                camera.Zoom(e.DeltaPrecise * 20f);
            }
        }

        protected override void OnKeyDown(KeyboardKeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (camera == null)
            {
                return;
            }
            if (e.Key == Key.T)
            {
                camera.cameraToTop();
            }
            else if (e.Key == Key.H)
            {
                camera.cameraTo0degree();
            }
            else if (e.Key == Key.C)
            {
                camera.setCenterTo0();
            }
        }
    }
}
