/*
 * Exercises BasicMesh and the WavefrontObject OBJ translator. Small helpers build meshes one part
 * at a time, each part holding one primitive group. Some tests write OBJ text to temp files and
 * read it into a BasicMesh, checking how parts are split, how polygons become triangles, and how
 * indices and errors are reported. Others check a write-then-read round trip and the mesh
 * operations: merging, deep copying, validation, normal and tangent generation, face reversal,
 * transforms and extents.
 */
using System;
using System.IO;
using GenericMesh.Translators;
using Homeworld2.HOD;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using Xunit;

public class GenericMeshTests
{
    /// <summary>
    /// Only Position is set and every other vertex component keeps its default, so meshes built
    /// from V differ only in position.
    /// </summary>
    private static BasicVertex V(float x, float y, float z)
    {
        return new BasicVertex { Position = new Vector3(x, y, z) };
    }

    // Adds a part holding the vertices and one group of the type with the indices.
    private static void AddPart(BasicMesh mesh, PrimitiveType type, int[] indices, params BasicVertex[] vertices)
    {
        // Raising PartCount by one appends an empty part at the last index. The tests afterwards
        // find a material slot at the same index.
        mesh.PartCount += 1;
        var part = mesh.get_Part(mesh.PartCount - 1);
        foreach (var v in vertices) part.Vertices.Add(v);
        part.PrimitiveGroupCount = 1;
        part.get_PrimitiveGroups(0).Type = type;
        part.get_PrimitiveGroups(0).Append(indices);
    }

    /// <summary>
    /// Copies the group's indices into an array so xUnit can compare whole sequences.
    /// </summary>
    private static int[] Indices(BasicMesh mesh, int part, int group)
    {
        var g = mesh.get_Part(part).get_PrimitiveGroups(group);
        var result = new int[g.IndiceCount];
        for (int i = 0; i < result.Length; i++) result[i] = g.get_Indice(i);
        return result;
    }

    private static string TempFile(string text)
    {
        // A random name keeps concurrent tests from sharing a file; nothing here deletes it.
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".obj");
        File.WriteAllText(path, text);
        return path;
    }

    [Fact]
    public void ObjReadMakesOnePartPerMaterialAndFansPolygons()
    {
        // The quad fans to (1,2,3) and (1,3,4), giving 0,1,2,0,2,3. Vertex 4 carries a colour
        // after its position, whose blue is 0.5. The negative indices count back from the four
        // vertices read so far, so -4, -2, -1 are vertices 1, 3 and 4. Only usemtl starts a new
        // part; the o and g lines do not.
        string path = TempFile("# a quad and a triangle\nv 0 0 0\nv 1 0 0\nv 1 1 0\nv 0 1 0 1 0 0.5\n" +
            "vt 0 0\nvt 1 0\nvt 1 0.25\nvt 0 1\nvn 0 0 -1\no thing\ng a\nusemtl hull\n" +
            "f 1/1/1 2/2/1 3/3/1 4/4/1\nusemtl glass\nf -4/1/1 -2/3/1 -1/4/1\n");
        var mesh = new BasicMesh();
        WavefrontObject.ReadFile(path, mesh, true);

        Assert.Equal(2, mesh.PartCount);
        Assert.Equal("hull", mesh.get_Material(0).Name);
        Assert.Equal("glass", mesh.get_Material(1).Name);
        // The quad's corners 1 and 3 are shared by both of its triangles.
        Assert.Equal(4, mesh.get_Part(0).Vertices.Count);
        Assert.Equal(new[] { 0, 1, 2, 0, 2, 3 }, Indices(mesh, 0, 0));
        Assert.Equal(3, mesh.get_Part(1).Vertices.Count);
        Assert.Equal(new[] { 0, 1, 2 }, Indices(mesh, 1, 0));
        // Vertex 4 used texture coordinate 4, (0, 1), which reads back as (0, 0). V is stored as 1
        // - v, just as vt 1 0.25 becomes (1, 0.75) below.
        var v = mesh.get_Part(0).Vertices.get_Vertex(3);
        Assert.Equal(new Vector3(0, 1, 0), v.Position);
        Assert.Equal(new Vector2(0, 0), v.TexCoord);
        Assert.Equal(new Vector3(0, 0, -1), v.Normal);
        Assert.Equal(0.5f, v.Colour.Blue);
        Assert.Equal(new Vector2(1, 0.75f), mesh.get_Part(0).Vertices.get_Vertex(2).TexCoord);
        // Part 1 holds its own copy of vertex 4, at (0, 1, 0), as its third vertex.
        Assert.Equal(new Vector3(0, 1, 0), mesh.get_Part(1).Vertices.get_Vertex(2).Position);

        string bad = TempFile("v 0 0 0\nv 1 0 0\n\nf 1 2 5\n");
        var error = Assert.Throws<FormatException>(() => WavefrontObject.ReadFile(bad, new BasicMesh(), false));
        Assert.StartsWith("line 4:", error.Message);
    }

    [Fact]
    public void ObjWrittenReadsBackTheSameMesh()
    {
        var mesh = new BasicMesh();
        var a = new BasicVertex { Position = new Vector3(1.5f, -2, 3), Normal = new Vector3(0, 1, 0), TexCoord = new Vector2(0.25f, 0.5f), Colour = new ColorValue(1, 0.5f, 0) };
        var b = a; b.Position = new Vector3(0.1f, 0, 0);
        var c = a; c.TexCoord = new Vector2(1, 0.125f);
        // Both triangles use the same three vertices in opposite orders. The indices must
        // therefore come back in exactly this order, and the vertices must not be duplicated.
        AddPart(mesh, PrimitiveType.TriangleList, new[] { 0, 1, 2, 2, 1, 0 }, a, b, c);
        // The line list checks that a non-triangle primitive type also survives the file.
        AddPart(mesh, PrimitiveType.LineList, new[] { 0, 1, 1, 2 }, c, b, a);
        mesh.get_Material(0).Name = "hull";
        mesh.get_Material(1).Name = "wire";
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".obj");

        WavefrontObject.WriteFile(path, mesh, true, true, true, true, true);
        var read = new BasicMesh();
        WavefrontObject.ReadFile(path, read, true);

        Assert.Equal(2, read.PartCount);
        for (int p = 0; p < 2; p++)
        {
            Assert.Equal(mesh.get_Material(p).Name, read.get_Material(p).Name);
            Assert.Equal(mesh.get_Part(p).get_PrimitiveGroups(0).Type, read.get_Part(p).get_PrimitiveGroups(0).Type);
            Assert.Equal(Indices(mesh, p, 0), Indices(read, p, 0));
            Assert.Equal(3, read.get_Part(p).Vertices.Count);
            for (int i = 0; i < 3; i++)
            {
                BasicVertex x = mesh.get_Part(p).Vertices.get_Vertex(i), y = read.get_Part(p).Vertices.get_Vertex(i);
                Assert.Equal(x.Position, y.Position);
                Assert.Equal(x.Normal, y.Normal);
                Assert.Equal(x.TexCoord, y.TexCoord);
                // Colours are compared as packed ARGB, so only their 8-bit channels have to match.
                Assert.Equal(x.Colour.ToArgb(), y.Colour.ToArgb());
            }
        }
    }

    [Fact]
    public void MergeAllOffsetsIndicesAndCopyToReplacesWithADeepCopy()
    {
        var mesh = new BasicMesh();
        AddPart(mesh, PrimitiveType.TriangleList, new[] { 0, 1, 2 }, V(0, 0, 0), V(1, 0, 0), V(0, 1, 0));
        AddPart(mesh, PrimitiveType.TriangleStrip, new[] { 0, 1, 2, 3 }, V(0, 0, 1), V(1, 0, 1), V(0, 1, 1), V(1, 1, 1));
        mesh.get_Material(0).Name = "first";
        mesh.get_Material(0).Index = 4;
        mesh.get_Material(1).Name = "second";

        // MergeAll appends part 1's four vertices after part 0's three, seven in all. It keeps
        // part 1's strip as a second group with its indices shifted by 3, so 0..3 become 3..6, and
        // it keeps the first part's material.
        mesh.MergeAll();
        Assert.Equal(1, mesh.PartCount);
        Assert.Equal("first", mesh.get_Material(0).Name);
        Assert.Equal(7, mesh.get_Part(0).Vertices.Count);
        Assert.Equal(PrimitiveType.TriangleStrip, mesh.get_Part(0).get_PrimitiveGroups(1).Type);
        Assert.Equal(new[] { 3, 4, 5, 6 }, Indices(mesh, 0, 1));
        // Validate throws on bad data, so reaching the next line shows the merged indices are in
        // range.
        mesh.Validate();

        var target = new BasicMesh();
        // The target starts with three parts; CopyTo replaces them rather than adding to them.
        target.PartCount = 3;
        mesh.CopyTo(target);
        Assert.Equal(1, target.PartCount);
        Assert.Equal(4, target.get_Material(0).Index);
        Assert.NotSame(mesh.get_Material(0), target.get_Material(0));
        // Changing the source after the copy must leave the target's vertex and three-index group
        // untouched. This shows that vertices and index groups were copied, not shared.
        mesh.get_Part(0).Vertices.set_Vertex(0, V(9, 9, 9));
        mesh.get_Part(0).get_PrimitiveGroups(0).Append(new[] { 0, 1, 2 });
        Assert.Equal(new Vector3(0, 0, 0), target.get_Part(0).Vertices.get_Vertex(0).Position);
        Assert.Equal(3, target.get_Part(0).get_PrimitiveGroups(0).IndiceCount);
    }

    [Fact]
    public void ValidateRejectsIndexOutOfRangeAndBrokenCounts()
    {
        var mesh = new BasicMesh();
        // Index 3 is out of range for three vertices, and the message must name the index.
        AddPart(mesh, PrimitiveType.TriangleList, new[] { 0, 1, 3 }, V(0, 0, 0), V(1, 0, 0), V(0, 1, 0));
        Assert.Contains("index 3", Assert.Throws<InvalidDataException>(() => mesh.Validate()).Message);

        mesh = new BasicMesh();
        // Four indices do not make a whole number of triangles, and the message must name the
        // primitive type.
        AddPart(mesh, PrimitiveType.TriangleList, new[] { 0, 1, 2, 0 }, V(0, 0, 0), V(1, 0, 0), V(0, 1, 0));
        Assert.Contains("TriangleList", Assert.Throws<InvalidDataException>(() => mesh.Validate()).Message);
    }

    [Fact]
    public void CalculateNormalsAndTangentsOfAFlatQuad()
    {
        var mesh = new BasicMesh();
        // With indices 0,1,2 the first triangle gives (v1 - v0) × (v2 - v0) = (0,1,0) × (1,1,0) =
        // (0,0,-1), the normal every vertex must get. Texture coordinates equal x and y, so U
        // grows along +X and V along +Y, which fixes the tangent and binormal.
        var quad = new[] { V(0, 0, 0), V(0, 1, 0), V(1, 1, 0), V(1, 0, 0) };
        for (int i = 0; i < 4; i++) quad[i].TexCoord = new Vector2(quad[i].Position.X, quad[i].Position.Y);
        AddPart(mesh, PrimitiveType.TriangleList, new[] { 0, 1, 2, 0, 2, 3 }, quad);

        mesh.CalculateNormals();
        mesh.CalculateTangents();
        for (int i = 0; i < 4; i++)
        {
            var v = mesh.get_Part(0).Vertices.get_Vertex(i);
            Assert.Equal(new Vector3(0, 0, -1), v.Normal);
            Assert.Equal(new Vector3(1, 0, 0), v.Tangent);
            Assert.Equal(new Vector3(0, 1, 0), v.Binormal);
        }
    }

    [Fact]
    public void ReverseFaceOrderFlipsListsStripsAndFans()
    {
        // The same quad, wound clockwise from -Z, as a list, a strip and a fan.
        BasicVertex a = V(0, 0, 0), b = V(0, 1, 0), c = V(1, 0, 0), d = V(1, 1, 0);
        var mesh = new BasicMesh();
        // Reversing a list swaps the last two indices of each triangle: (0,1,2) becomes (0,2,1)
        // and (2,1,3) becomes (2,3,1).
        AddPart(mesh, PrimitiveType.TriangleList, new[] { 0, 1, 2, 2, 1, 3 }, a, b, c, d);
        AddPart(mesh, PrimitiveType.TriangleStrip, new[] { 0, 1, 2, 3 }, a, b, c, d);
        AddPart(mesh, PrimitiveType.TriangleFan, new[] { 0, 1, 3, 2 }, a, b, c, d);

        mesh.ReverseFaceOrder();
        Assert.Equal(new[] { 0, 2, 1, 2, 3, 1 }, Indices(mesh, 0, 0));
        // Before reversal, (b - a) × (c - a) = (0,1,0) × (1,0,0) = (0,0,-1). After it, every
        // primitive type must face +Z.
        mesh.CalculateNormals();
        for (int p = 0; p < 3; p++)
            for (int i = 0; i < 4; i++)
                Assert.Equal(new Vector3(0, 0, 1), mesh.get_Part(p).Vertices.get_Vertex(i).Normal);

        // Lists made of the strip and fan keep their winding and drop the degenerate triangle.
        for (int p = 1; p < 3; p++)
        {
            mesh.get_Part(p).ConvertToList();
            Assert.Equal(PrimitiveType.TriangleList, mesh.get_Part(p).get_PrimitiveGroups(0).Type);
            Assert.Equal(6, mesh.get_Part(p).get_PrimitiveGroups(0).IndiceCount);
        }
        // Reversing the converted lists must turn them back to -Z, as the original winding did.
        mesh.ReverseFaceOrder();
        mesh.CalculateNormals();
        for (int p = 1; p < 3; p++)
            Assert.Equal(new Vector3(0, 0, -1), mesh.get_Part(p).Vertices.get_Vertex(0).Normal);
    }

    [Fact]
    public void TransformMovesPointsAndTurnsNormals()
    {
        var mesh = new BasicMesh();
        var v = V(1, 0, 0);
        v.Normal = new Vector3(1, 0, 0);
        AddPart(mesh, PrimitiveType.PointList, new[] { 0 }, v);

        // The matrices apply left to right: (1,0,0) is scaled to (2,0,0), turned 90° about Z to
        // (0,2,0) and moved to (0,2,3). The normal must come out along +Y with length 1, so it is
        // turned, kept at unit length and not moved by the translation.
        mesh.Transform(Matrix.Scaling(2, 1, 1) * Matrix.RotationZ((float)Math.PI / 2) * Matrix.Translation(0, 0, 3));
        v = mesh.get_Part(0).Vertices.get_Vertex(0);
        Assert.Equal(0, v.Position.X, 5);
        Assert.Equal(2, v.Position.Y, 5);
        Assert.Equal(3, v.Position.Z, 5);
        Assert.Equal(1, v.Normal.Y, 5);
        Assert.Equal(1, v.Normal.Length(), 5);
    }

    [Fact]
    public void GetMeshExtentsIsFalseWithoutVertices()
    {
        Vector3 min = default(Vector3), max = default(Vector3);
        var mesh = new BasicMesh();
        // An empty mesh and a mesh whose only part has no vertices both report false; min and max
        // are not checked in those cases.
        Assert.False(mesh.GetMeshExtents(ref min, ref max));
        mesh.PartCount = 1;
        Assert.False(mesh.GetMeshExtents(ref min, ref max));

        AddPart(mesh, PrimitiveType.PointList, new[] { 0, 1 }, V(1, -2, 3), V(-1, 2, 0));
        Assert.True(mesh.GetMeshExtents(ref min, ref max));
        // Extents are taken per component: X from 1 and -1, Y from -2 and 2, Z from 3 and 0.
        Assert.Equal(new Vector3(-1, -2, 0), min);
        Assert.Equal(new Vector3(1, 2, 3), max);
    }
}
