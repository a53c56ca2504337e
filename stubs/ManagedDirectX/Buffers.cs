// Stand-in for Managed DirectX: vertex and index buffers that hold their elements in an array.
using System;

namespace Microsoft.DirectX.Direct3D
{
    public enum VertexFormats { None = 0 }

    public class VertexBuffer : IDisposable
    {
        private Array m_Data;

        public VertexBuffer(Type typeVertexType, int numVerts, Device device, Usage usage, VertexFormats vertexFormat, Pool pool)
        {
            m_Data = Array.CreateInstance(typeVertexType, numVerts);
        }

        // The stand-in counts the offset in elements.
        public void SetData(object data, int lockAtOffset, LockFlags flags)
        {
            Array.Copy((Array)data, 0, m_Data, lockAtOffset, ((Array)data).Length);
        }

        public void Dispose() { m_Data = null; }
    }

    public class IndexBuffer : IDisposable
    {
        private Array m_Data;

        public IndexBuffer(Type typeIndexType, int numberIndices, Device device, Usage usage, Pool pool)
        {
            m_Data = Array.CreateInstance(typeIndexType, numberIndices);
        }

        // The stand-in counts the offset in elements.
        public void SetData(object data, int lockAtOffset, LockFlags flags)
        {
            Array.Copy((Array)data, 0, m_Data, lockAtOffset, ((Array)data).Length);
        }

        public void Dispose() { m_Data = null; }
    }
}
