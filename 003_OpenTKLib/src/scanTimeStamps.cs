namespace OpenTKLib
{
    /// <summary>
    /// Scan number and scanner time stamp (ms) of one cycle, collected by the first pass of the
    /// sync-mark timing path.
    /// </summary>
    public class scanTimeStamps
    {
        public long scanNumber;
        public long timestamp;

        public scanTimeStamps(long _scanNumber, long _timestamp)
        {
            scanNumber = _scanNumber;
            timestamp = _timestamp;
        }
    }
}
