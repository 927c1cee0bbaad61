/*
 * Loads a binary point file into an OpenGL vertex buffer and draws it with a shader and the
 * camera's matrices. Loading reads a header location, thins the point records according to file
 * size and available memory, and offsets each point against an origin shared by all loads. While
 * reading it also gathers per-axis statistics and a histogram of heights. Those statistics set the
 * model translation, which moves the mean point to the world origin, and fill the public range
 * fields. Render binds the buffer, sets the position attribute and the model, view and projection
 * uniforms, and draws every uploaded vertex.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using MathNet.Numerics;
namespace LightViewer
{
    public class Mesh
    {

        /// <summary>
        /// VBO上の参照位置
        /// </summary>
        private int vbo;

        /// <summary>
        /// 頂点座標のポイント数
        /// </summary>
        private int verticesCount;

        /// <summary>
        /// 描画用のシェーダー
        /// </summary>
        private Shader shader;

        /// <summary>
        /// ワールド座標変換行列
        /// </summary>
        private Matrix4 ModelMat;

        /// <summary>
        /// Position座標
        /// </summary>
        private Vector3 position { get; set; }

        /// <summary>
        /// スケール情報
        /// </summary>
        private Vector3 scale { get; set; }

        /// <summary>
        /// 姿勢情報
        /// </summary>
        private Vector3 eulerAngles { get; set; }

        /// <summary>
        /// プロパティ（getter)
        /// </summary>
        /// 
        public Vector3 Position { get { return position; } set { position = value; CalcModelMat(); } }
        public Vector3 Scale { get { return scale; } set { scale = value; CalcModelMat(); } }
        public Vector3 EulerAngles { get { return eulerAngles; } set { eulerAngles = value; CalcModelMat(); } }

        /// <summary>
        /// 表示範囲のVector3のmaxmin
        /// </summary>
        public Vector3 maxRanges, minRanges, practicalMaxRanges, practicalMinRanges;
        /// <summary>
        /// With OpenTK's row-vector convention the product applies left to right: rotate about Z,
        /// then Y, then X, then scale, then translate. Only the public property setters call this.
        /// </summary>
        private void CalcModelMat()
        {
            ModelMat = Matrix4.CreateRotationZ(eulerAngles.Z) * Matrix4.CreateRotationY(eulerAngles.Y) * Matrix4.CreateRotationX(eulerAngles.X)
                        * Matrix4.CreateScale(scale) * Matrix4.CreateTranslation(position);
        }

        /// <summary>
        /// Keeps every n-th point record of the file. LoadFromBinFile stores the rate it used here.
        /// </summary>
        public int thinOutRate = 1;

        /// <summary>
        ///基準座標を作成
        /// </summary>
        /// <param name="vertices"></param>
        /// <param name="shader"></param>
        public Mesh(Vertex[] vertices, Shader shader)
        {
            // Assigned through the private properties, which do not rebuild ModelMat. The identity
            // set below stands until a public setter runs.
            this.eulerAngles = new Vector3(0, 0, 0);
            this.scale = new Vector3(1, 1, 1);

            //発生させて
            this.vbo = GL.GenBuffer();

            //有効にして
            GL.BindBuffer(BufferTarget.ArrayBuffer, this.vbo);

            //転送
            GL.BufferData<Vertex>(BufferTarget.ArrayBuffer, (IntPtr)(vertices.Length * Vertex.SizeInBytes), vertices, BufferUsageHint.StaticDraw);
            // Render draws this many vertices, fixed at construction.
            this.verticesCount = vertices.Length;

            //単位行列
            ModelMat = Matrix4.Identity;
            this.shader = shader;
        }
        /// <summary>
        /// Shared by every load, so the first file read fixes the origin that later files are
        /// shifted against.
        /// </summary>
        static baseLocationTime bLocOfPreview = null;
        /// <summary>
        /// Expects each vertex to start with three floats of position at offset 0, one Vertex per
        /// stride. The view and projection matrices come from the camera's cache and are rebuilt
        /// there only if flagged dirty.
        /// </summary>
        public void Render(Camera camera, PrimitiveType mode)
        {
            //シェーダーの適用
            this.shader.Use();

            //動作中のバッファを参照する
            GL.BindBuffer(BufferTarget.ArrayBuffer, this.vbo);

            //VBOの参照位置を取得
            int posAttLocation = this.shader.GetAttributeLocation("vertex_position");

            //VBOの参照位置を取得
            GL.VertexAttribPointer(posAttLocation, 3, VertexAttribPointerType.Float, false, Vertex.SizeInBytes, 0);
            GL.EnableVertexAttribArray(posAttLocation);

            //modelMatの適用
            int uniModelLocation = this.shader.GetUniformLocation("modelMat");
            int uniViewLocation = this.shader.GetUniformLocation("viewMat");
            int uniProjLocation = this.shader.GetUniformLocation("projMat");


            Matrix4 view = camera.GetViewMatrix();
            Matrix4 proj = camera.GetProjMatrix();

            GL.UniformMatrix4(uniModelLocation, false, ref ModelMat);
            GL.UniformMatrix4(uniViewLocation, false, ref view);
            GL.UniformMatrix4(uniProjLocation, false, ref proj);
            GL.DrawArrays(mode, 0, verticesCount);
        }

        public static Mesh LoadFromBinFile(string filename, Shader shader)
        {
            Mesh v = null;
            // An empty or missing file name opens a dialog, and cancelling it returns null without
            // reading anything.
            if (filename == "" || !System.IO.File.Exists(filename))
            {
                System.Windows.Forms.OpenFileDialog openFileDialog1 =
                    new System.Windows.Forms.OpenFileDialog();
                openFileDialog1.Filter =
                    "プレビューファイル(*.prev2)|*.prev2|すべてのファイル(*.*)|*.*";
                openFileDialog1.Title = "プレビューファイルを選択してください";
                openFileDialog1.RestoreDirectory = true;
                openFileDialog1.CheckFileExists = false;
                if (openFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return null;
                }

                filename = openFileDialog1.FileName;
            }

            {
                System.IO.BinaryReader reader = null;

                // Minima start at +∞ and maxima at -∞, so the first point sets both.
                float minOfZ = Single.PositiveInfinity;
                float maxOfZ = Single.NegativeInfinity;
                float minOfX = Single.PositiveInfinity;
                float maxOfX = Single.NegativeInfinity;
                float minOfY = Single.PositiveInfinity;
                float maxOfY = Single.NegativeInfinity;

                List<float> listOfX = new List<float>();
                List<float> listOfY = new List<float>();
                List<float> listOfZ = new List<float>();
                Dictionary<long, long> histogram = new Dictionary<long, long>();
                // Opened before the try, so a failure to open propagates with nothing to close.
                // Once the file is open, the finally below always closes it.
                reader = new System.IO.BinaryReader(System.IO.File.Open(filename, System.IO.FileMode.Open));
                try
                {
                    float diffx = 0, diffy = 0, diffz = 0;
                    if (bLocOfPreview == null)
                    {
                        bLocOfPreview = new baseLocationTime();
                    }
                    // The header holds three doubles of location, then six Int16 date and time
                    // fields, 36 bytes in all. After the first load only the location is used, as
                    // an offset from the shared origin, and the time fields are skipped.
                    if (bLocOfPreview.isInit == true)
                    {
                        diffx = (float)(reader.ReadDouble() - bLocOfPreview.baseX);
                        diffy = (float)(reader.ReadDouble() - bLocOfPreview.baseY);
                        diffz = (float)(reader.ReadDouble() - bLocOfPreview.baseZ);
                        reader.ReadInt16(); reader.ReadInt16(); reader.ReadInt16(); reader.ReadInt16(); reader.ReadInt16(); reader.ReadInt16();
                    }
                    else
                    {
                        //座標原点を設定
                        double X, Y, Z;
                        // First load: the header location becomes the shared origin, floored to
                        // whole units, and no offset is added to this file's points. An invalid
                        // date makes the DateTime constructor throw.
                        Int16 year, month, day, hour, minute, second;
                        X = reader.ReadDouble();
                        Y = reader.ReadDouble();
                        Z = reader.ReadDouble();
                        year = reader.ReadInt16(); month = reader.ReadInt16(); day = reader.ReadInt16(); hour = reader.ReadInt16(); minute = reader.ReadInt16(); second = reader.ReadInt16();
                        DateTime dt = new DateTime(year, month, day, hour, minute, second);
                        bLocOfPreview.setInitLocation(X, Y, Z, dt);
                    }

                    List<Vertex> al = new List<Vertex>();
                    float MeanOfZ = 0;
                    float num = 0;

                    //Zの分布を調査
                    SortedDictionary<int, int> distributionOfZ = new SortedDictionary<int, int>();
                    int zCenter = 0;
                    int zMin = 0;
                    int zCenterCount = 0;
                    int zMax = 0;

                    //間引き量の設定
                    int[] rates = new int[] { 1, 5, 10, 20, 40, 100, 200, 500, 1000 };
                    // Rate ends as the chosen thinning. If every candidate fails the memory check,
                    // the loop leaves it at the last entry, 1000.
                    int Rate = 1;
                    bool readAllAtOnce = false;

                    for (int i = 0; i < rates.Length; i++)
                    {
                        Rate = rates[i];
                        try
                        {

                            // Estimated need is 2.5 bytes per file byte, divided by the rate.
                            // Under 1 MiB the whole file is read at rate 1. Otherwise
                            // MemoryFailPoint checks that many megabytes. Its failure is an
                            // OutOfMemoryException subtype and moves on to the next rate. Example:
                            // a 200 MiB file needs 500 MiB at rate 1 and 100 MiB at rate 5.
                            double neededBytes = reader.BaseStream.Length * 2.5 / Rate;
                            //1MB以下かどうか
                            if (neededBytes < 1 * 1024 * 1024)
                            {
                                Rate = 1;
                                readAllAtOnce = true;
                                break;
                            }
                            //あえてメモリー不足環境を作って，利用できるか確認する。
                            //残メモリ量が十分でないとexceptionで引っかかる
                            using (new System.Runtime.MemoryFailPoint((int)(neededBytes / 1024 / 1024)))
                            {
                                ;
                            }
                            Rate = rates[i];
                            break;
                        }
                        catch (OutOfMemoryException)
                        {
                            continue;
                        }
                        catch (NotImplementedException)
                        {
                            break;
                        }
                    }
                    // Unless the file was small enough to read whole, at least nine in ten records
                    // are skipped: a rate of 1 or 5 becomes 10.
                    if (Rate < 10 && readAllAtOnce == false)
                    {
                        Rate = 10;
                    }
                    {
                        //進捗状況
                        int before = 0;
                        int after = 0;
                        progress form2 = new progress();
                        form2.Show();
                        long byteSize = reader.BaseStream.Length;
                        // Each record is 12 bytes, three floats. Reading stops when fewer than 12
                        // bytes remain, so a trailing partial record is ignored.
                        while (reader.BaseStream.Position <= (byteSize - 12))
                        {
                            // Integer percentage of the file read; the form is updated only when
                            // it rises.
                            after = (int)(((100 * reader.BaseStream.Position) / byteSize));
                            if (before < after)
                            {
                                form2.setvalue(after);
                            }
                            before = after;
                            float x = reader.ReadSingle() + diffx;
                            float y = reader.ReadSingle() + diffy;
                            float z = reader.ReadSingle() + diffz;

                            // Counts per whole unit of height; zCenter tracks the most frequent
                            // band, starting at the band of the first point.
                            int key = (int)Math.Floor(z);

                            // Example: heights 3.2, 5.1 and 5.7 give keys 3, 5 and 5. The first
                            // point sets zCenter to 3 and the new key 5 leaves it there. The
                            // second 5 raises that count to 2 and makes 5 the centre.
                            if (distributionOfZ.ContainsKey(key))
                            {
                                distributionOfZ[key] = distributionOfZ[key] + 1;
                                if (zCenterCount < distributionOfZ[key])
                                {
                                    zCenterCount = distributionOfZ[key];
                                    zCenter = key;
                                }
                            }
                            else
                            {
                                distributionOfZ[key] = 1;
                                if (zCenterCount == 0)
                                {
                                    zCenterCount = 1;
                                    zCenter = key;
                                }
                            }
                            num = num + 1;
                            al.Add(new Vertex(new Vector3(x, y, z)));
                            //最大値最小値の取得
                            if (x < minOfX)
                            {
                                minOfX = x;
                            }
                            if (x > maxOfX)
                            {
                                maxOfX = x;
                            }
                            if (y < minOfY)
                            {
                                minOfY = y;
                            }
                            if (y > maxOfY)
                            {
                                maxOfY = y;
                            }
                            if (z < minOfZ)
                            {
                                minOfZ = z;
                            }
                            if (z > maxOfZ)
                            {
                                maxOfZ = z;
                            }
                            //データの分布を図る
                            listOfX.Add(x);
                            listOfY.Add(y);
                            listOfZ.Add(z);
                            // Running mean: after z = 2 and z = 4 it is 2 × (1/2) + 4/2 = 3.
                            MeanOfZ = MeanOfZ * ((num - 1) / num) + z / num;

                            int key_hist = (int)Math.Floor(z);

                            if (histogram.ContainsKey(key_hist))
                            {
                                histogram[key_hist]++;
                            }
                            else
                            {
                                histogram[key_hist] = 1;
                            }
                            // Skips the next Rate - 1 records, so Rate 10 keeps one point in ten.
                            reader.BaseStream.Seek((Rate - 1) * 12, System.IO.SeekOrigin.Current);
                        }
                        form2.Close();
                        form2.setvalue(0);
                        form2 = null;
                    }
                    // With no points read the dictionary is empty and this lookup throws
                    // KeyNotFoundException. The finally still closes the reader.
                    double sumCounts = distributionOfZ[zCenter];
                    #region　Z値からプレビュー範囲を取得
                    zMax = zCenter;
                    zMin = zCenter;

                    {
                        // Widens a window of whole-unit bins outward from the most frequent
                        // height, one bin on each side per step, until it holds more than 98% of
                        // the points. zMax and zMin move only to bins holding more than 0.1% of
                        // the points, so sparse bins inside the window don't stretch the range.
                        // Example: with 10000 points, a bin needs over 10 points to count, and the
                        // loop stops once the window holds over 9800. It ends because the window
                        // eventually covers every bin.
                        int i = 0;
                        do
                        {
                            i = i + 1;
                            if (distributionOfZ.ContainsKey(zCenter + i))
                            {
                                sumCounts = sumCounts + distributionOfZ[zCenter + i];
                                if (distributionOfZ[zCenter + i] > num * 0.001)
                                {
                                    zMax = zCenter + i;
                                }
                            }
                            if (distributionOfZ.ContainsKey(zCenter - i))
                            {
                                sumCounts = sumCounts + distributionOfZ[zCenter - i];
                                if (distributionOfZ[zCenter - i] > num * 0.001)
                                {
                                    zMin = zCenter - i;
                                }
                            }
                        } while (sumCounts <= num * 0.98);
                    }
                    #endregion

                    {
                        // The vertices are uploaded in file coordinates. Setting Position to minus
                        // the mean makes the model matrix move the mean point to the origin.
                        v = new Mesh(al.ToArray(), shader);
                        Vector3 meanVector3 = new Vector3((float)(MathNet.Numerics.Statistics.Statistics.Mean(listOfX.ToArray())), (float)(MathNet.Numerics.Statistics.Statistics.Mean(listOfY.ToArray())), (float)(MathNet.Numerics.Statistics.Statistics.Mean(listOfZ.ToArray())));

                        v.Position = new Vector3(-meanVector3.X, -meanVector3.Y, -meanVector3.Z);
                        // Each range is the per-axis mean plus or minus three sample standard
                        // deviations, in the same untranslated coordinates as the vertices.
                        v.maxRanges = new Vector3(meanVector3.X + 3 * (float)(MathNet.Numerics.Statistics.Statistics.StandardDeviation(listOfX.ToArray())), meanVector3.Y + 3 * (float)(MathNet.Numerics.Statistics.Statistics.StandardDeviation(listOfY.ToArray())), meanVector3.Z + 3 * (float)(MathNet.Numerics.Statistics.Statistics.StandardDeviation(listOfZ.ToArray())));
                        v.minRanges = new Vector3(meanVector3.X - 3 * (float)(MathNet.Numerics.Statistics.Statistics.StandardDeviation(listOfX.ToArray())), meanVector3.Y - 3 * (float)(MathNet.Numerics.Statistics.Statistics.StandardDeviation(listOfY.ToArray())), meanVector3.Z - 3 * (float)(MathNet.Numerics.Statistics.Statistics.StandardDeviation(listOfZ.ToArray())));
                        // Only Z is meaningful in the practical ranges.
                        v.practicalMaxRanges = new Vector3(0, 0, zMax);
                        v.practicalMinRanges = new Vector3(0, 0, zMin);
                        v.thinOutRate = Rate;
                    }
                }
                finally
                {
                    if (reader != null) reader.Close();
                }
            }

            return v;
        }

    }
}
