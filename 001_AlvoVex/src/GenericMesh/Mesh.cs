using System;
using Microsoft.DirectX;

namespace GenericMesh
{
    // A mesh of parts; each part has its vertices, its primitive groups and a material.
    public class Mesh<TVertex, TIndex, TMaterial>
        where TVertex : struct, IVertex
        where TIndex : struct
        where TMaterial : class, IMaterial, new()
    {
        public Mesh() { throw new NotImplementedException(); }

        public Mesh(Mesh<TVertex, TIndex, TMaterial> other) { throw new NotImplementedException(); }

        public int PartCount
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public Part<TVertex, TIndex> get_Part(int index) { throw new NotImplementedException(); }

        public TMaterial get_Material(int index) { throw new NotImplementedException(); }

        public void set_Material(int index, TMaterial value) { throw new NotImplementedException(); }

        public void MergeAll() { throw new NotImplementedException(); }

        public void CopyTo(Mesh<TVertex, TIndex, TMaterial> other) { throw new NotImplementedException(); }

        public void RemoveAll() { throw new NotImplementedException(); }

        public void Validate() { throw new NotImplementedException(); }

        public void CalculateNormals() { throw new NotImplementedException(); }

        public void CalculateTangents() { throw new NotImplementedException(); }

        public void ReverseFaceOrder() { throw new NotImplementedException(); }

        public void Transform(Matrix matrix) { throw new NotImplementedException(); }

        public bool GetMeshExtents(ref Vector3 min, ref Vector3 max) { throw new NotImplementedException(); }
    }
}
