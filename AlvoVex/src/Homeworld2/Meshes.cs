/*
 * Mesh types of the model, all built on BasicMesh, which extends the generic Mesh of BasicVertex,
 * ushort indices and material references with Direct3D buffers. Lock turns each part's vertices
 * into a vertex buffer and each primitive group's indices into an index buffer, and Unlock
 * disposes them all; Lock calls Unlock first, so it can be called again after the geometry
 * changes. The other classes pair one BasicMesh, or a list of them as levels of detail, with a
 * name, a parent name that starts as "Root" and a visibility flag. Their copy constructors build
 * new BasicMesh objects from the source ones rather than sharing them.
 */
using System;
using System.Collections.Generic;
using GenericMesh;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace Homeworld2.HOD
{
    // Which vertex components a mesh part stores. Tex0 and PrimaryUV name one value, as do Tex1
    // and SecondaryUV.
    [Flags]
    public enum VertexMasks
    {
        Position = 1,
        Normal = 2,
        Colour = 4,
        Tex0 = 8,
        /// <summary>
        /// Aliases share a bit, so a part with positions, normals and primary UVs has the mask
        /// Position | Normal | PrimaryUV = 1 + 2 + 8 = 11.
        /// </summary>
        PrimaryUV = Tex0,
        Tex1 = 16,
        SecondaryUV = Tex1,
        Tangent = 32,
        Binormal = 64
    }

    /// <summary>
    /// The whole struct, Mask included, is what Lock stores per vertex, since its buffers are sized
    /// with typeof(BasicVertex).
    /// </summary>
    public struct BasicVertex : IVertex
    {
        public Vector3 Position { get; set; }
        public Vector3 Normal { get; set; }
        public Vector3 Tangent { get; set; }
        public Vector3 Binormal { get; set; }
        public Vector2 TexCoord { get; set; }
        public Vector2 TexCoord1 { get; set; }
        public ColorValue Colour { get; set; }
        public VertexMasks Mask { get; set; }
    }

    /// <summary>
    /// Indices are ushort, so a part's primitive groups can address at most 65536 vertices (indices
    /// 0 to 65535).
    /// </summary>
    public class BasicMesh : Mesh<BasicVertex, ushort, Material.Reference>
    {
        // Drawn or hidden in the view; in a multi mesh, the flag of one LOD.
        public bool Visible = true;
        /// <summary>
        /// One vertex buffer per part, in part order. The index buffers of all parts sit in one
        /// flat list: with parts of 2 and 3 groups, the second part's first group is at index 2.
        /// </summary>
        private readonly List<VertexBuffer> m_VertexBuffers = new List<VertexBuffer>();
        private readonly List<IndexBuffer> m_IndexBuffers = new List<IndexBuffer>();

        public BasicMesh() { }

        /// <summary>
        /// Only Visible is added to what the base copy does; the buffer lists are not copied, so
        /// the copy stays empty until it is locked itself.
        /// </summary>
        public BasicMesh(BasicMesh other) : base(other)
        {
            Visible = other.Visible;
        }

        // Makes a vertex buffer of each part's vertices and an index buffer of each primitive group.
        public void Lock(Device device)
        {
            // Without this, a second Lock would keep the old buffers undisposed and append new
            // ones behind them, shifting every index in the flat lists.
            Unlock();
            for (int i = 0; i < PartCount; i++)
            {
                var part = get_Part(i);
                var vertices = new BasicVertex[part.Vertices.Count];
                for (int j = 0; j < vertices.Length; j++)
                    vertices[j] = part.Vertices.get_Vertex(j);
                var vertexBuffer = new VertexBuffer(typeof(BasicVertex), vertices.Length, device, Usage.None, VertexFormats.None, Pool.Managed);
                vertexBuffer.SetData(vertices, 0, LockFlags.None);
                m_VertexBuffers.Add(vertexBuffer);
                for (int g = 0; g < part.PrimitiveGroupCount; g++)
                {
                    var group = part.get_PrimitiveGroups(g);
                    var indices = new ushort[group.IndiceCount];
                    for (int j = 0; j < indices.Length; j++)
                        indices[j] = group.get_Indice(j);
                    var indexBuffer = new IndexBuffer(typeof(ushort), indices.Length, device, Usage.None, Pool.Managed);
                    indexBuffer.SetData(indices, 0, LockFlags.None);
                    m_IndexBuffers.Add(indexBuffer);
                }
            }
        }

        /// <summary>
        /// Both lists end empty, so calling Unlock again, or before any Lock, disposes nothing.
        /// </summary>
        public void Unlock()
        {
            foreach (VertexBuffer buffer in m_VertexBuffers)
                buffer.Dispose();
            foreach (IndexBuffer buffer in m_IndexBuffers)
                buffer.Dispose();
            m_VertexBuffers.Clear();
            m_IndexBuffers.Clear();
        }
    }

    public class SimpleMesh : BasicMesh
    {
        public string Name = "";

        public SimpleMesh() { }

        public SimpleMesh(SimpleMesh other) : base(other)
        {
            Name = other.Name;
        }

        public override string ToString() { return Name; }
    }

    public class BackgroundMesh : BasicMesh
    {
        public BackgroundMesh() { }

        public BackgroundMesh(BackgroundMesh other) : base(other) { }
    }

    public class MultiMesh
    {
        public string Name = "";
        public string ParentName = "Root";
        public List<BasicMesh> LOD = new List<BasicMesh>();

        public MultiMesh() { }

        public MultiMesh(MultiMesh other)
        {
            Name = other.Name;
            ParentName = other.ParentName;
            // Each level is copied through the BasicMesh copy constructor, so every copied level
            // is a plain BasicMesh even when the source level was a subclass such as SimpleMesh,
            // whose Name is then lost.
            LOD = other.LOD.ConvertAll(lod => new BasicMesh(lod));
        }

        /// <summary>
        /// lod indexes the LOD list; an index outside it throws ArgumentOutOfRangeException from
        /// the list.
        /// </summary>
        public bool get_Visible(int lod) { return LOD[lod].Visible; }

        public void set_Visible(int lod, bool value) { LOD[lod].Visible = value; }

        /// <summary>
        /// Each level runs its own Lock, which first releases that level's old buffers.
        /// </summary>
        public void Lock(Device device)
        {
            foreach (BasicMesh lod in LOD)
                lod.Lock(device);
        }

        public void Unlock()
        {
            foreach (BasicMesh lod in LOD)
                lod.Unlock();
        }

        public override string ToString() { return Name; }
    }

    public class GoblinMesh
    {
        public string Name = "";
        public string ParentName = "Root";
        public BasicMesh Mesh = new BasicMesh();
        public bool Visible = true;

        public GoblinMesh() { }

        public GoblinMesh(GoblinMesh other)
        {
            Name = other.Name;
            ParentName = other.ParentName;
            Mesh = new BasicMesh(other.Mesh);
            Visible = other.Visible;
        }

        public override string ToString() { return Name; }
    }

    // A progressive mesh; ToMultiMesh gives the multi mesh with its geometry as the one LOD.
    public class VariableMesh
    {
        public string Name = "";
        public string ParentName = "Root";
        public BasicMesh Mesh = new BasicMesh();

        /// <summary>
        /// The one level is a new BasicMesh built from Mesh, not Mesh itself, and it keeps its
        /// Visible flag.
        /// </summary>
        public MultiMesh ToMultiMesh()
        {
            var multiMesh = new MultiMesh { Name = Name, ParentName = ParentName };
            multiMesh.LOD.Add(new BasicMesh(Mesh));
            return multiMesh;
        }

        public override string ToString() { return Name; }
    }

    public class EngineShape
    {
        public string Name = "";
        public string ParentName = "Root";
        public BasicMesh Mesh = new BasicMesh();
        public bool Visible = true;

        public EngineShape() { }

        public EngineShape(EngineShape other)
        {
            Name = other.Name;
            ParentName = other.ParentName;
            Mesh = new BasicMesh(other.Mesh);
            Visible = other.Visible;
        }

        public override string ToString() { return Name; }
    }

    public class EngineGlow
    {
        public string Name = "";
        public string ParentName = "Root";
        public int LOD;
        public float ThrusterPowerFactor;
        public BasicMesh Mesh = new BasicMesh();
        public bool Visible = true;

        public EngineGlow() { }

        public EngineGlow(EngineGlow other)
        {
            Name = other.Name;
            ParentName = other.ParentName;
            LOD = other.LOD;
            ThrusterPowerFactor = other.ThrusterPowerFactor;
            Mesh = new BasicMesh(other.Mesh);
            Visible = other.Visible;
        }

        public override string ToString() { return Name; }
    }

    // A joint's collision mesh with its bounding sphere and box.
    public class CollisionMesh
    {
        /// <summary>
        /// Unlike the other mesh types, whose Name starts empty, a collision mesh's Name starts as
        /// "Root".
        /// </summary>
        public string Name = "Root";
        public BasicMesh Mesh = new BasicMesh();
        public Vector3 SphereCentre;
        public float SphereRadius;
        public Vector3 BoxMin, BoxMax;
        public bool Visible = true;

        public CollisionMesh() { }

        public CollisionMesh(CollisionMesh other)
        {
            Name = other.Name;
            Mesh = new BasicMesh(other.Mesh);
            SphereCentre = other.SphereCentre;
            SphereRadius = other.SphereRadius;
            BoxMin = other.BoxMin;
            BoxMax = other.BoxMax;
            Visible = other.Visible;
        }

        // Sets the box from the mesh's vertices and the sphere around the box; all zero for an
        // empty mesh.
        public void Recalculate()
        {
            // When GetMeshExtents returns false, both corners are set to zero, so the box and
            // sphere end all zero.
            Vector3 min = new Vector3(), max = new Vector3();
            if (!Mesh.GetMeshExtents(ref min, ref max))
                min = max = new Vector3();
            BoxMin = min;
            BoxMax = max;
            // The sphere passes through the box corners: for min (-1, -2, 0) and max (3, 2, 0),
            // the centre is (1, 0, 0) and the radius is 0.5 × √32 ≈ 2.83.
            SphereCentre = 0.5f * (min + max);
            SphereRadius = 0.5f * (max - min).Length();
        }

        public override string ToString() { return Name; }
    }
}
