/*
 * Reads and writes a model as IFF chunks. Read loads the chunk tree through IFFChunk, checks for
 * the version and name, then hands every data chunk of FORM HVMD and FORM DTRM to ReadChunk, which
 * appends one element per chunk to the matching list. Write mirrors this with IFFWriter: Push and
 * Pop open and close a chunk, Chunk wraps one element, and each field goes out in the order
 * ReadChunk reads it back. Joints are linked on reading through a list of all joints read so far,
 * indexed by the parent number that each HIER chunk holds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using static Homeworld2.IFFChunk;
using static Homeworld2.IFFWriter;

namespace Homeworld2.HOD
{
    // The .hod file: FORM VERS (a VERS chunk: the version), FORM NAME (a NAME chunk: the name),
    // FORM HVMD (STAT materials, LMIP textures, VARY, MULT, GOBG, SIMP, BGMS meshes, BGLT lights,
    // STRF and STFT star fields) and FORM DTRM (HIER joints, parents first, ETSH, GLOW, BURN, NAVL,
    // DOCK, MRKR, COLD), one chunk per element holding its fields in the order Write puts them.
    // View state (the Visible flags and the display scales) is not stored.
    public partial class HOD
    {
        // Reads a .hod file; a file that is not a HOD or is cut short throws with the reason.
        public static HOD Read(string path)
        {
            // The top-level chunks become the children of one wrapper chunk, so Find can search
            // them like any form.
            var file = new IFFChunk { Children = IFFChunk.ReadFile(path) };
            // Each value sits in a chunk of the same id nested in its form; a missing form or
            // inner chunk yields null through ?. and stops the read.
            IFFChunk version = file.Find("VERS")?.Find("VERS"), name = file.Find("NAME")?.Find("NAME");
            if (version == null || name == null)
                throw new InvalidDataException("The file is no HOD: it has no FORM VERS with a version and FORM NAME with a name.");
            var hod = new HOD();
            // Shared by every HIER chunk of this read, so a joint's parent number counts the
            // joints read before it.
            var joints = new List<Joint>();
            try
            {
                hod.Version = version.Reader().ReadInt32();
                hod.Name = IFFChunk.ReadString(name.Reader());
                // HVMD chunks are read before DTRM ones, and a file lacking either form still
                // reads the other, because Children gives an empty list for a missing form.
                foreach (IFFChunk chunk in Children(file, "HVMD").Concat(Children(file, "DTRM")))
                    if (chunk.Data != null)
                        hod.ReadChunk(chunk.Id, chunk.Reader(), joints);
            }
            catch (EndOfStreamException)
            {
                // BinaryReader throws EndOfStreamException when a chunk's data runs out in the
                // middle of a field, and that becomes the cut-short error. Other exceptions pass
                // through unchanged.
                throw new InvalidDataException("The file is cut short: a chunk ends before its data does.");
            }
            return hod;
        }

        private static List<IFFChunk> Children(IFFChunk file, string type)
        {
            IFFChunk form = file.Find(type);
            // A missing form counts as one with no chunks.
            return form == null ? new List<IFFChunk>() : form.Children;
        }

        // Unknown chunks are skipped.
        private void ReadChunk(string id, BinaryReader r, List<Joint> joints)
        {
            // C# runs member initializers in written order and each argument left to right, so the
            // reads below follow the order in which Write puts the fields down. Reordering an
            // initializer changes the file layout it expects.
            switch (id)
            {
                case "STAT":
                    var material = new Material { Name = ReadString(r), ShaderName = ReadString(r) };
                    // Each parameter is a name, its type as an integer, a four-float colour and a
                    // texture index.
                    for (int n = r.ReadInt32(); n > 0; n--)
                        material.Parameters.Add(new Material.Parameter { Name = ReadString(r), Type = (Material.ParameterType)r.ReadInt32(), Colour = ReadColour(r), TextureIndex = r.ReadInt32() });
                    Materials.Add(material);
                    break;
                case "LMIP":
                    var texture = new Texture { Name = ReadString(r), Path = ReadString(r), Format = ReadString(r), Width = r.ReadInt32(), Height = r.ReadInt32() };
                    for (int n = r.ReadInt32(); n > 0; n--)
                    {
                        int length = r.ReadInt32();
                        byte[] level = r.ReadBytes(length);
                        // ReadBytes returns fewer bytes at the end of the stream instead of
                        // throwing, so a short level is turned into EndOfStreamException here,
                        // which Read reports as a cut-short file. A length of 4096 with 1000 bytes
                        // left gives a 1000-byte array and throws.
                        if (level.Length < length)
                            throw new EndOfStreamException();
                        texture.MipLevels.Add(level);
                    }
                    Textures.Add(texture);
                    break;
                case "VARY":
                    VariableMeshes.Add(new VariableMesh { Name = ReadString(r), ParentName = ReadString(r), Mesh = ReadMesh(r, new BasicMesh()) });
                    break;
                case "MULT":
                    var multiMesh = new MultiMesh { Name = ReadString(r), ParentName = ReadString(r) };
                    for (int n = r.ReadInt32(); n > 0; n--)
                        multiMesh.LOD.Add(ReadMesh(r, new BasicMesh()));
                    MultiMeshes.Add(multiMesh);
                    break;
                case "GOBG":
                    GoblinMeshes.Add(new GoblinMesh { Name = ReadString(r), ParentName = ReadString(r), Mesh = ReadMesh(r, new BasicMesh()) });
                    break;
                case "SIMP":
                    // The name is read inside the initializer, before ReadMesh runs, matching
                    // Write's order of name then mesh. The cast back works because ReadMesh
                    // returns the object it was given.
                    SimpleMeshes.Add((SimpleMesh)ReadMesh(r, new SimpleMesh { Name = ReadString(r) }));
                    break;
                case "BGMS":
                    // Background meshes carry no name, only the mesh.
                    BackgroundMeshes.Add((BackgroundMesh)ReadMesh(r, new BackgroundMesh()));
                    break;
                case "BGLT":
                    Lights.Add(new Light
                    {
                        Name = ReadString(r), Type = (Light.LightType)r.ReadInt32(), Attenuation = (Light.LightAttenuation)r.ReadInt32(),
                        Transform = ReadVector(r), Colour = ReadVector(r), Specular = ReadVector(r), AttenuationDistance = r.ReadSingle()
                    });
                    break;
                case "STRF":
                    StarFields.Add(ReadStars(r, new StarField()));
                    break;
                case "STFT":
                    // Same pattern as SIMP: the texture name comes before the stars.
                    StarFieldsT.Add((StarFieldT)ReadStars(r, new StarFieldT { Texture = ReadString(r) }));
                    break;
                case "HIER":
                    var joint = new Joint
                    {
                        Name = ReadString(r), Position = ReadVector(r), Rotation = ReadVector(r), Scale = ReadVector(r), Axis = ReadVector(r),
                        DegreeOfFreedomX = r.ReadBoolean(), DegreeOfFreedomY = r.ReadBoolean(), DegreeOfFreedomZ = r.ReadBoolean()
                    };
                    // The parent is the position of an earlier HIER chunk in this file, or a
                    // negative number for the root.
                    int parent = r.ReadInt32();
                    if (parent < 0)
                        Root = joint;
                    else
                    {
                        // The number must name a joint already in joints, so parents have to come
                        // before their children in the file; Write ensures this through
                        // Root.ToArray.
                        joint.Parent = joints[parent];
                        joint.Parent.Children.Add(joint);
                    }
                    joints.Add(joint);
                    break;
                case "ETSH":
                    EngineShapes.Add(new EngineShape { Name = ReadString(r), ParentName = ReadString(r), Mesh = ReadMesh(r, new BasicMesh()) });
                    break;
                case "GLOW":
                    // GLOW places its LOD and power factor between the names and the mesh.
                    EngineGlows.Add(new EngineGlow { Name = ReadString(r), ParentName = ReadString(r), LOD = r.ReadInt32(), ThrusterPowerFactor = r.ReadSingle(), Mesh = ReadMesh(r, new BasicMesh()) });
                    break;
                case "BURN":
                    var burn = new EngineBurn { Name = ReadString(r), ParentName = ReadString(r) };
                    // Exactly five points, matching the burn's fixed array.
                    for (int i = 0; i < 5; i++)
                        burn.set_Vertices(i, ReadVector(r));
                    EngineBurns.Add(burn);
                    break;
                case "NAVL":
                    NavLights.Add(new NavLight
                    {
                        Name = ReadString(r), Section = r.ReadUInt32(), Size = r.ReadSingle(), Phase = r.ReadSingle(), Frequency = r.ReadSingle(),
                        Style = ReadString(r), Distance = r.ReadSingle(), Colour = ReadColour(r), SpriteVisible = r.ReadBoolean(), HighEndOnly = r.ReadBoolean()
                    });
                    break;
                case "DOCK":
                    var path = new Dockpath { Name = ReadString(r), ParentName = ReadString(r) };
                    // The global settings follow the two names directly, and the dock point count
                    // comes after them.
                    path.Global = new DockpathGlobal
                    {
                        Tolerance = r.ReadSingle(), DockFamilies = ReadString(r), LinkedPaths = ReadString(r),
                        IsExit = r.ReadBoolean(), IsLatch = r.ReadBoolean(), UseAnimation = r.ReadBoolean()
                    };
                    for (int n = r.ReadInt32(); n > 0; n--)
                        path.Dockpoints.Add(new Dockpoint
                        {
                            Position = ReadVector(r), Rotation = ReadVector(r), PointTolerance = r.ReadSingle(), MaxSpeed = r.ReadSingle(),
                            UseRotation = r.ReadBoolean(), DropFocus = r.ReadBoolean(), CheckRotation = r.ReadBoolean(), ForceCloseBehavior = r.ReadBoolean(),
                            PlayerIsInControl = r.ReadBoolean(), QueueOrigin = r.ReadBoolean(), UseClipPlane = r.ReadBoolean(), ClearReservation = r.ReadBoolean()
                        });
                    Dockpaths.Add(path);
                    break;
                case "MRKR":
                    Markers.Add(new Marker { Name = ReadString(r), ParentName = ReadString(r), Position = ReadVector(r), Rotation = ReadVector(r) });
                    break;
                case "COLD":
                    CollisionMeshes.Add(new CollisionMesh
                    {
                        Name = ReadString(r), Mesh = ReadMesh(r, new BasicMesh()),
                        SphereCentre = ReadVector(r), SphereRadius = r.ReadSingle(), BoxMin = ReadVector(r), BoxMax = ReadVector(r)
                    });
                    break;
            }
        }

        /// <summary>
        /// Channels in red, green, blue, alpha order, as WriteColour writes them.
        /// </summary>
        private static ColorValue ReadColour(BinaryReader r) { return new ColorValue(r.ReadSingle(), r.ReadSingle(), r.ReadSingle(), r.ReadSingle()); }

        private static StarField ReadStars(BinaryReader r, StarField field)
        {
            // A count, then for each star its position, size and colour; for STFT the texture name
            // has already been read by the caller.
            for (int n = r.ReadInt32(); n > 0; n--)
                field.Add(new Star { Position = ReadVector(r), Size = r.ReadSingle(), Colour = ReadColour(r) });
            return field;
        }

        // Per part: the material index, the vertices with all their components, and the primitive
        // groups (type and indices).
        private static BasicMesh ReadMesh(BinaryReader r, BasicMesh mesh)
        {
            // The part count is set first, and the loop then fills each part from 0 to PartCount -
            // 1: its material index, its vertices, then its primitive groups.
            mesh.PartCount = r.ReadInt32();
            for (int i = 0; i < mesh.PartCount; i++)
            {
                mesh.set_Material(i, new Material.Reference { Index = r.ReadInt32() });
                var part = mesh.get_Part(i);
                // Every vertex holds all of its components whatever Mask says, so each vertex
                // takes the same number of bytes.
                for (int n = r.ReadInt32(); n > 0; n--)
                    part.Vertices.Add(new BasicVertex
                    {
                        Mask = (VertexMasks)r.ReadInt32(), Position = ReadVector(r), Normal = ReadVector(r), Tangent = ReadVector(r), Binormal = ReadVector(r),
                        TexCoord = new Vector2(r.ReadSingle(), r.ReadSingle()), TexCoord1 = new Vector2(r.ReadSingle(), r.ReadSingle()), Colour = ReadColour(r)
                    });
                part.PrimitiveGroupCount = r.ReadInt32();
                for (int g = 0; g < part.PrimitiveGroupCount; g++)
                {
                    var group = part.get_PrimitiveGroups(g);
                    group.Type = (PrimitiveType)r.ReadInt32();
                    // The index count is an int, but each index takes two bytes, read unsigned, so
                    // index values range from 0 to 65535.
                    var indices = new int[r.ReadInt32()];
                    for (int j = 0; j < indices.Length; j++)
                        indices[j] = r.ReadUInt16();
                    // The indices are handed to the group in one block after all of them are read.
                    group.Append(indices);
                }
            }
            return mesh;
        }

        public void Write(string path)
        {
            // The using block disposes the writer on every exit, including a throw from one of the
            // chunk callbacks.
            using (var w = new IFFWriter(path))
            {
                BinaryWriter b = w.Writer;
                // Version and name each sit in a chunk of the same id inside a form of that id,
                // which is what Read looks for.
                w.Push("FORM", "VERS");
                Chunk(w, "VERS", () => b.Write(Version));
                w.Pop();
                w.Push("FORM", "NAME");
                Chunk(w, "NAME", () => w.WriteString(Name));
                w.Pop();

                w.Push("FORM", "HVMD");
                // Materials come first, then textures, then the meshes, lights and star fields;
                // each kind is written in list order.
                foreach (Material material in Materials)
                    Chunk(w, "STAT", () =>
                    {
                        w.WriteString(material.Name);
                        w.WriteString(material.ShaderName);
                        b.Write(material.Parameters.Count);
                        foreach (Material.Parameter parameter in material.Parameters)
                        {
                            w.WriteString(parameter.Name);
                            b.Write((int)parameter.Type);
                            WriteColour(b, parameter.Colour);
                            b.Write(parameter.TextureIndex);
                        }
                    });
                foreach (Texture texture in Textures)
                    Chunk(w, "LMIP", () =>
                    {
                        w.WriteString(texture.Name);
                        w.WriteString(texture.Path);
                        w.WriteString(texture.Format);
                        b.Write(texture.Width);
                        b.Write(texture.Height);
                        // Each mip level is written as its length and then its bytes, which is the
                        // length the LMIP reader checks against.
                        b.Write(texture.MipLevels.Count);
                        foreach (byte[] level in texture.MipLevels)
                        {
                            b.Write(level.Length);
                            b.Write(level);
                        }
                    });
                foreach (VariableMesh mesh in VariableMeshes)
                    Chunk(w, "VARY", () => { w.WriteString(mesh.Name); w.WriteString(mesh.ParentName); WriteMesh(b, mesh.Mesh); });
                foreach (MultiMesh mesh in MultiMeshes)
                    Chunk(w, "MULT", () =>
                    {
                        w.WriteString(mesh.Name);
                        w.WriteString(mesh.ParentName);
                        // The level-of-detail count goes first, so the reader knows how many
                        // meshes follow.
                        b.Write(mesh.LOD.Count);
                        foreach (BasicMesh lod in mesh.LOD)
                            WriteMesh(b, lod);
                    });
                foreach (GoblinMesh goblin in GoblinMeshes)
                    Chunk(w, "GOBG", () => { w.WriteString(goblin.Name); w.WriteString(goblin.ParentName); WriteMesh(b, goblin.Mesh); });
                // Simple meshes carry only a name, with no parent name, unlike the other named
                // meshes.
                foreach (SimpleMesh mesh in SimpleMeshes)
                    Chunk(w, "SIMP", () => { w.WriteString(mesh.Name); WriteMesh(b, mesh); });
                foreach (BackgroundMesh mesh in BackgroundMeshes)
                    Chunk(w, "BGMS", () => WriteMesh(b, mesh));
                foreach (Light light in Lights)
                    Chunk(w, "BGLT", () =>
                    {
                        w.WriteString(light.Name);
                        b.Write((int)light.Type);
                        b.Write((int)light.Attenuation);
                        WriteVector(b, light.Transform);
                        WriteVector(b, light.Colour);
                        WriteVector(b, light.Specular);
                        b.Write(light.AttenuationDistance);
                    });
                foreach (StarField field in StarFields)
                    Chunk(w, "STRF", () => WriteStars(b, field));
                foreach (StarFieldT field in StarFieldsT)
                    Chunk(w, "STFT", () => { w.WriteString(field.Texture); WriteStars(b, field); });
                w.Pop();

                w.Push("FORM", "DTRM");
                // Root.ToArray lists parents before children, so every parent number written below
                // points back to an earlier HIER chunk.
                Joint[] joints = Root.ToArray();
                foreach (Joint joint in joints)
                    Chunk(w, "HIER", () =>
                    {
                        w.WriteString(joint.Name);
                        WriteVector(b, joint.Position);
                        WriteVector(b, joint.Rotation);
                        WriteVector(b, joint.Scale);
                        WriteVector(b, joint.Axis);
                        b.Write(joint.DegreeOfFreedomX);
                        b.Write(joint.DegreeOfFreedomY);
                        b.Write(joint.DegreeOfFreedomZ);
                        // Root's Parent is null, which IndexOf reports as -1, the marker for the
                        // root; a joint whose parent is third in the array writes 2.
                        b.Write(Array.IndexOf(joints, joint.Parent));
                    });
                foreach (EngineShape shape in EngineShapes)
                    Chunk(w, "ETSH", () => { w.WriteString(shape.Name); w.WriteString(shape.ParentName); WriteMesh(b, shape.Mesh); });
                foreach (EngineGlow glow in EngineGlows)
                    Chunk(w, "GLOW", () =>
                    {
                        w.WriteString(glow.Name);
                        w.WriteString(glow.ParentName);
                        b.Write(glow.LOD);
                        b.Write(glow.ThrusterPowerFactor);
                        WriteMesh(b, glow.Mesh);
                    });
                foreach (EngineBurn burn in EngineBurns)
                    Chunk(w, "BURN", () =>
                    {
                        w.WriteString(burn.Name);
                        w.WriteString(burn.ParentName);
                        // Always five points, as BURN is read.
                        for (int i = 0; i < 5; i++)
                            WriteVector(b, burn.get_Vertices(i));
                    });
                foreach (NavLight light in NavLights)
                    Chunk(w, "NAVL", () =>
                    {
                        w.WriteString(light.Name);
                        b.Write(light.Section);
                        b.Write(light.Size);
                        b.Write(light.Phase);
                        b.Write(light.Frequency);
                        w.WriteString(light.Style);
                        b.Write(light.Distance);
                        WriteColour(b, light.Colour);
                        b.Write(light.SpriteVisible);
                        b.Write(light.HighEndOnly);
                    });
                foreach (Dockpath dockpath in Dockpaths)
                    Chunk(w, "DOCK", () =>
                    {
                        w.WriteString(dockpath.Name);
                        w.WriteString(dockpath.ParentName);
                        b.Write(dockpath.Global.Tolerance);
                        w.WriteString(dockpath.Global.DockFamilies);
                        w.WriteString(dockpath.Global.LinkedPaths);
                        b.Write(dockpath.Global.IsExit);
                        b.Write(dockpath.Global.IsLatch);
                        b.Write(dockpath.Global.UseAnimation);
                        b.Write(dockpath.Dockpoints.Count);
                        foreach (Dockpoint point in dockpath.Dockpoints)
                        {
                            WriteVector(b, point.Position);
                            WriteVector(b, point.Rotation);
                            b.Write(point.PointTolerance);
                            b.Write(point.MaxSpeed);
                            // The eight flags go out in the same order as the DOCK reader's
                            // initializer reads them.
                            foreach (bool flag in new[] { point.UseRotation, point.DropFocus, point.CheckRotation, point.ForceCloseBehavior, point.PlayerIsInControl, point.QueueOrigin, point.UseClipPlane, point.ClearReservation })
                                b.Write(flag);
                        }
                    });
                foreach (Marker marker in Markers)
                    Chunk(w, "MRKR", () =>
                    {
                        w.WriteString(marker.Name);
                        w.WriteString(marker.ParentName);
                        WriteVector(b, marker.Position);
                        WriteVector(b, marker.Rotation);
                    });
                foreach (CollisionMesh mesh in CollisionMeshes)
                    Chunk(w, "COLD", () =>
                    {
                        w.WriteString(mesh.Name);
                        WriteMesh(b, mesh.Mesh);
                        // The sphere and box are written as stored, after the mesh.
                        WriteVector(b, mesh.SphereCentre);
                        b.Write(mesh.SphereRadius);
                        WriteVector(b, mesh.BoxMin);
                        WriteVector(b, mesh.BoxMax);
                    });
                w.Pop();
            }
        }

        /// <summary>
        /// Each element is one chunk: Push opens it, the callback writes the fields, and Pop closes
        /// it.
        /// </summary>
        private static void Chunk(IFFWriter w, string id, Action write)
        {
            w.Push(id);
            write();
            w.Pop();
        }

        private static void WriteColour(BinaryWriter b, ColorValue c)
        {
            b.Write(c.Red);
            b.Write(c.Green);
            b.Write(c.Blue);
            b.Write(c.Alpha);
        }

        private static void WriteStars(BinaryWriter b, StarField field)
        {
            // The count goes first so the reader knows how many stars follow.
            b.Write(field.Count);
            for (int i = 0; i < field.Count; i++)
            {
                WriteVector(b, field[i].Position);
                b.Write(field[i].Size);
                WriteColour(b, field[i].Colour);
            }
        }

        private static void WriteMesh(BinaryWriter b, BasicMesh mesh)
        {
            // Mirrors ReadMesh: the part count, then for each part the material index, the vertex
            // count and the vertices, then the primitive groups.
            b.Write(mesh.PartCount);
            for (int i = 0; i < mesh.PartCount; i++)
            {
                var part = mesh.get_Part(i);
                b.Write(mesh.get_Material(i).Index);
                b.Write(part.Vertices.Count);
                for (int j = 0; j < part.Vertices.Count; j++)
                {
                    BasicVertex v = part.Vertices.get_Vertex(j);
                    b.Write((int)v.Mask);
                    WriteVector(b, v.Position);
                    WriteVector(b, v.Normal);
                    WriteVector(b, v.Tangent);
                    WriteVector(b, v.Binormal);
                    b.Write(v.TexCoord.X);
                    b.Write(v.TexCoord.Y);
                    b.Write(v.TexCoord1.X);
                    b.Write(v.TexCoord1.Y);
                    WriteColour(b, v.Colour);
                }
                b.Write(part.PrimitiveGroupCount);
                for (int g = 0; g < part.PrimitiveGroupCount; g++)
                {
                    var group = part.get_PrimitiveGroups(g);
                    b.Write((int)group.Type);
                    // The count is written before the indices, and ReadMesh reads each index back
                    // as an unsigned 16-bit value.
                    b.Write(group.IndiceCount);
                    for (int j = 0; j < group.IndiceCount; j++)
                        b.Write(group.get_Indice(j));
                }
            }
        }
    }
}
