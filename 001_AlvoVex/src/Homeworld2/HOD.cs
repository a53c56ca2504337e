using System;
using System.Collections.Generic;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace Homeworld2.HOD
{
    // A model: what a .hod file holds.
    public class HOD
    {
        public static bool EnableTextures = true;

        public string Name = "Homeworld2 Multi Mesh File";
        public int Version = 512;
        public float SkeletonScale = 1, MarkerScale = 1, DockpointScale = 1;

        public List<Texture> Textures = new List<Texture>();
        public List<Material> Materials = new List<Material>();
        public List<MultiMesh> MultiMeshes = new List<MultiMesh>();
        public List<GoblinMesh> GoblinMeshes = new List<GoblinMesh>();
        public List<SimpleMesh> SimpleMeshes = new List<SimpleMesh>();
        public List<BackgroundMesh> BackgroundMeshes = new List<BackgroundMesh>();
        public List<VariableMesh> VariableMeshes = new List<VariableMesh>();
        public Joint Root = new Joint { Name = "Root" };
        public List<EngineShape> EngineShapes = new List<EngineShape>();
        public List<EngineGlow> EngineGlows = new List<EngineGlow>();
        public List<EngineBurn> EngineBurns = new List<EngineBurn>();
        public List<NavLight> NavLights = new List<NavLight>();
        public List<Marker> Markers = new List<Marker>();
        public List<Dockpath> Dockpaths = new List<Dockpath>();
        public List<CollisionMesh> CollisionMeshes = new List<CollisionMesh>();
        public List<Light> Lights = new List<Light>();
        public List<StarField> StarFields = new List<StarField>();
        public List<StarFieldT> StarFieldsT = new List<StarFieldT>();

        public bool get_SimpleMeshVisible(int index) { throw new NotImplementedException(); }

        public void set_SimpleMeshVisible(int index, bool value) { throw new NotImplementedException(); }

        public void LockMeshes(Device device) { throw new NotImplementedException(); }

        public void UnlockMeshes() { throw new NotImplementedException(); }

        public void Translation(Vector3 translation) { throw new NotImplementedException(); }

        // Angles in radians about X, Y and Z.
        public void Rotation(Vector3 rotation) { throw new NotImplementedException(); }

        public void Scaling(Vector3 scale) { throw new NotImplementedException(); }

        // 1 in a component mirrors across the plane at right angles to that axis.
        public void Mirroring(Vector3 mirror) { throw new NotImplementedException(); }

        public void GetHODSphere(ref Vector3 centre, ref float radius) { throw new NotImplementedException(); }

        // Reads a .hod file; a file that is not a HOD or is cut short throws with the reason.
        public static HOD Read(string path) { throw new NotImplementedException(); }

        public void Write(string path) { throw new NotImplementedException(); }
    }
}
