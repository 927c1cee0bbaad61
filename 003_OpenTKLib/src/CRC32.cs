namespace OpenTKLib
{
    /// <summary>
    /// Standard CRC-32 of a scanner record; ComputeHash gives the 4 bytes most significant first.
    /// </summary>
    public class CRC32 : Force.Crc32.Crc32Algorithm
    {
    }
}
