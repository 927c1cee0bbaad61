/*
 * Holds a point's x, y and z coordinates together with the time t it belongs to.
 */
using System;

namespace OpenTKLib
{
    public class xyzt
    {
        public double x = 0;
        public double y = 0;
        public double z = 0;
        public DateTime t;
        public xyzt(double _x, double _y, double _z,DateTime _t)
        {
            x = _x;
            y = _y;
            z = _z;
            t = _t;
        }
    }
}
