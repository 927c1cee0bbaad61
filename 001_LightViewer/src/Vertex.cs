using System.Runtime.InteropServices;
using OpenTK;

namespace LightViewer
{
    /// <summary>
    /// One point of a Mesh's vertex buffer: three floats at offset 0.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct Vertex
    {
        public const int SizeInBytes = 12;
        public Vector3 position;

        public Vertex(Vector3 position)
        {
            this.position = position;
        }
    }
}
