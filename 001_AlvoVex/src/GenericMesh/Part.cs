using System;
using Microsoft.DirectX.Direct3D;

namespace GenericMesh
{
    public class Part<TVertex, TIndex>
        where TVertex : struct, IVertex
        where TIndex : struct
    {
        public VertexList<TVertex> Vertices { get { throw new NotImplementedException(); } }

        public int PrimitiveGroupCount
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public PrimitiveGroup<TIndex> get_PrimitiveGroups(int index) { throw new NotImplementedException(); }

        public void RemovePrimitiveGroups(int start, int count) { throw new NotImplementedException(); }

        public void ConvertToList() { throw new NotImplementedException(); }
    }

    public class VertexList<TVertex> where TVertex : struct, IVertex
    {
        public int Count { get { throw new NotImplementedException(); } }

        public TVertex get_Vertex(int index) { throw new NotImplementedException(); }

        public void set_Vertex(int index, TVertex value) { throw new NotImplementedException(); }

        public void Add(TVertex vertex) { throw new NotImplementedException(); }

        public void Append(VertexList<TVertex> other) { throw new NotImplementedException(); }
    }

    public class PrimitiveGroup<TIndex> where TIndex : struct
    {
        public PrimitiveType Type
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public int IndiceCount { get { throw new NotImplementedException(); } }

        public TIndex get_Indice(int index) { throw new NotImplementedException(); }

        public void Append(int[] indices) { throw new NotImplementedException(); }

        public void Append(PrimitiveGroup<TIndex> other) { throw new NotImplementedException(); }
    }
}
