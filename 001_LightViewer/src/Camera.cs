/*
 * Holds a camera's position, orientation and projection settings and builds the view and
 * projection matrices from them on demand. The matrices are cached and rebuilt only when a dirty
 * flag is set. The setters for fovy, aspect ratio, near, far, height and projection type set
 * projMatDirty, while viewMatDirty is left to derived classes such as ArcballCamera to set after
 * they move the camera. Height and aspect ratio together give the orthographic width, so either
 * setter keeps width in step.
 */
using OpenTK;
using OpenTK.Graphics.OpenGL;

namespace LightViewer
{
    /// <summary>
    /// カメラ機能を実装する
    /// </summary>
    public class Camera
    {

        // フィールド
        /// <summary>
        /// カメラの位置
        /// </summary>
        protected Vector3 position;

        /// <summary>
        /// カメラの縦画角[rad]で保持
        /// </summary>
        protected float fovy;

        /// <summary>
        /// カメラの縦画角を取得・変更するプロパティ
        /// </summary>
        public float Fovy
        {
            get { return fovy; }
            set
            {
                fovy = value;
                projMatDirty = true;
            }
        }

        /// <summary>
        /// アスペクト比
        /// </summary>
        protected float aspectRatio;

        /// <summary>
        /// アスペクト比を取得・変更するプロパティ
        /// </summary>
        public float AspectRatio
        {
            get { return aspectRatio; }
            set
            {
                aspectRatio = value;
                projMatDirty = true;
                // width is the orthographic horizontal range, rebuilt from height so the two keep
                // this aspect ratio.
                this.width = this.height * aspectRatio;
            }
        }


        /// <summary>
        /// Near-Clip距離
        /// </summary>
        protected float near;

        /// <summary>
        /// Near-Clip距離を取得・変更するプロパティ
        /// </summary>
        public float Near
        {
            get { return near; }
            set
            {
                near = value;
                projMatDirty = true;
            }
        }


        /// <summary>
        /// Far-Clip距離
        /// </summary>
        protected float far;

        /// <summary>
        /// Far-Clip距離を取得・変更するプロパティ
        /// </summary>
        public float Far
        {
            get { return far; }
            set
            {
                far = value;
                projMatDirty = true;
            }
        }

        /// <summary>
        /// 正積投影の、縦方向のレンジ
        /// </summary>
        protected float height;

        /// <summary>
        /// 正積投影の、縦方向のレンジを取得・変更するプロパティ
        /// </summary>
        public float Height
        {
            get { return height; }
            set
            {
                height = value;
                // Example: aspect ratio 1.6 and height 10 give width 16.
                this.width = this.aspectRatio * this.height;
                projMatDirty = true;
            }
        }

        /// <summary>
        /// 正積投影の、横方向のレンジ 
        /// </summary>
        protected float width;


        /// <summary>
        /// 投影方法の種別
        /// </summary>
        public enum ProjectionType { PERSPECTIVE, ORTHOGRAPHICS };
        private ProjectionType projection;

        /// <summary>
        /// 投影方法の種類を取得・変更するプロパティ
        /// </summary>
        public ProjectionType Projection
        {
            get { return projection; }
            set
            {
                projection = value;
                projMatDirty = true;
            }
        }

        /// <summary>
        /// カメラのモード
        /// </summary>
        public CameraMode cameraMode;

        /// <summary>
        /// マウスのクリック状態
        /// </summary>
        public bool mouseClicked;

        /// <summary>
        /// カメラの焦点座標
        /// </summary>
        public Vector3 center;

        /// <summary>
        /// ビュー変換行列
        /// </summary>
        private Matrix4 view;

        /// <summary>
        /// プロジェクション変換行列
        /// </summary>
        private Matrix4 proj;

        /// <summary>
        /// カメラの向いている先
        /// </summary>
        protected Vector3 forward;

        /// <summary>
        /// カメラの向いている先を取得・変更するプロパティ
        /// </summary>
        public Vector3 Forward
        {
            // Setting Forward, Up or Position does not set viewMatDirty. A view matrix already
            // cached stays in use until a derived class marks it dirty.
            get { return forward; }
            set { forward = value; }
        }

        /// <summary>
        /// カメラの上方向を保持
        /// </summary>
        protected Vector3 up;

        /// <summary>
        /// カメラの上方向を取得・変更するプロパティ
        /// </summary>
        public Vector3 Up
        {
            get { return up; }
            set { up = value; }

        }

        /// <summary>
        /// カメラの原点を取得・変更するプロパティ
        /// </summary>
        public Vector3 Position
        {
            get { return position; }
            set
            {
                position = value;
            }
        }

        /// <summary>
        /// ビュー行列の再計算判定用フラグ
        /// </summary>
        protected bool projMatDirty = true;
        /// <summary>
        /// Both flags start true, so the first Get call builds its matrix.
        /// </summary>
        protected bool viewMatDirty = true;

        /// <summary>
        /// カメラのモード種別列挙体
        /// </summary>
        /// 
        public enum CameraMode
        {
            /// <summary>
            /// 回転モード
            /// </summary>
            MODE_ROT,
            /// <summary>
            ///焦点平行移動モード
            /// </summary>
            MODE_TRANSL
        }

        /// <summary>
        ///デフォルトコンストラクタ
        /// </summary>
        public Camera()
        {
            // Defaults: at the origin, looking down -Z with +Y up, square aspect and a 45 degree
            // vertical field of view.
            this.forward = -Vector3.UnitZ;
            this.Up = Vector3.UnitY;
            this.aspectRatio = 1f;
            this.near = 0.1f;
            this.far = 100f;
            this.fovy = MathHelper.Pi / 4f;
            // Set through the property after aspectRatio, so width becomes 1 × 10 = 10.
            this.Height = 10f;

            // カメラの投影モードを初期化（透視投影、平行投影）
            this.projection = ProjectionType.PERSPECTIVE;
        }

        /// <summary>
        /// 拡張コンストラクタ
        /// </summary>
        /// <param name="position">カメラ座標</param>
        /// <param name="forward">カメラの向き</param>
        /// <param name="aspectRatio">アスペクト比</param>
        /// <param name="fovy">縦方向の視野[rad]</param>
        public Camera(Vector3 position, Vector3 forward, float aspectRatio, float fovy, float height)
        {
            this.position = position;
            this.forward = forward;
            this.Up = Vector3.UnitY;
            this.aspectRatio = aspectRatio;
            this.near = 0.1f;
            this.far = 100f;
            this.fovy = fovy;
            // Height goes through the property so width follows the aspect ratio set above.
            this.Height = height;

            // カメラの投影モードを初期化（透視投影、平行投影）
            this.projection = ProjectionType.PERSPECTIVE;
        }

        /// <summary>
        /// ビュー変換行列を出力する
        /// </summary>
        /// <returns></returns>
        public Matrix4 GetViewMatrix()
        {
            if (this.viewMatDirty == true)
            {
                // LookAt targets position + forward, so forward's length does not matter. A zero
                // forward, or one parallel to Up, leaves no usable view basis.
                this.view = Matrix4.LookAt(this.position, this.position + this.forward, this.Up);
                this.viewMatDirty = false;
            }
            return this.view;
        }

        /// <summary>
        /// プロジェクション変換行列を出力する
        /// </summary>
        /// <returns></returns>
        public Matrix4 GetProjMatrix()
        {

            if (this.projMatDirty == true)
            {
                // Perspective uses fovy and the aspect ratio. Orthographic uses the width and
                // height range centred on the view axis. near and far serve both.
                switch (this.projection)
                {
                    case ProjectionType.PERSPECTIVE:
                        //透視投影の場合
                        this.proj = Matrix4.CreatePerspectiveFieldOfView(this.fovy, this.aspectRatio, this.near, this.far);
                        break;

                    case ProjectionType.ORTHOGRAPHICS:
                        //平行投影の場合
                        this.proj = Matrix4.CreateOrthographic(this.width, this.height, this.near, this.far);
                        break;
                }
                // Cleared only after a matrix is built, so any change flagged since the last call
                // is picked up on the next one.
                this.projMatDirty = false;
            }

            return this.proj;
        }


    }
}
