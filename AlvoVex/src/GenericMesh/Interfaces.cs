using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace GenericMesh
{
    // What the mesh operations and the OBJ translator read and write of a vertex.
    public interface IVertex
    {
        Vector3 Position { get; set; }
        Vector3 Normal { get; set; }
        Vector3 Tangent { get; set; }
        Vector3 Binormal { get; set; }
        Vector2 TexCoord { get; set; }
        ColorValue Colour { get; set; }
    }

    // A part's material, known to the OBJ translator by its name.
    public interface IMaterial
    {
        string Name { get; set; }
    }
}
