using System;

namespace GenericMesh.Translators
{
    // Reads and writes Wavefront OBJ files: v, vt, vn, f, usemtl, o/g.
    public static class WavefrontObject
    {
        public static void ReadFile<TVertex, TIndex, TMaterial>(string path, Mesh<TVertex, TIndex, TMaterial> mesh, bool reverseUVs)
            where TVertex : struct, IVertex
            where TIndex : struct
            where TMaterial : class, IMaterial, new()
        {
            throw new NotImplementedException();
        }

        public static void WriteFile<TVertex, TIndex, TMaterial>(string path, Mesh<TVertex, TIndex, TMaterial> mesh, bool writeNormals, bool writeTexCoords, bool writeMaterials, bool writeColours, bool reverseUVs)
            where TVertex : struct, IVertex
            where TIndex : struct
            where TMaterial : class, IMaterial, new()
        {
            throw new NotImplementedException();
        }
    }
}
