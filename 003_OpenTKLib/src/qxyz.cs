namespace OpenTKLib
{
    /// <summary>
    /// Offset of a scanned point from the navigation position, as imuCalFast3 and imuCalFast4
    /// return it: x east, y north, z up, in the unit of the range passed in.
    /// </summary>
    public class qxyz
    {
        public double x;
        public double y;
        public double z;
    }
}
