using System.Collections.Generic;
using GenericMesh;
using Microsoft.DirectX.Direct3D;

namespace Homeworld2.HOD
{
    // A texture of the model: its name, the path it came from, its format and its mip levels.
    public class Texture
    {
        public string Name = "";
        public string Path = "";
        public string Format = "";
        public int Width, Height;
        public List<byte[]> MipLevels = new List<byte[]>();

        public Texture() { }

        public Texture(Texture other)
        {
            Name = other.Name;
            Path = other.Path;
            Format = other.Format;
            Width = other.Width;
            Height = other.Height;
            MipLevels = other.MipLevels.ConvertAll(level => (byte[])level.Clone());
        }

        public override string ToString() { return Name; }
    }

    public class Material
    {
        // A mesh part's material: in the model its Index into HOD.Materials, in an exported
        // mesh its Name.
        public class Reference : IMaterial
        {
            public string Name { get; set; } = "";
            public int Index;
        }

        public enum ParameterType { Colour, Texture }

        public class Parameter
        {
            public string Name = "";
            public ParameterType Type;
            public ColorValue Colour;
            public int TextureIndex = -1;

            public Parameter() { }

            public Parameter(Parameter other)
            {
                Name = other.Name;
                Type = other.Type;
                Colour = other.Colour;
                TextureIndex = other.TextureIndex;
            }

            public override string ToString() { return Name; }
        }

        public string Name = "";
        public string ShaderName = "";
        public List<Parameter> Parameters = new List<Parameter>();

        public Material() { }

        public Material(Material other)
        {
            Name = other.Name;
            ShaderName = other.ShaderName;
            Parameters = other.Parameters.ConvertAll(parameter => new Parameter(parameter));
        }

        public override string ToString() { return Name; }
    }
}
