/*
 * Orbits a camera around a focus point in response to mouse drags and wheel input, on top of the
 * view and projection state kept by Camera. Each operation reads the current position relative to
 * center, converts it to spherical angles and a radius, and changes one of them. It then writes
 * position, forward and a Z-up vector back and sets the dirty flags, so the next GetViewMatrix or
 * GetProjMatrix call rebuilds its matrix. Translation moves center and position together, so later
 * orbiting pivots about the new center. Zoom changes the radius in perspective mode and the
 * orthographic Height otherwise.
 */
using System;
using OpenTK;
using OpenTK.Graphics.OpenGL;

namespace LightViewer
{
    public class ArcballCamera : Camera
    {
        /// <summary>
        /// 感度
        /// </summary>
        public float Sensitivity { get; set; }


        /// <summary>
        /// thetaとphi
        /// </summary>
        public double theta;
        /// <summary>
        /// theta and phi are read by cameraRotate. No method in this class writes them, because the
        /// others use locals or parameters of the same names.
        /// </summary>
        public double phi;

        /// <summary>
        /// 初期化
        /// </summary>
        public ArcballCamera()
        {
            // At 300, a drag of 300 pixels turns the camera by one radian, about 57 degrees.
            this.Sensitivity = 300f;
            // Starts with a near/far band of width 10000 centred at depth 1000, which gives near
            // -4000 and far 6000. A negative near only suits the orthographic projection, so the
            // camera starts in it.
            this.changeNearFar(10000.0, 0);
            this.Projection = ProjectionType.ORTHOGRAPHICS;
        }

        /// <summary>
        /// カメラ位置を移動する
        /// </summary>
        /// <param name="dx">x方向の移動量</param>
        /// <param name="dy">y方向の移動量</param>
        public void UpdatePosition(int dx, int dy)
        {
            // This overload orbits about center with Z as the polar axis, the camera's up.
            Vector3 offset = this.position - this.center;
            // Here theta is the azimuth in the XY plane and phi the angle down from +Z. r is
            // reused unchanged, so the orbit radius stays fixed.
            double theta = Math.Atan2(offset.Y, offset.X);
            double phi = Math.Atan2(Math.Sqrt(offset.X * offset.X + offset.Y * offset.Y), offset.Z);
            double r = offset.Length;

            theta = dx / Sensitivity + theta;
            phi = phi - dy / Sensitivity;

            // Keeping phi between 0.1 and 179.9 degrees stops the camera reaching either pole,
            // where forward would be parallel to the Z up vector and the look-at basis would have
            // no sideways axis.
            if (phi < 0.1f * Math.PI / 180.0)
            {
                phi = 0.1f * Math.PI / 180.0;
            }
            if (phi > 179.9f * Math.PI / 180.0)
            {
                phi = 179.9f * Math.PI / 180.0;
            }

            // Spherical to Cartesian about the origin, then shifted back by center. Example: r =
            // 10, phi = 90 degrees and theta = 0 give (10, 0, 0) before the shift.
            this.position.X = (float)(r * Math.Sin(phi) * Math.Cos(theta));
            this.position.Y = (float)(r * Math.Sin(phi) * Math.Sin(theta));
            this.position.Z = (float)(r * Math.Cos(phi));
            this.position += this.center;

            this.forward = -(position - center).Normalized();
            this.up = new Vector3(0, 0, 1);

            viewMatDirty = true;
        }

        /// <summary>
        /// カメラ位置を移動する(Modeの設定追加）
        /// </summary>
        /// <param name="dx">x方向の移動量</param>
        /// <param name="dy">y方向の移動量</param>
        /// <param name="mode">回転モード・平行移動モード</param>
        /// 
        public void UpdatePosition(int dx, int dy, CameraMode mode, int windowWidth, int windowHeight)
        {
            // In this overload phi is elevation above the horizontal plane through center rather
            // than the angle from +Z, and dx turns the opposite way to the first overload.
            if (mode == CameraMode.MODE_ROT)
            {
                double theta = Math.Atan2(this.position.Y - this.center.Y, this.position.X - this.center.X);
                double phi = Math.Atan2(this.position.Z - this.center.Z, Math.Sqrt((this.position.X - this.center.X) * (this.position.X - this.center.X) + (this.position.Y - this.center.Y) * (this.position.Y - this.center.Y)));
                double r = Math.Sqrt((this.position.X - this.center.X) * (this.position.X - this.center.X) + (this.position.Y - this.center.Y) * (this.position.Y - this.center.Y) + (this.position.Z - this.center.Z) * (this.position.Z - this.center.Z));

                theta = -dx / Sensitivity + theta;
                phi = phi + dy / Sensitivity;

                // Elevation is held between 0 and just under 90 degrees. The camera therefore
                // stays on or above center's horizontal plane and is never exactly overhead, where
                // forward would line up with the Z up vector.
                if (phi < 0)
                {
                    phi = 0;
                }
                if (phi > Math.PI / 2)
                {

                    phi = 89.99999f * Math.PI / 180.0;
                }

                // One wrapping step keeps theta in 0 to 2π as long as a single drag turns less
                // than a full circle. At Sensitivity 300 that means a drag under about 1885
                // pixels.
                if (theta > 2.0 * Math.PI)
                {
                    theta -= 2.0 * Math.PI;
                }
                if (theta < 0.0)
                {
                    theta += 2.0 * Math.PI;
                }
                this.position.X = (float)(r * Math.Cos(phi) * Math.Cos(theta));
                this.position.Y = (float)(r * Math.Cos(phi) * Math.Sin(theta));
                this.position.Z = (float)(r * Math.Sin(phi));
                this.position += this.center;

                // forward is left unnormalized. Only its direction matters, because the view
                // matrix looks at position + forward.
                this.forward = -(position - center);
                this.up.X = 0;
                this.up.Y = 0;
                this.up.Z = 1;

                viewMatDirty = true;
            }
            else if (mode == CameraMode.MODE_TRANSL)
            {
                // Only the larger of dx and dy is used, moving center along that one screen axis.
                // The distance is scaled so a drag across the whole window covers Height world
                // units. Example: dx = 80 on an 800-pixel window with Height 10 moves center 1
                // unit.
                Vector3 previousCenterPosition = this.center;
                if (Math.Abs(dx) > Math.Abs(dy))
                {
                    float dragRatioX = (float)dx / windowWidth * Height;
                    // forward × up gives the sideways axis of the view.
                    Vector3 offset = Vector3.Cross(this.forward, this.up);
                    offset = offset.Normalized();

                    this.center -= dragRatioX * offset;

                }
                else
                {
                    float dragRatioY = (float)dy / windowHeight * Height;
                    // The double cross product gives a vector perpendicular to forward in the
                    // plane of forward and up, which is the screen-vertical direction.
                    Vector3 offset = Vector3.Cross(this.forward, Vector3.Cross(this.forward, this.up));
                    offset = offset.Normalized();
                    this.center -= dragRatioY * offset;
                }
                // Position shifts by the same amount as center, so the direction and distance to
                // the focus are unchanged.
                position += center - previousCenterPosition;
                viewMatDirty = true;
            }
        }

        /// <summary>
        /// マウスホイール
        /// </summary>
        /// <param name="value">移動量</param>
        public void Zoom(float value)
        {
            // Perspective zoom moves the camera along its line to center, and the new radius is
            // taken only if it stays above 1. Example: r = 5 and value = 3 give r = 2, but value =
            // 4.5 leaves r at 5.
            if (Projection == ProjectionType.PERSPECTIVE)
            {
                double theta = Math.Atan2(this.position.Y - this.center.Y, this.position.X - this.center.X);
                double phi = Math.Atan2(this.position.Z - this.center.Z, Math.Sqrt((this.position.X - this.center.X) * (this.position.X - this.center.X) + (this.position.Y - this.center.Y) * (this.position.Y - this.center.Y)));
                double r = Math.Sqrt((this.position.X - this.center.X) * (this.position.X - this.center.X) + (this.position.Y - this.center.Y) * (this.position.Y - this.center.Y) + (this.position.Z - this.center.Z) * (this.position.Z - this.center.Z));

                if (r - value > 1.0)
                    r -= value;

                this.position.X = (float)(r * Math.Cos(phi) * Math.Cos(theta));
                this.position.Y = (float)(r * Math.Cos(phi) * Math.Sin(theta));
                this.position.Z = (float)(r * Math.Sin(phi));
                this.position += this.center;
            }
            else
            {
                // Orthographic zoom scales the visible height exponentially. value = 120
                // multiplies Height by 1.005^-120, about 0.55, and value = -120 multiplies it by
                // about 1.82. Height never drops below 0.1.
                Height = (float)(Height * Math.Pow(1.005, -value));
                if (Height <= 0.1)
                {
                    Height = 0.1f;
                }
            }
            viewMatDirty = true;
            projMatDirty = true;
        }
        /// <summary>
        /// Lifts the camera to the fixed elevation that UpdatePositionByPhiTheta also uses as its
        /// upper limit, keeping azimuth and radius.
        /// </summary>
        public void cameraToTop()
        {//camera upper view
            double theta = Math.Atan2(this.position.Y - this.center.Y, this.position.X - this.center.X);
            double phi = Math.Atan2(this.position.Z - this.center.Z, Math.Sqrt((this.position.X - this.center.X) * (this.position.X - this.center.X) + (this.position.Y - this.center.Y) * (this.position.Y - this.center.Y)));
            double r = Math.Sqrt((this.position.X - this.center.X) * (this.position.X - this.center.X) + (this.position.Y - this.center.Y) * (this.position.Y - this.center.Y) + (this.position.Z - this.center.Z) * (this.position.Z - this.center.Z));

            phi = 1.569051024174513;

            this.position.X = (float)(r * Math.Cos(phi) * Math.Cos(theta));
            this.position.Y = (float)(r * Math.Cos(phi) * Math.Sin(theta));
            this.position.Z = (float)(r * Math.Sin(phi));
            this.position += this.center;

            this.forward = -(position - center);
            this.up.X = 0;
            this.up.Y = 0;
            this.up.Z = 1;

            viewMatDirty = true;
        }

        /// <summary>
        /// Drops the camera to elevation 0, level with center, keeping azimuth and radius.
        /// </summary>
        public void cameraTo0degree()
        {//camera horizontal view
            double theta = Math.Atan2(this.position.Y - this.center.Y, this.position.X - this.center.X);
            double phi = Math.Atan2(this.position.Z - this.center.Z, Math.Sqrt((this.position.X - this.center.X) * (this.position.X - this.center.X) + (this.position.Y - this.center.Y) * (this.position.Y - this.center.Y)));
            double r = Math.Sqrt((this.position.X - this.center.X) * (this.position.X - this.center.X) + (this.position.Y - this.center.Y) * (this.position.Y - this.center.Y) + (this.position.Z - this.center.Z) * (this.position.Z - this.center.Z));

            phi = 0.0;

            this.position.X = (float)(r * Math.Cos(phi) * Math.Cos(theta));
            this.position.Y = (float)(r * Math.Cos(phi) * Math.Sin(theta));
            this.position.Z = (float)(r * Math.Sin(phi));
            this.position += this.center;

            this.forward = -(position - center);
            this.up.X = 0;
            this.up.Y = 0;
            this.up.Z = 1;

            viewMatDirty = true;
        }

        /// <summary>
        /// Turns the azimuth by degree degrees, starting from the theta and phi fields rather than
        /// from the current position. Positive values reduce theta.
        /// </summary>
        public void cameraRotate(double degree)
        {
            this.UpdatePositionByPhiTheta(theta - degree * Math.PI / 180.0, phi);
            viewMatDirty = true;
        }

        /// <summary>
        /// Here theta is measured from +Y toward +X, since X uses sine and Y uses cosine. phi is
        /// elevation, clamped between 0 and the same limit cameraToTop uses.
        /// </summary>
        public void UpdatePositionByPhiTheta(double theta, double phi)
        {
            double r = (this.position - this.center).Length;

            if (phi < 0.0)
            {
                phi = 0.0;
            }
            if (phi > 1.569051024174513)
            {

                phi = 1.569051024174513;
            }

            // Single-step wrap into 0 to 2π. An input more than a full turn outside that range
            // stays outside it.
            if (theta > 2.0 * Math.PI)
            {
                theta -= 2.0 * Math.PI;
            }
            if (theta < 0.0)
            {
                theta += 2.0 * Math.PI;
            }
            this.position.X = (float)(r * Math.Cos(phi) * Math.Sin(theta));
            this.position.Y = (float)(r * Math.Cos(phi) * Math.Cos(theta));
            this.position.Z = (float)(r * Math.Sin(phi));
            this.position += this.center;

            this.forward = -(position - center);
            this.up = new Vector3(0, 0, 1);

            viewMatDirty = true;
        }

        /// <summary>
        /// Moves the focus to the world origin and shifts the camera by the same offset, keeping
        /// its angle and distance to the focus.
        /// </summary>
        public void setCenterTo0()
        {
            Vector3 previousCenterPosition = this.center;
            this.center.X = 0f;
            this.center.Y = 0f;
            this.center.Z = 0f;
            this.position += this.center - previousCenterPosition;
            this.viewMatDirty = true;
        }

        /// <summary>
        /// Sets near and far as a band of width bandx10 centred at depth 1000 + offset. Example:
        /// bandx10 = 200 and offset = 50 give near 950 and far 1150.
        /// </summary>
        public void changeNearFar(Double bandx10, double offset)
        {
            this.near = (float)(1000.0 + offset - bandx10 / 2.0);
            this.far = (float)(1000.0 + offset + bandx10 / 2.0);
            this.viewMatDirty = true;
            this.projMatDirty = true;
        }
        /// <summary>
        /// Sets a very wide fixed range around zero. Its negative near suits the orthographic
        /// projection.
        /// </summary>
        public void changeNearFar()
        {
            this.near = -999999.0f;
            this.far = 999999.0f;
            this.viewMatDirty = true;
            this.projMatDirty = true;
        }
        /// <summary>
        /// Height only affects the orthographic projection, so perspective mode leaves it
        /// unchanged. Both matrices are still marked for rebuilding.
        /// </summary>
        public void setHeightDirectly(double height)
        {
            if (this.Projection != ProjectionType.PERSPECTIVE)
            {
                this.Height = (float)height;
                if (this.Height <= 0.1)
                {
                    this.Height = 0.1f;
                }
            }
            this.viewMatDirty = true;
            this.projMatDirty = true;
        }
    }
}
