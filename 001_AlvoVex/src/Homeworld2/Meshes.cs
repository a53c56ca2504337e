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
        PrimaryUV = Tex0,
        Tex1 = 16,
        SecondaryUV = Tex1,
        Tangent = 32,
        Binormal = 64
    }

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

    public class BasicMesh : Mesh<BasicVertex, ushort, Material.Reference>
    {
        public BasicMesh() { }

        public BasicMesh(BasicMesh other) : base(other) { }

        public void Lock(Device device) { throw new NotImplementedException(); }

        public void Unlock() { throw new NotImplementedException(); }
    }

    public class SimpleMesh : BasicMesh
    {
        public string Name = "";

        public SimpleMesh() { }

        public SimpleMesh(SimpleMesh other) : base(other) { throw new NotImplementedException(); }

        public override string ToString() { return Name; }
    }

    public class BackgroundMesh : BasicMesh
    {
        public bool Visible = true;

        public BackgroundMesh() { }

        public BackgroundMesh(BackgroundMesh other) : base(other) { throw new NotImplementedException(); }
    }

    public class MultiMesh
    {
        public string Name = "";
        public string ParentName = "Root";
        public List<BasicMesh> LOD = new List<BasicMesh>();

        public MultiMesh() { }

        public MultiMesh(MultiMesh other) { throw new NotImplementedException(); }

        public bool get_Visible(int lod) { throw new NotImplementedException(); }

        public void set_Visible(int lod, bool value) { throw new NotImplementedException(); }

        public void Lock(Device device) { throw new NotImplementedException(); }

        public void Unlock() { throw new NotImplementedException(); }

        public override string ToString() { return Name; }
    }

    public class GoblinMesh
    {
        public string Name = "";
        public string ParentName = "Root";
        public BasicMesh Mesh = new BasicMesh();
        public bool Visible = true;

        public GoblinMesh() { }

        public GoblinMesh(GoblinMesh other) { throw new NotImplementedException(); }

        public override string ToString() { return Name; }
    }

    // A progressive mesh; ToMultiMesh gives the multi mesh with its geometry as the one LOD.
    public class VariableMesh
    {
        public string Name = "";
        public string ParentName = "Root";
        public BasicMesh Mesh = new BasicMesh();

        public MultiMesh ToMultiMesh() { throw new NotImplementedException(); }

        public override string ToString() { return Name; }
    }

    public class EngineShape
    {
        public string Name = "";
        public string ParentName = "Root";
        public BasicMesh Mesh = new BasicMesh();
        public bool Visible = true;

        public EngineShape() { }

        public EngineShape(EngineShape other) { throw new NotImplementedException(); }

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

        public EngineGlow(EngineGlow other) { throw new NotImplementedException(); }

        public override string ToString() { return Name; }
    }

    // A joint's collision mesh with its bounding sphere and box.
    public class CollisionMesh
    {
        public string Name = "Root";
        public BasicMesh Mesh = new BasicMesh();
        public Vector3 SphereCentre;
        public float SphereRadius;
        public Vector3 BoxMin, BoxMax;
        public bool Visible = true;

        public CollisionMesh() { }

        public CollisionMesh(CollisionMesh other) { throw new NotImplementedException(); }

        // Sets the sphere and box from the mesh's vertices.
        public void Recalculate() { throw new NotImplementedException(); }

        public override string ToString() { return Name; }
    }
}
