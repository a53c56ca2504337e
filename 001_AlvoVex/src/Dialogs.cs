using System;
using System.Windows.Forms;
using Homeworld2.HOD;
using Microsoft.DirectX;

namespace AlvoVex
{
    internal class Options : Form
    {
        public Options(HOD hod) { throw new NotImplementedException(); }
    }

    internal class AboutBox : Form
    {
        public AboutBox() { throw new NotImplementedException(); }
    }

    internal class LightEditor : Form
    {
        public LightEditor(Light light) { throw new NotImplementedException(); }
    }

    internal class MeshTransformer : Form
    {
        public void SetMesh(BasicMesh mesh) { throw new NotImplementedException(); }

        public Matrix GetTransform() { throw new NotImplementedException(); }

        public bool GetReverseFaces() { throw new NotImplementedException(); }
    }

    internal class MaterialSubstitute : Form
    {
        public MaterialSubstitute(int part, BasicMesh mesh, HOD hod, string name) { throw new NotImplementedException(); }
    }

    internal class IOResult
    {
        public void Show() { throw new NotImplementedException(); }
    }
}
