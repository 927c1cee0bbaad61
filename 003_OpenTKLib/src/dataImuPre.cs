using System.Collections.Generic;
using System.Windows.Forms;

namespace OpenTKLib
{
    /// <summary>
    /// Column-wise store of post-processed epochs, one list per field, all sharing one index per
    /// epoch.
    /// </summary>
    public class dataImuPre
    {
        // Time (s)	Lat (deg)	Lon (deg)	H-Ell (m)	Roll (deg)	Pitch (deg)	Heading (deg)	PDOP	stdDev	#S
        public List<double> UnixT;
        public List<double> Latitude;
        public List<double> Longitude;
        public List<double> H_Ell;
        public List<double> Roll;
        public List<double> Pitch;
        public List<double> Heading;
        public List<double> PDOP;
        public List<double> StdDev;
        public List<double> NS;
        public List<double> Q;
        public List<double> X;
        public List<double> Y;

        bool initialized;
        double firstUnixSrc;
        int currentIndex;
        int dataLength;
        string insFilePath;

        /// <summary>
        /// 指定されたファイルからIMUデータのリストを作成します。
        /// </summary>
        /// <param name="ppfilePath">IMUデータPPファイルのパスを指定します。値はnullや''の場合があります。</param>
        public dataImuPre(string ppfilePath)
        {
            initialized = false;
            insFilePath = ppfilePath;
        }
 
        ~dataImuPre()
        {
            UnixT = null;
            Latitude = null;
            Longitude = null;
            H_Ell = null;
            Roll = null;
            Pitch = null;
            Heading = null;
            PDOP = null;
            StdDev = null;
            NS = null;
            Q = null;
            X = null;
            Y = null;
        }

        /// <summary>
        /// The lists are never allocated in the constructor, so they must be assigned before
        /// this is called; every list grows by one so the columns stay aligned.
        /// </summary>
        public void addEpoch(double _UnixT, double _Latitude, double _Longitude, double _H_Ell, double _Roll, double _Pitch, double _Heading, double _PDOP, double _StdDev, double _NS, double _Q, double _X, double _Y)
        {
            UnixT.Add(_UnixT);
            Latitude.Add(_Latitude);
            Longitude.Add(_Longitude);
            H_Ell.Add(_H_Ell);
            Roll.Add(_Roll);
            Pitch.Add(_Pitch);
            Heading.Add(_Heading);
            PDOP.Add(_PDOP);
            StdDev.Add(_StdDev);
            NS.Add(_NS);
            Q.Add(_Q);
            X.Add(_X);
            Y.Add(_Y);
        }



    }
}
