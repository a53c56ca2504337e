// Stand-in for Managed DirectX: the enumerations the program names.
namespace Microsoft.DirectX.Direct3D
{
    public enum Format { Unknown = 0, R8G8B8 = 20, A8R8G8B8 = 21, X8R8G8B8 = 22 }

    public enum Usage { None = 0 }

    public enum Pool { Default = 0, Managed = 1, SystemMemory = 2 }

    public enum LockFlags { None = 0, ReadOnly = 16 }

    public enum ImageFileFormat { Bmp = 0, Jpg = 1, Tga = 2, Png = 3, Dds = 4 }

    public enum PrimitiveType { PointList = 1, LineList = 2, LineStrip = 3, TriangleList = 4, TriangleStrip = 5, TriangleFan = 6 }

    public enum FogMode { None = 0, Exp = 1, Exp2 = 2, Linear = 3 }

    public enum ClearFlags { Target = 1, ZBuffer = 2, Stencil = 4 }
}
