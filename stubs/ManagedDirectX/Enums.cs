// Stand-in for Managed DirectX: the enumerations the program names.
namespace Microsoft.DirectX.Direct3D
{
    public enum Format { A8R8G8B8 = 21, X8R8G8B8 = 22 }

    public enum Usage { None = 0 }

    public enum Pool { Managed = 1, SystemMemory = 2 }

    public enum LockFlags { None = 0, ReadOnly = 16 }

    public enum ImageFileFormat { Tga = 2 }

    public enum PrimitiveType { PointList = 1, LineList = 2, LineStrip = 3, TriangleList = 4, TriangleStrip = 5, TriangleFan = 6 }

    public enum FogMode { Linear = 3 }

    public enum ClearFlags { Target = 1, ZBuffer = 2 }
}
