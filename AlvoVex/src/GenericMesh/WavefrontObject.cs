/*
 * Converts between Wavefront OBJ text and the generic Mesh model. ReadFile reads the file line by
 * line into file-wide lists of positions, colours, texture coordinates and normals. It turns each
 * f or l statement into indices in the part chosen by the latest usemtl; VertexOf builds a part's
 * vertices on demand and Reference resolves OBJ numbering. WriteFile walks the parts in order and
 * writes each part's vertex data and then its primitives, adding a running offset so the indices
 * match the whole file. Numbers are parsed and printed with the invariant culture, and floats are
 * written in round-trip form.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace GenericMesh.Translators
{
    // Reads and writes Wavefront OBJ files: v (with optional r g b colour), vt, vn, f, l,
    // usemtl, o/g. Each material is one part; faces become a triangle list, lines a line list.
    public static class WavefrontObject
    {
        // The mesh is replaced by the file's content. Polygons are fanned into triangles and
        // polylines cut into segments; a v/vt/vn triple repeated within a part is one vertex. Errors throw FormatException
        // with the line number.
        public static void ReadFile<TVertex, TIndex, TMaterial>(string path, Mesh<TVertex, TIndex, TMaterial> mesh, bool reverseUVs)
            where TVertex : struct, IVertex
            where TIndex : struct
            where TMaterial : class, IMaterial, new()
        {
            var positions = new List<Vector3>();
            // Parallel to positions, with null when a v line has no colour, so colours[v] exists
            // for every valid v.
            var colours = new List<ColorValue?>();
            var texCoords = new List<Vector2>();
            var normals = new List<Vector3>();
            // Maps a material name to its part, so a usemtl name that appears again sends later
            // faces back to the same part.
            var parts = new Dictionary<string, int>();
            // shared[p] maps a (position, texture coordinate, normal) triple to a vertex index in
            // part p. A missing texture coordinate or normal is stored as -1.
            var shared = new List<Dictionary<(int, int, int), int>>();
            // Faces that come before any usemtl go to a part whose material name is this initial
            // value.
            string material = "";

            int VertexOf(string reference, int p)
            {
                // Handles the forms "3", "3/1", "3/1/2" and "3//2". In "3//2" the middle field is
                // empty, so t stays -1.
                string[] n = reference.Split('/');
                int v = Reference(n[0], positions.Count, "vertex");
                int t = n.Length > 1 && n[1] != "" ? Reference(n[1], texCoords.Count, "texture coordinate") : -1;
                int vn = n.Length > 2 && n[2] != "" ? Reference(n[2], normals.Count, "normal") : -1;
                // For example, "3/1/2" used twice in part 0 makes one vertex, and the second use
                // returns its index.
                if (!shared[p].TryGetValue((v, t, vn), out int index))
                {
                    var vertex = new TVertex();
                    vertex.Position = positions[v];
                    // A colour is copied only when the v line had one; otherwise the vertex keeps
                    // its default colour.
                    if (colours[v].HasValue) vertex.Colour = colours[v].Value;
                    if (t >= 0) vertex.TexCoord = texCoords[t];
                    if (vn >= 0) vertex.Normal = normals[vn];
                    // The count before the Add is the index of the new vertex.
                    index = mesh.get_Part(p).Vertices.Count;
                    mesh.get_Part(p).Vertices.Add(vertex);
                    shared[p].Add((v, t, vn), index);
                }
                return index;
            }

            // Clears the mesh first, so the file replaces its content rather than adding to it.
            mesh.RemoveAll();
            int lineNumber = 0;
            foreach (string line in File.ReadLines(path))
            {
                lineNumber++;
                // A null separator splits on any white space, and empty entries are dropped, so
                // blank lines are skipped. Keywords with no case below, including comments, are
                // ignored.
                string[] f = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length == 0) continue;
                try
                {
                    switch (f[0])
                    {
                        case "v":
                            positions.Add(new Vector3(Number(f, 1), Number(f, 2), Number(f, 3)));
                            // A colour is read only when the line has seven fields (the keyword
                            // and six numbers). "v 1 2 3 0.5" has no colour.
                            colours.Add(f.Length >= 7 ? new ColorValue(Number(f, 4), Number(f, 5), Number(f, 6)) : (ColorValue?)null);
                            break;
                        case "vt":
                            // A vt line with one number gets v = 0. reverseUVs flips v to 1 - v,
                            // so 0.25 becomes 0.75.
                            float tv = f.Length > 2 ? Number(f, 2) : 0;
                            texCoords.Add(new Vector2(Number(f, 1), reverseUVs ? 1 - tv : tv));
                            break;
                        case "vn":
                            normals.Add(new Vector3(Number(f, 1), Number(f, 2), Number(f, 3)));
                            break;
                        case "usemtl":
                            // Rejoins the name with single spaces, so names containing spaces
                            // survive. A bare usemtl gives an empty name.
                            material = string.Join(" ", f, 1, f.Length - 1);
                            break;
                        case "f":
                        case "l":
                            bool face = f[0] == "f";
                            // The field count includes the keyword: f needs 4 fields (3
                            // references) and l needs 3.
                            if (f.Length < (face ? 4 : 3))
                                throw new FormatException(face ? "a face needs at least 3 vertices." : "a line needs at least 2 vertices.");
                            if (!parts.TryGetValue(material, out int p))
                            {
                                // A new part is made by raising PartCount by one, and its material
                                // is named after the usemtl text.
                                p = mesh.PartCount;
                                mesh.PartCount = p + 1;
                                mesh.get_Material(p).Name = material;
                                parts.Add(material, p);
                                shared.Add(new Dictionary<(int, int, int), int>());
                            }
                            var refs = new int[f.Length - 1];
                            for (int k = 1; k < f.Length; k++)
                                refs[k - 1] = VertexOf(f[k], p);
                            var group = GroupOf(mesh.get_Part(p), face ? PrimitiveType.TriangleList : PrimitiveType.LineList);
                            if (face)
                                for (int k = 1; k + 1 < refs.Length; k++)
                                    group.Append(new[] { refs[0], refs[k], refs[k + 1] });
                            else
                                for (int k = 0; k + 1 < refs.Length; k++)
                                    group.Append(new[] { refs[k], refs[k + 1] });
                            break;
                    }
                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                {
                    throw new FormatException("line " + lineNumber + ": " + ex.Message, ex);
                }
            }
        }

        // The part's group of that type, added when it has none.
        private static PrimitiveGroup<TIndex> GroupOf<TVertex, TIndex>(Part<TVertex, TIndex> part, PrimitiveType type)
            where TVertex : struct, IVertex
            where TIndex : struct
        {
            // The first group of the type is reused, so all of a part's faces go into one
            // triangle-list group.
            foreach (var g in part.Groups)
                if (g.Type == type) return g;
            var group = new PrimitiveGroup<TIndex> { Type = type };
            part.Groups.Add(group);
            return group;
        }

        private static float Number(string[] fields, int k)
        {
            // k counts from 1, so a v line missing its third number gives "needs 3 numbers."
            if (k >= fields.Length)
                throw new FormatException("'" + fields[0] + "' needs " + k + " numbers.");
            if (!float.TryParse(fields[k], NumberStyles.Float, CultureInfo.InvariantCulture, out float value))
                throw new FormatException("'" + fields[k] + "' is not a number.");
            return value;
        }

        // A 1-based number, or a negative one counting back from the last defined, as a 0-based index.
        private static int Reference(string text, int count, string what)
        {
            if (!int.TryParse(text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out int number))
                throw new FormatException("'" + text + "' is not a " + what + " number.");
            // With count 5: "1" gives 0, "-1" gives 4 (the last), and "0" gives -1, which is
            // rejected as out of range.
            int index = number < 0 ? count + number : number - 1;
            if (index < 0 || index >= count)
                throw new FormatException(what + " " + text + " is out of range; " + count + " are defined so far.");
            return index;
        }

        // Each part writes its vertices (v, then vt and vn as chosen), its usemtl line if
        // materials are written, then its triangles as f and its lines as l. Points are not
        // written.
        public static void WriteFile<TVertex, TIndex, TMaterial>(string path, Mesh<TVertex, TIndex, TMaterial> mesh, bool writeNormals, bool writeTexCoords, bool writeMaterials, bool writeColours, bool reverseUVs)
            where TVertex : struct, IVertex
            where TIndex : struct
            where TMaterial : class, IMaterial, new()
        {
            // Each vertex writes exactly one v, and one vt and vn when chosen, in the same order,
            // so all three references share one number. With both flags, 7 gives "7/7/7"; with
            // texture coordinates only, "7/7"; with normals only, "7//7".
            string Ref(int n)
            {
                string s = n.ToString(CultureInfo.InvariantCulture);
                if (writeTexCoords) return writeNormals ? s + "/" + s + "/" + s : s + "/" + s;
                return writeNormals ? s + "//" + s : s;
            }

            // The StreamWriter creates the file or overwrites an existing one.
            using (var w = new StreamWriter(path))
            {
                // The 1-based number of the current part's first vertex, since OBJ numbering runs
                // across the whole file.
                int first = 1;
                for (int p = 0; p < mesh.PartCount; p++)
                {
                    var vertices = mesh.get_Part(p).Vertices;
                    for (int i = 0; i < vertices.Count; i++)
                    {
                        TVertex v = vertices.get_Vertex(i);
                        w.Write("v " + Text(v.Position.X) + " " + Text(v.Position.Y) + " " + Text(v.Position.Z));
                        if (writeColours)
                            w.Write(" " + Text(v.Colour.Red) + " " + Text(v.Colour.Green) + " " + Text(v.Colour.Blue));
                        w.WriteLine();
                    }
                    for (int i = 0; writeTexCoords && i < vertices.Count; i++)
                    {
                        Vector2 t = vertices.get_Vertex(i).TexCoord;
                        // Applies the same flip as ReadFile, so writing and then reading with the
                        // same flag gives the original v.
                        w.WriteLine("vt " + Text(t.X) + " " + Text(reverseUVs ? 1 - t.Y : t.Y));
                    }
                    for (int i = 0; writeNormals && i < vertices.Count; i++)
                    {
                        Vector3 n = vertices.get_Vertex(i).Normal;
                        w.WriteLine("vn " + Text(n.X) + " " + Text(n.Y) + " " + Text(n.Z));
                    }
                    if (writeMaterials)
                        w.WriteLine("usemtl " + mesh.get_Material(p).Name);
                    foreach (var group in mesh.get_Part(p).Groups)
                    {
                        bool lines = group.Type == PrimitiveType.LineList || group.Type == PrimitiveType.LineStrip;
                        // Groups that report no triangles and are not line lists or strips are
                        // skipped.
                        if (!group.HasTriangles && !lines) continue;
                        int size = lines ? 2 : 3;
                        int[] list = group.ListIndices();
                        // Indices are taken in whole chunks. For example, 7 indices with size 3
                        // give two faces, and the last index is not written.
                        for (int k = 0; k + size <= list.Length; k += size)
                        {
                            w.Write(lines ? "l" : "f");
                            for (int j = k; j < k + size; j++)
                                w.Write(" " + Ref(list[j] + first));
                            w.WriteLine();
                        }
                    }
                    first += vertices.Count;
                }
            }
        }

        /// <summary>
        /// The "R" format prints enough digits for the float to read back as the same value.
        /// </summary>
        private static string Text(float value) { return value.ToString("R", CultureInfo.InvariantCulture); }
    }
}
