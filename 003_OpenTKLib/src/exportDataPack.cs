/*
 * Holds one exported point: the delay-adjusted time, planar coordinates and height, geodetic
 * position, attitude and GNSS quality, plus the scanner's range, angle, intensity, echo and layer,
 * the IMU-to-scanner angle offsets, an IMU position and a height offset. The constructor copies
 * each argument into its field of the same name, with no conversion, validation or derived values,
 * so callers must pass values already in the units the fields expect.
 */
using System;
using System.Windows.Forms;

namespace OpenTKLib
{
    public class exportDataPack
    {
        public DateTime dateTimeAdjusted;      // include delay
        public double x;
        public double y;
        public double z;
        public double lat;
        public double lon;
        public double alt;
        public double heading;
        public double pitch;
        public double roll;
        public double gpsquality;

        // measured by scanner
        public double length;       // distance to object (m)
        public double radian;       // angle (radian)
        public double intensity;    // strength of reflection (0-255)
        public int echo;            // echo number
        public int layer;           // Laser layer

        // from MMS configfile(*.ini)
        public double ImuToScannerMountOffset_R;
        public double ImuToScannerMountOffset_P;
        public double ImuToScannerMountOffset_H;
        /// <summary>
        /// Stored apart from x, y and z; the constructor fills these only from _imuX, _imuY and
        /// _imuZ.
        /// </summary>
        public double imuX;
        public double imuY;
        public double imuZ;

        /// <summary>
        /// Stored as given; nothing in this class adds it to z or alt.
        /// </summary>
        public double heightOffset;
        /// <summary>
        /// 指定された引数をメンバにセットするコンストラクタです。
        /// </summary>
        /// <param name="_dateTimeAdjusted">調整後のGPS日時</param>
        /// <param name="_x">17系平面直角のX座標</param>
        /// <param name="_y">17系平面直角のY座標</param>
        /// <param name="_z">標高(MSL)</param>
        /// <param name="_lat">緯度</param>
        /// <param name="_lon">経度</param>
        /// <param name="_alt">ジオイドモデルを使用した標高</param>
        /// <param name="_heading">方位角</param>
        /// <param name="_pitch">迎角</param>
        /// <param name="_roll">機体の左右の傾き</param>
        /// <param name="_gpsquality">GPS測位精度</param>
        /// <param name="_length">中心からの距離(m)</param>
        /// <param name="_radian">角度アジマス(rad)</param>
        /// <param name="_intensity">輝度(0-255)</param>
        /// <param name="_ImuToScannerMountOffset_R">IMUとレーザセンサー間オフセット(Roll)</param>
        /// <param name="_ImuToScannerMountOffset_P">IMUとレーザセンサー間オフセット(Pitch)</param>
        /// <param name="_ImuToScannerMountOffset_H">IMUとレーザセンサー間オフセット(Heading)</param>
        public exportDataPack(DateTime _dateTimeAdjusted, double _x, double _y, double _z, double _lat, double _lon, double _alt, 
            double _heading, double _pitch, double _roll, 
            double _gpsquality, double _length, double _radian, double _intensity, int _echo, int _layer, 
            double _ImuToScannerMountOffset_R, double _ImuToScannerMountOffset_P, double _ImuToScannerMountOffset_H, 
            double _imuX, double _imuY, double _imuZ, double _heightOffset)
        {
            // All 23 arguments are positional and most are doubles, so swapping two of them, such
            // as pitch and heading, still compiles and stores the wrong values.
            dateTimeAdjusted = _dateTimeAdjusted;

            x = _x;
            y = _y;
            z = _z;

            lat = _lat;
            lon = _lon;
            alt = _alt;
            heading = _heading;
            pitch = _pitch;
            roll = _roll;
            gpsquality = _gpsquality;

            length = _length;
            radian = _radian;
            intensity = _intensity;
            echo = _echo;
            layer = _layer;

            // from ini
            ImuToScannerMountOffset_R = _ImuToScannerMountOffset_R;
            ImuToScannerMountOffset_P = _ImuToScannerMountOffset_P;
            ImuToScannerMountOffset_H = _ImuToScannerMountOffset_H;
            imuX = _imuX;
            imuY = _imuY;
            imuZ = _imuZ;

            heightOffset = _heightOffset;
        }
    }
}
