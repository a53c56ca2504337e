// Stand-in for Managed DirectX: a stream over a locked resource's bytes in memory.
using System;
using System.IO;

namespace Microsoft.DirectX
{
    public class GraphicsStream : MemoryStream
    {
        public GraphicsStream(byte[] data) : base(data, true) { }

        /// <summary>
        /// Only int is read in this stub, unlike Managed DirectX, which reads any value type.
        /// </summary>
        public object Read(Type returnType)
        {
            var buffer = new byte[4];
            if (returnType == typeof(int) && Read(buffer, 0, 4) == 4)
                return BitConverter.ToInt32(buffer, 0);
            throw new NotSupportedException("Cannot read a " + returnType.Name + " at position " + Position + ".");
        }

        public void Write(int value)
        {
            Write(BitConverter.GetBytes(value), 0, 4);
        }
    }
}
