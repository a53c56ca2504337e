using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using GenericMath;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace GenericMesh
{
    // A mesh of parts; each part has its vertices, its primitive groups and a material.
    public class Mesh<TVertex, TIndex, TMaterial>
        where TVertex : struct, IVertex
        where TIndex : struct
        where TMaterial : class, IMaterial, new()
    {
        // Copies a material field by field, whatever TMaterial holds besides its name.
        private static readonly MethodInfo s_MemberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        private readonly List<Part<TVertex, TIndex>> m_Parts = new List<Part<TVertex, TIndex>>();
        private readonly List<TMaterial> m_Materials = new List<TMaterial>();

        public Mesh() { }

        public Mesh(Mesh<TVertex, TIndex, TMaterial> other) { other.CopyTo(this); }

        // Growing adds empty parts with new materials; shrinking drops the last parts.
        public int PartCount
        {
            get { return m_Parts.Count; }
            set
            {
                if (value < m_Parts.Count)
                {
                    m_Parts.RemoveRange(value, m_Parts.Count - value);
                    m_Materials.RemoveRange(value, m_Materials.Count - value);
                }
                while (m_Parts.Count < value)
                {
                    m_Parts.Add(new Part<TVertex, TIndex>());
                    m_Materials.Add(new TMaterial());
                }
            }
        }

        public Part<TVertex, TIndex> get_Part(int index) { return m_Parts[index]; }

        public TMaterial get_Material(int index) { return m_Materials[index]; }

        public void set_Material(int index, TMaterial value) { m_Materials[index] = value; }

        // All parts become the first: their vertices are appended to its own and their groups'
        // indices offset past the vertices before them. The first part's material stays.
        public void MergeAll()
        {
            if (m_Parts.Count < 2) return;
            var first = m_Parts[0];
            for (int p = 1; p < m_Parts.Count; p++)
            {
                TIndex offset = PrimitiveGroup<TIndex>.ToIndex(first.Vertices.Count);
                first.Vertices.Append(m_Parts[p].Vertices);
                foreach (var source in m_Parts[p].Groups)
                {
                    var group = new PrimitiveGroup<TIndex>(source);
                    for (int i = 0; i < group.Indices.Count; i++)
                        group.Indices[i] = Arithmetic<TIndex>.Add(group.Indices[i], offset);
                    first.Groups.Add(group);
                }
            }
            PartCount = 1;
        }

        // The other mesh's content is replaced by a deep copy of this one.
        public void CopyTo(Mesh<TVertex, TIndex, TMaterial> other)
        {
            other.RemoveAll();
            for (int p = 0; p < m_Parts.Count; p++)
            {
                other.m_Parts.Add(new Part<TVertex, TIndex>(m_Parts[p]));
                other.m_Materials.Add((TMaterial)s_MemberwiseClone.Invoke(m_Materials[p], null));
            }
        }

        public void RemoveAll()
        {
            m_Parts.Clear();
            m_Materials.Clear();
        }

        // Throws InvalidDataException naming the part and group when a group's index count does
        // not fit its primitive type or an index is outside the part's vertices.
        public void Validate()
        {
            for (int p = 0; p < m_Parts.Count; p++)
            {
                var part = m_Parts[p];
                int count = part.Vertices.Count;
                // A vertex count TIndex cannot hold leaves every index of TIndex in range.
                TIndex? limit = null;
                try { limit = PrimitiveGroup<TIndex>.ToIndex(count); }
                catch (OverflowException) { }
                for (int g = 0; g < part.Groups.Count; g++)
                {
                    var group = part.Groups[g];
                    string where = "Part " + p + ", primitive group " + g + ": ";
                    if (!FitsType(group.Type, group.Indices.Count))
                        throw new InvalidDataException(where + group.Indices.Count + " indices do not make whole " + group.Type + " primitives.");
                    for (int i = 0; i < group.Indices.Count; i++)
                    {
                        TIndex index = group.Indices[i];
                        if (Arithmetic<TIndex>.LessThan(index, default(TIndex)) || limit.HasValue && Arithmetic<TIndex>.MoreThanEqual(index, limit.Value))
                            throw new InvalidDataException(where + "index " + index + " at " + i + " is out of range; the part has " + count + " vertices.");
                    }
                }
            }
        }

        private static bool FitsType(PrimitiveType type, int count)
        {
            switch (type)
            {
                case PrimitiveType.TriangleList: return count % 3 == 0;
                case PrimitiveType.LineList: return count % 2 == 0;
                case PrimitiveType.LineStrip: return count != 1;
                case PrimitiveType.PointList: return true;
                default: return count == 0 || count >= 3;
            }
        }

        // Each vertex gets the sum of its triangles' face normals, normalised. A face normal is
        // the cross product of two edges, as long as twice the face's area, so larger faces weigh
        // more. Vertices in no triangle keep their normal.
        public void CalculateNormals()
        {
            foreach (var part in m_Parts)
            {
                var sums = new Vector3[part.Vertices.Count];
                foreach (var group in part.Groups)
                {
                    if (!group.HasTriangles) continue;
                    int[] t = group.ListIndices();
                    for (int k = 0; k + 2 < t.Length; k += 3)
                    {
                        Vector3 a = part.Vertices.get_Vertex(t[k]).Position;
                        Vector3 n = Vector3.Cross(part.Vertices.get_Vertex(t[k + 1]).Position - a, part.Vertices.get_Vertex(t[k + 2]).Position - a);
                        sums[t[k]] += n;
                        sums[t[k + 1]] += n;
                        sums[t[k + 2]] += n;
                    }
                }
                for (int i = 0; i < sums.Length; i++)
                {
                    if (sums[i] == Vector3.Empty) continue;
                    TVertex v = part.Vertices.get_Vertex(i);
                    v.Normal = Vector3.Normalize(sums[i]);
                    part.Vertices.set_Vertex(i, v);
                }
            }
        }

        // Tangents follow U and binormals V across each triangle's texture coordinates; per vertex
        // the tangent is made perpendicular to the normal and the binormal perpendicular to both,
        // pointing the way V grows. Vertices in no triangle with texture coordinates keep theirs.
        public void CalculateTangents()
        {
            foreach (var part in m_Parts)
            {
                var tangents = new Vector3[part.Vertices.Count];
                var binormals = new Vector3[part.Vertices.Count];
                foreach (var group in part.Groups)
                {
                    if (!group.HasTriangles) continue;
                    int[] t = group.ListIndices();
                    for (int k = 0; k + 2 < t.Length; k += 3)
                    {
                        TVertex v0 = part.Vertices.get_Vertex(t[k]), v1 = part.Vertices.get_Vertex(t[k + 1]), v2 = part.Vertices.get_Vertex(t[k + 2]);
                        Vector3 e1 = v1.Position - v0.Position, e2 = v2.Position - v0.Position;
                        Vector2 d1 = v1.TexCoord - v0.TexCoord, d2 = v2.TexCoord - v0.TexCoord;
                        float det = d1.X * d2.Y - d2.X * d1.Y;
                        if (det == 0) continue;
                        Vector3 tangent = (e1 * d2.Y - e2 * d1.Y) / det;
                        Vector3 binormal = (e2 * d1.X - e1 * d2.X) / det;
                        for (int j = k; j < k + 3; j++)
                        {
                            tangents[t[j]] += tangent;
                            binormals[t[j]] += binormal;
                        }
                    }
                }
                for (int i = 0; i < tangents.Length; i++)
                {
                    if (tangents[i] == Vector3.Empty) continue;
                    TVertex v = part.Vertices.get_Vertex(i);
                    Vector3 n = v.Normal;
                    Vector3 tangent = Vector3.Normalize(tangents[i] - n * Vector3.Dot(n, tangents[i]));
                    Vector3 binormal = Vector3.Normalize(Vector3.Cross(n, tangent));
                    v.Tangent = tangent;
                    v.Binormal = Vector3.Dot(binormal, binormals[i]) < 0 ? -binormal : binormal;
                    part.Vertices.set_Vertex(i, v);
                }
            }
        }

        public void ReverseFaceOrder()
        {
            foreach (var part in m_Parts)
                foreach (var group in part.Groups)
                    group.ReverseWinding();
        }

        // Positions are moved as points; normals, tangents and binormals turned as directions
        // and normalised again.
        public void Transform(Matrix matrix)
        {
            // Normals stay at right angles to the surface through the inverse transpose.
            Matrix normalMatrix = Matrix.Transpose(Matrix.Invert(matrix));
            foreach (var part in m_Parts)
            {
                for (int i = 0; i < part.Vertices.Count; i++)
                {
                    TVertex v = part.Vertices.get_Vertex(i);
                    v.Position = Vector3.TransformCoordinate(v.Position, matrix);
                    v.Normal = Vector3.Normalize(Vector3.TransformNormal(v.Normal, normalMatrix));
                    v.Tangent = Vector3.Normalize(Vector3.TransformNormal(v.Tangent, matrix));
                    v.Binormal = Vector3.Normalize(Vector3.TransformNormal(v.Binormal, matrix));
                    part.Vertices.set_Vertex(i, v);
                }
            }
        }

        // The box around all vertices; false, with min and max left alone, for a mesh without
        // vertices.
        public bool GetMeshExtents(ref Vector3 min, ref Vector3 max)
        {
            bool found = false;
            foreach (var part in m_Parts)
            {
                for (int i = 0; i < part.Vertices.Count; i++)
                {
                    Vector3 p = part.Vertices.get_Vertex(i).Position;
                    min = found ? Vector3.Minimize(min, p) : p;
                    max = found ? Vector3.Maximize(max, p) : p;
                    found = true;
                }
            }
            return found;
        }
    }
}
