/*
 * Tests the HOD model reader and writer, along with the model tools and bounding volumes. Models
 * are written to a temp file, read back and compared field by field through reflection, so any
 * value lost or misplaced fails with its path. Hand-built chunk files check the reasons given for
 * foreign, truncated or unknown content. Fill builds a one-triangle mesh scaled by a size, and
 * Check applies a tool to one fixed model. RoundTrip and Same are shared by most tests.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using GenericMesh;
using Homeworld2;
using Homeworld2.HOD;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using Xunit;
using Texture = Homeworld2.HOD.Texture;

public class HODTests
{
    [Fact]
    public void ModelWithEveryElementReadsBackEqual()
    {
        // Every collection gets at least one element and most fields a non-default value, so each
        // kind of element is written and read back at least once.
        var hod = new HOD { Name = "Test Model", Version = 513 };
        hod.Textures.Add(new Texture { Name = "hull", Path = "c:\\data\\hull.tga", Format = "DXT5", Width = 4, Height = 2, MipLevels = { new byte[] { 1, 2, 3 }, new byte[] { 4 } } });
        hod.Materials.Add(new Material { Name = "hullmat", ShaderName = "ship", Parameters = { new Material.Parameter { Name = "diffuse", Type = Material.ParameterType.Texture, Colour = new ColorValue(0.1f, 0.2f, 0.3f, 0.4f), TextureIndex = 1 } } });
        // Two LODs of different sizes check that the LOD order survives.
        hod.MultiMeshes.Add(new MultiMesh { Name = "Hull", ParentName = "Arm", LOD = { Fill(new BasicMesh(), 1), Fill(new BasicMesh(), 2) } });
        hod.GoblinMeshes.Add(new GoblinMesh { Name = "Gob", ParentName = "Arm", Mesh = Fill(new BasicMesh(), 3) });
        hod.SimpleMeshes.Add(Fill(new SimpleMesh { Name = "UI" }, 4));
        hod.BackgroundMeshes.Add(Fill(new BackgroundMesh(), 5));
        hod.VariableMeshes.Add(new VariableMesh { Name = "Var", ParentName = "Hand", Mesh = Fill(new BasicMesh(), 6) });
        hod.Root.Position = new Vector3(1, 2, 3);
        // Joints form a tree through Parent and Children. Same skips Parent, since following it
        // back up would recurse without end.
        var arm = new Joint { Name = "Arm", Parent = hod.Root, Position = new Vector3(4, 5, 6), Rotation = new Vector3(0.1f, 0.2f, 0.3f), Scale = new Vector3(2, 3, 4), Axis = new Vector3(0, 1, 0), DegreeOfFreedomX = true, DegreeOfFreedomY = true, DegreeOfFreedomZ = true };
        hod.Root.Children.Add(arm);
        arm.Children.Add(new Joint { Name = "Hand", Parent = arm, DegreeOfFreedomY = true });
        hod.EngineShapes.Add(new EngineShape { Name = "Shape", ParentName = "Arm", Mesh = Fill(new BasicMesh(), 7) });
        hod.EngineGlows.Add(new EngineGlow { Name = "Glow", ParentName = "Hand", LOD = 2, ThrusterPowerFactor = 0.5f, Mesh = Fill(new BasicMesh(), 8) });
        var burn = new EngineBurn { Name = "Burn", ParentName = "Hand" };
        // An engine burn holds five vertices, set one by one by index.
        for (int i = 0; i < 5; i++)
            burn.set_Vertices(i, new Vector3(i, i + 1, -i));
        hod.EngineBurns.Add(burn);
        hod.NavLights.Add(new NavLight { Name = "Hand", Section = 3, Size = 2, Phase = 0.25f, Frequency = 4, Style = "blink", Distance = 9, Colour = new ColorValue(1, 0.5f, 0.25f, 0.75f), SpriteVisible = false, HighEndOnly = true });
        hod.Markers.Add(new Marker { Name = "mark", ParentName = "Arm", Position = new Vector3(7, 8, 9), Rotation = new Vector3(0.4f, 0.5f, 0.6f) });
        hod.Dockpaths.Add(new Dockpath
        {
            Name = "path1", ParentName = "world",
            Global = { Tolerance = 5, DockFamilies = "fighter", LinkedPaths = "path2", IsExit = true, IsLatch = true, UseAnimation = true },
            Dockpoints =
            {
                new Dockpoint { Position = new Vector3(1, 1, 2), Rotation = new Vector3(0.7f, 0.8f, 0.9f), PointTolerance = 1, MaxSpeed = 2, UseRotation = true, DropFocus = true, CheckRotation = true, ForceCloseBehavior = true, PlayerIsInControl = true, QueueOrigin = true, UseClipPlane = true, ClearReservation = true },
                new Dockpoint { MaxSpeed = 3 }
            }
        });
        hod.CollisionMeshes.Add(new CollisionMesh { Name = "Arm", Mesh = Fill(new BasicMesh(), 9), SphereCentre = new Vector3(1, 0, 1), SphereRadius = 7, BoxMin = new Vector3(-1, -2, -3), BoxMax = new Vector3(3, 2, 1) });
        hod.Lights.Add(new Light { Name = "Sun", Type = Light.LightType.point, Attenuation = Light.LightAttenuation.quadratic, Transform = new Vector3(5, 0, 0), Colour = new Vector3(0.5f, 0.6f, 0.7f), Specular = new Vector3(0.2f, 0.3f, 0.4f), AttenuationDistance = 100 });
        var field = new StarField();
        field.Add(new Star { Position = new Vector3(98, 0, 0), Size = 2, Colour = new ColorValue(0.9f, 0.8f, 0.7f) });
        hod.StarFields.Add(field);
        var fieldT = new StarFieldT { Texture = "star.tga" };
        fieldT.Add(new Star { Position = new Vector3(0, 98, 0), Size = 3, Colour = new ColorValue(0.1f, 0.8f, 0.7f) });
        hod.StarFieldsT.Add(fieldT);

        // Same walks every field of both models, so a value that is not written, or is read into
        // the wrong field, fails here with its path.
        Same(hod, RoundTrip(hod), "hod");
    }

    [Fact]
    public void BackgroundAndUIMeshFilesReadBack()
    {
        var background = new HOD { Version = 1000 };
        background.BackgroundMeshes.Add(Fill(new BackgroundMesh(), 2));
        // Each model holds a single kind of mesh, and its name doubles as the label in failure
        // messages.
        var solid = new HOD { Name = "Homeworld2 Simple Mesh File" };
        solid.SimpleMeshes.Add(Fill(new SimpleMesh { Name = "button" }, 3));
        var wire = new HOD { Name = "Homeworld2 Wireframe Mesh File" };
        wire.SimpleMeshes.Add(Fill(new SimpleMesh(), 4));
        // Retyping the triangle group as a line list and appending index 0 gives 0,1,2,0, an even
        // count of line indices.
        var lines = wire.SimpleMeshes[0].get_Part(0).get_PrimitiveGroups(0);
        lines.Type = PrimitiveType.LineList;
        lines.Append(new[] { 0 }); // the lines 0-1 and 2-0

        foreach (HOD hod in new[] { background, solid, wire })
            Same(hod, RoundTrip(hod), hod.Name);
    }

    [Fact]
    public void ForeignAndTruncatedFilesAreRefusedWithTheReason()
    {
        // GetTempFileName creates the file, which is rewritten for each case below and deleted at
        // the end.
        string path = Path.GetTempFileName();
        var hod = new HOD();
        hod.Markers.Add(new Marker { Name = "m" });
        hod.Write(path);
        byte[] bytes = File.ReadAllBytes(path);
        // Dropping the last three bytes must be reported as a file that was cut short.
        File.WriteAllBytes(path, bytes.Take(bytes.Length - 3).ToArray());
        Assert.Contains("cut short", Assert.Throws<InvalidDataException>(() => HOD.Read(path)).Message);

        // Plain text has no chunk structure at all.
        File.WriteAllText(path, "v 0 0 0\n");
        Assert.Contains("no chunk file", Assert.Throws<InvalidDataException>(() => HOD.Read(path)).Message);

        // Writes a minimal model: a VERS form with version 512, a NAME form holding x, then a DTRM
        // form whose content the caller supplies.
        void WriteDetail(Action<IFFWriter> detail)
        {
            using (var w = new IFFWriter(path))
            {
                w.Push("FORM", "VERS"); w.Push("VERS"); w.Writer.Write(512); w.Pop(); w.Pop();
                w.Push("FORM", "NAME"); w.Push("NAME"); w.WriteString("x"); w.Pop(); w.Pop();
                w.Push("FORM", "DTRM"); detail(w); w.Pop();
            }
        }
        // An unknown chunk and an unknown form inside DTRM are skipped, so the model still reads
        // and keeps its name.
        WriteDetail(w => { w.Push("ZZZZ"); w.Pop(); w.Push("FORM", "ZZZZ"); w.Pop(); });
        Assert.Equal("x", HOD.Read(path).Name);
        // A MRKR chunk holding only a name ends before the rest of the marker, which must read as
        // cut short.
        WriteDetail(w => { w.Push("MRKR"); w.WriteString("m"); w.Pop(); });
        Assert.Contains("cut short", Assert.Throws<InvalidDataException>(() => HOD.Read(path)).Message);

        // A well-formed chunk file whose only form is ANIM holds no model.
        using (var w = new IFFWriter(path)) { w.Push("FORM", "ANIM"); w.Pop(); }
        Assert.Contains("no HOD", Assert.Throws<InvalidDataException>(() => HOD.Read(path)).Message);
        File.Delete(path);
    }

    [Fact]
    public void ToolsMoveMeshesJointsAndMarkersAndKeepTheWinding()
    {
        // Before: vertex 1 at (1,0,0), Root at (1,0,0), its child 1 up from it, marker (1,2,3),
        // the triangle facing +Z.
        float a = (float)Math.PI / 2;
        // Translation moves the vertex, the root and the marker by (10,20,30). The child is not
        // moved because its position is relative to its parent, and the facing stays +Z.
        Check(h => h.Translation(new Vector3(10, 20, 30)), new Vector3(11, 20, 30), new Vector3(11, 20, 30), new Vector3(0, 1, 0), new Vector3(11, 22, 33), new Vector3(0, 0, 1));
        // The results match turning 90° about X and then about Z. The marker (1,2,3) goes to
        // (1,-3,2) and then (3,1,2), the child (0,1,0) to (0,0,1), and the facing +Z to +X.
        Check(h => h.Rotation(new Vector3(a, 0, a)), new Vector3(0, 1, 0), new Vector3(0, 1, 0), new Vector3(0, 0, 1), new Vector3(3, 1, 2), new Vector3(1, 0, 0));
        // Scaling multiplies every component, including the child's. Positive factors leave the
        // facing at +Z.
        Check(h => h.Scaling(new Vector3(2, 3, 4)), new Vector3(2, 0, 0), new Vector3(2, 0, 0), new Vector3(0, 3, 0), new Vector3(2, 6, 12), new Vector3(0, 0, 1));
        // Mirroring X alone reverses the triangle's turn, which would face -Z. The expected +Z
        // shows the tool also reverses the winding.
        Check(h => h.Mirroring(new Vector3(1, 0, 0)), new Vector3(-1, 0, 0), new Vector3(-1, 0, 0), new Vector3(0, 1, 0), new Vector3(-1, 2, 3), new Vector3(0, 0, 1));
        // Mirroring both X and Y is a half turn about Z, so the vertex order already faces +Z and
        // must stay that way.
        Check(h => h.Mirroring(new Vector3(1, 1, 0)), new Vector3(-1, 0, 0), new Vector3(-1, 0, 0), new Vector3(0, -1, 0), new Vector3(-1, -2, 3), new Vector3(0, 0, 1));
    }

    [Fact]
    public void SphereAndCollisionVolumesComeFromTheVertices()
    {
        var hod = new HOD();
        Vector3 centre = new Vector3(9, 9, 9);
        float radius = 9;
        // Without meshes, the centre and radius are reset to zero, overwriting the 9s passed in.
        hod.GetHODSphere(ref centre, ref radius);
        Assert.Equal(new Vector3(), centre);
        Assert.Equal(0, radius);

        // The sphere covers the multi mesh at size 2 and the goblin mesh at size -4. The box runs
        // from (-4,-4,0) to (2,2,0), its centre is (-1,-1,0), and half its diagonal (6,6,0) is √72
        // / 2.
        hod.MultiMeshes.Add(new MultiMesh { LOD = { Fill(new BasicMesh(), 2) } });
        hod.GoblinMeshes.Add(new GoblinMesh { Mesh = Fill(new BasicMesh(), -4) });
        hod.GetHODSphere(ref centre, ref radius);
        Assert.Equal(new Vector3(-1, -1, 0), centre);
        Assert.Equal(Math.Sqrt(72) / 2, radius, 5);

        var collision = new CollisionMesh { Mesh = Fill(new BasicMesh(), 2) };
        // Recalculate takes the box of the triangle (0,0,0), (2,0,0), (0,2,0), centres the sphere
        // in it and gives it half the diagonal: √8 / 2 = √2.
        collision.Recalculate();
        Assert.Equal(new Vector3(0, 0, 0), collision.BoxMin);
        Assert.Equal(new Vector3(2, 2, 0), collision.BoxMax);
        Assert.Equal(new Vector3(1, 1, 0), collision.SphereCentre);
        Assert.Equal(Math.Sqrt(2), collision.SphereRadius, 5);
    }

    [Fact]
    public void VariableMeshBecomesMultiMeshWithItsGeometry()
    {
        var variable = new VariableMesh { Name = "Var", ParentName = "Arm", Mesh = Fill(new BasicMesh(), 3) };
        // The single LOD must equal the variable mesh field by field, and the name and parent
        // carry over.
        MultiMesh multi = variable.ToMultiMesh();
        Assert.Equal("Var", multi.Name);
        Assert.Equal("Arm", multi.ParentName);
        Same(variable.Mesh, Assert.Single(multi.LOD), "LOD");
    }

    /// <summary>
    /// Builds one fixed model, applies the tool, then compares five points within 1e-5: vertex 1,
    /// the root, the root's child, the marker, and the unit normal of the first triangle's winding.
    /// </summary>
    private static void Check(Action<HOD> tool, Vector3 vertex, Vector3 root, Vector3 child, Vector3 marker, Vector3 facing)
    {
        var hod = new HOD();
        hod.MultiMeshes.Add(new MultiMesh { LOD = { Fill(new BasicMesh(), 1) } });
        hod.Root.Position = new Vector3(1, 0, 0);
        hod.Root.Children.Add(new Joint { Name = "Child", Parent = hod.Root, Position = new Vector3(0, 1, 0) });
        hod.Markers.Add(new Marker { Position = new Vector3(1, 2, 3) });
        tool(hod);

        var part = hod.MultiMeshes[0].LOD[0].get_Part(0);
        var group = part.get_PrimitiveGroups(0);
        Vector3[] corners = Enumerable.Range(0, 3).Select(i => part.Vertices.get_Vertex(group.get_Indice(i)).Position).ToArray();
        // The normal comes from the corners in index order, so it shows whether the winding
        // flipped; before any tool it is +Z.
        Vector3 winding = Vector3.Normalize(Vector3.Cross(corners[1] - corners[0], corners[2] - corners[0]));
        Vector3[] expected = { vertex, root, child, marker, facing };
        Vector3[] actual = { part.Vertices.get_Vertex(1).Position, hod.Root.Position, hod.Root.Children[0].Position, hod.Markers[0].Position, winding };
        for (int i = 0; i < expected.Length; i++)
            Assert.True((expected[i] - actual[i]).Length() < 1e-5, "point " + i + ": " + actual[i]);
    }

    // One part: the triangle (0,0,0), (s,0,0), (0,s,0) with every vertex component set.
    private static T Fill<T>(T mesh, float s) where T : BasicMesh
    {
        mesh.PartCount = 1;
        // (int)s truncates toward zero; the tests pass only whole numbers.
        mesh.set_Material(0, new Material.Reference { Index = (int)s });
        var part = mesh.get_Part(0);
        foreach (Vector3 p in new[] { new Vector3(), new Vector3(s, 0, 0), new Vector3(0, s, 0) })
            part.Vertices.Add(new BasicVertex
            {
                Position = p, Normal = new Vector3(0, 0, 1), Tangent = new Vector3(1, 0, 0), Binormal = new Vector3(0, 1, 0), TexCoord = new Vector2(p.X, s),
                TexCoord1 = new Vector2(s, p.Y), Colour = new ColorValue(0.1f, 0.2f, 0.3f, 0.4f), Mask = VertexMasks.Position | VertexMasks.Tex1
            });
        part.PrimitiveGroupCount = 1;
        part.get_PrimitiveGroups(0).Type = PrimitiveType.TriangleList;
        part.get_PrimitiveGroups(0).Append(new[] { 0, 1, 2 });
        return mesh;
    }

    /// <summary>
    /// The temp file is deleted in finally, so a failing Read leaves no file behind.
    /// </summary>
    private static HOD RoundTrip(HOD hod)
    {
        string path = Path.GetTempFileName();
        try
        {
            hod.Write(path);
            return HOD.Read(path);
        }
        finally
        {
            File.Delete(path);
        }
    }

    // Compares every field, deep; the Visible flags are view state and not stored.
    private static void Same(object a, object b, string path)
    {
        // Null, strings and value types such as Vector3 are compared with Equals, which for these
        // float structs means the values must read back exactly.
        if (a == null || a is string || a.GetType().IsValueType)
        {
            Assert.True(Equals(a, b), path + ": " + a + " read back as " + b);
            return;
        }
        // Lists must match in length and then element by element, with the index added to the
        // path.
        if (a is IList)
        {
            Assert.True(((IList)a).Count == ((IList)b).Count, path + ".Count");
            for (int i = 0; i < ((IList)a).Count; i++)
                Same(((IList)a)[i], ((IList)b)[i], path + "[" + i + "]");
            return;
        }
        // Both objects must be of the same type before their fields are read by reflection.
        Assert.Equal(a.GetType(), b.GetType());
        // A BasicMesh is compared through its parts' materials, vertices and index groups rather
        // than its private storage.
        if (a is BasicMesh)
        {
            BasicMesh m = (BasicMesh)a, n = (BasicMesh)b;
            Assert.True(m.PartCount == n.PartCount, path + ".PartCount");
            for (int i = 0; i < m.PartCount; i++)
            {
                Same(m.get_Material(i).Index, n.get_Material(i).Index, path + ".Material");
                Part<BasicVertex, ushort> p = m.get_Part(i), q = n.get_Part(i);
                Same(Enumerable.Range(0, p.Vertices.Count).Select(p.Vertices.get_Vertex).ToList(), Enumerable.Range(0, q.Vertices.Count).Select(q.Vertices.get_Vertex).ToList(), path + ".Vertices");
                Assert.True(p.PrimitiveGroupCount == q.PrimitiveGroupCount, path + ".PrimitiveGroupCount");
                for (int g = 0; g < p.PrimitiveGroupCount; g++)
                {
                    PrimitiveGroup<ushort> x = p.get_PrimitiveGroups(g), y = q.get_PrimitiveGroups(g);
                    Same(x.Type, y.Type, path + ".Type");
                    Same(Enumerable.Range(0, x.IndiceCount).Select(x.get_Indice).ToList(), Enumerable.Range(0, y.IndiceCount).Select(y.get_Indice).ToList(), path + ".Indices");
                }
            }
        }
        // Walks each class from the object's own type upward, stopping at BasicMesh, whose content
        // was compared above. Subclasses such as SimpleMesh therefore still have their own fields
        // checked.
        for (Type t = a.GetType(); t != typeof(object) && t != typeof(BasicMesh); t = t.BaseType)
            foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                if (f.Name != "Visible" && f.Name != "Parent")
                    Same(f.GetValue(a), f.GetValue(b), path + "." + f.Name);
    }
}
