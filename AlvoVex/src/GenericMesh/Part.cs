using System;
using System.Collections.Generic;
using Microsoft.DirectX.Direct3D;

namespace GenericMesh
{
    // A part: its vertices and the primitive groups that index them.
    public class Part<TVertex, TIndex>
        where TVertex : struct, IVertex
        where TIndex : struct
    {
        private readonly VertexList<TVertex> m_Vertices = new VertexList<TVertex>();
        internal readonly List<PrimitiveGroup<TIndex>> Groups = new List<PrimitiveGroup<TIndex>>();

        public Part() { }

        internal Part(Part<TVertex, TIndex> other)
        {
            m_Vertices.Append(other.m_Vertices);
            foreach (var group in other.Groups)
                Groups.Add(new PrimitiveGroup<TIndex>(group));
        }

        public VertexList<TVertex> Vertices { get { return m_Vertices; } }

        // Growing adds empty triangle lists; shrinking drops the last groups.
        public int PrimitiveGroupCount
        {
            get { return Groups.Count; }
            set
            {
                if (value < Groups.Count)
                    Groups.RemoveRange(value, Groups.Count - value);
                while (Groups.Count < value)
                    Groups.Add(new PrimitiveGroup<TIndex>());
            }
        }

        public PrimitiveGroup<TIndex> get_PrimitiveGroups(int index) { return Groups[index]; }

        public void RemovePrimitiveGroups(int start, int count) { Groups.RemoveRange(start, count); }

        // Triangle strips and fans become triangle lists, line strips line lists.
        public void ConvertToList()
        {
            foreach (var group in Groups)
            {
                PrimitiveType type;
                if (group.Type == PrimitiveType.TriangleStrip || group.Type == PrimitiveType.TriangleFan) type = PrimitiveType.TriangleList;
                else if (group.Type == PrimitiveType.LineStrip) type = PrimitiveType.LineList;
                else continue;
                int[] indices = group.ListIndices();
                group.Indices.Clear();
                group.Append(indices);
                group.Type = type;
            }
        }
    }

    public class VertexList<TVertex> where TVertex : struct, IVertex
    {
        private readonly List<TVertex> m_Vertices = new List<TVertex>();

        public int Count { get { return m_Vertices.Count; } }

        public TVertex get_Vertex(int index) { return m_Vertices[index]; }

        public void set_Vertex(int index, TVertex value) { m_Vertices[index] = value; }

        public void Add(TVertex vertex) { m_Vertices.Add(vertex); }

        public void Append(VertexList<TVertex> other) { m_Vertices.AddRange(other.m_Vertices); }
    }

    public class PrimitiveGroup<TIndex> where TIndex : struct
    {
        internal readonly List<TIndex> Indices = new List<TIndex>();

        public PrimitiveGroup() { }

        internal PrimitiveGroup(PrimitiveGroup<TIndex> other)
        {
            Type = other.Type;
            Indices.AddRange(other.Indices);
        }

        public PrimitiveType Type { get; set; } = PrimitiveType.TriangleList;

        public int IndiceCount { get { return Indices.Count; } }

        public TIndex get_Indice(int index) { return Indices[index]; }

        // An index that TIndex cannot hold throws OverflowException.
        public void Append(int[] indices)
        {
            foreach (int i in indices)
                Indices.Add(ToIndex(i));
        }

        // The other group's indices are appended as they are, not remapped.
        public void Append(PrimitiveGroup<TIndex> other) { Indices.AddRange(other.Indices); }

        internal bool HasTriangles
        {
            get { return Type == PrimitiveType.TriangleList || Type == PrimitiveType.TriangleStrip || Type == PrimitiveType.TriangleFan; }
        }

        // The indices in list form: the triangles of a strip or fan (degenerate ones left out),
        // the segments of a line strip; a list or point list as it is.
        internal int[] ListIndices()
        {
            var list = new List<int>();
            int n = Indices.Count;
            switch (Type)
            {
                case PrimitiveType.TriangleStrip:
                    // Every second triangle of a strip is wound the other way round.
                    for (int k = 0; k + 2 < n; k++)
                        AddTriangle(list, k % 2 == 0 ? k : k + 1, k % 2 == 0 ? k + 1 : k, k + 2);
                    break;
                case PrimitiveType.TriangleFan:
                    for (int k = 1; k + 1 < n; k++)
                        AddTriangle(list, 0, k, k + 1);
                    break;
                case PrimitiveType.LineStrip:
                    for (int k = 0; k + 1 < n; k++)
                    {
                        list.Add(ToInt(Indices[k]));
                        list.Add(ToInt(Indices[k + 1]));
                    }
                    break;
                default:
                    foreach (TIndex i in Indices)
                        list.Add(ToInt(i));
                    break;
            }
            return list.ToArray();
        }

        // Flips the winding of every triangle; lines and points stay as they are.
        internal void ReverseWinding()
        {
            int n = Indices.Count;
            switch (Type)
            {
                case PrimitiveType.TriangleList:
                    for (int k = 0; k + 2 < n; k += 3)
                    {
                        TIndex t = Indices[k + 1];
                        Indices[k + 1] = Indices[k + 2];
                        Indices[k + 2] = t;
                    }
                    break;
                case PrimitiveType.TriangleFan:
                    if (n > 2) Indices.Reverse(1, n - 1);
                    break;
                case PrimitiveType.TriangleStrip:
                    // A strip of odd length read backwards flips every triangle; one of even
                    // length gets its first index doubled, which moves every triangle to the
                    // other parity.
                    if (n % 2 == 1) Indices.Reverse();
                    else if (n > 0) Indices.Insert(0, Indices[0]);
                    break;
            }
        }

        private void AddTriangle(List<int> list, int a, int b, int c)
        {
            int ia = ToInt(Indices[a]), ib = ToInt(Indices[b]), ic = ToInt(Indices[c]);
            if (ia == ib || ib == ic || ic == ia) return;
            list.Add(ia);
            list.Add(ib);
            list.Add(ic);
        }

        internal static TIndex ToIndex(int value) { return (TIndex)Convert.ChangeType(value, typeof(TIndex)); }

        internal static int ToInt(TIndex value) { return Convert.ToInt32(value); }
    }
}
