/*
 * Holds a whole model in public lists and provides operations on the whole model. Meshes() walks
 * every mesh the model holds, across all mesh kinds, and LockMeshes, UnlockMeshes, GetHODSphere
 * and Transform all go through it. Translation, Rotation, Scaling and Mirroring build a matrix and
 * call Transform. Transform moves meshes, joints, markers, dockpoints, engine burns and lights
 * together, so they stay aligned with each other.
 */
using System.Collections.Generic;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace Homeworld2.HOD
{
    // A model: what a .hod file holds.
    public partial class HOD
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
        /// <summary>
        /// A new model always has this Root; reading a file replaces it with the joint whose parent
        /// index is negative.
        /// </summary>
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

        public bool get_SimpleMeshVisible(int index) { return SimpleMeshes[index].Visible; }

        public void set_SimpleMeshVisible(int index, bool value) { SimpleMeshes[index].Visible = value; }

        public void LockMeshes(Device device)
        {
            // Lock and unlock both walk Meshes(), so they cover the same meshes in the same order.
            foreach (BasicMesh mesh in Meshes())
                mesh.Lock(device);
        }

        public void UnlockMeshes()
        {
            foreach (BasicMesh mesh in Meshes())
                mesh.Unlock();
        }

        public void Translation(Vector3 translation) { Transform(Matrix.Translation(translation), false); }

        // Angles in radians about X, Y and Z, turned in that order.
        public void Rotation(Vector3 rotation)
        {
            // Managed DirectX multiplies row vectors on the left, so in this product X is applied
            // first, then Y, then Z.
            Transform(Matrix.RotationX(rotation.X) * Matrix.RotationY(rotation.Y) * Matrix.RotationZ(rotation.Z), false);
        }

        // An odd number of negative factors turns the model inside out, so its faces are reversed.
        public void Scaling(Vector3 scale) { Transform(Matrix.Scaling(scale), scale.X * scale.Y * scale.Z < 0); }

        // 1 in a component mirrors across the plane at right angles to that axis.
        public void Mirroring(Vector3 mirror)
        {
            // (1, 0, 0) becomes a scaling of (-1, 1, 1), which also reverses the faces.
            Scaling(new Vector3(mirror.X != 0 ? -1 : 1, mirror.Y != 0 ? -1 : 1, mirror.Z != 0 ? -1 : 1));
        }

        // The sphere around the box of all mesh vertices; zero for a model without vertices.
        public void GetHODSphere(ref Vector3 centre, ref float radius)
        {
            Vector3 min = new Vector3(), max = new Vector3();
            bool any = false;
            foreach (BasicMesh mesh in Meshes())
            {
                Vector3 meshMin = new Vector3(), meshMax = new Vector3();
                // Meshes with no extents are skipped, and the first mesh that has extents seeds
                // min and max.
                if (!mesh.GetMeshExtents(ref meshMin, ref meshMax))
                    continue;
                min = any ? Vector3.Minimize(min, meshMin) : meshMin;
                max = any ? Vector3.Maximize(max, meshMax) : meshMax;
                any = true;
            }
            centre = 0.5f * (min + max);
            // Half the box diagonal: min (-1, -2, -2) and max (1, 2, 2) give centre (0, 0, 0) and
            // radius 3.
            radius = 0.5f * (max - min).Length();
        }

        // Every mesh the model holds.
        private IEnumerable<BasicMesh> Meshes()
        {
            foreach (MultiMesh multiMesh in MultiMeshes)
                foreach (BasicMesh lod in multiMesh.LOD)
                    yield return lod;
            foreach (GoblinMesh goblin in GoblinMeshes)
                yield return goblin.Mesh;
            foreach (SimpleMesh mesh in SimpleMeshes)
                yield return mesh;
            foreach (BackgroundMesh mesh in BackgroundMeshes)
                yield return mesh;
            foreach (VariableMesh mesh in VariableMeshes)
                yield return mesh.Mesh;
            foreach (EngineShape shape in EngineShapes)
                yield return shape.Mesh;
            foreach (EngineGlow glow in EngineGlows)
                yield return glow.Mesh;
            // Collision meshes come last, after all the drawn meshes.
            foreach (CollisionMesh mesh in CollisionMeshes)
                yield return mesh.Mesh;
        }

        // Moves every point of the model by m. A joint below Root is placed relative to its parent,
        // so its position takes m without the translation; directional and ambient lights are
        // directions. Rotation angles of joints, markers and dockpoints are kept.
        private void Transform(Matrix m, bool reverseFaces)
        {
            foreach (BasicMesh mesh in Meshes())
            {
                mesh.Transform(m);
                if (reverseFaces)
                    mesh.ReverseFaceOrder();
            }
            // Collision meshes are part of Meshes(), so their geometry has already moved when
            // Recalculate runs.
            foreach (CollisionMesh mesh in CollisionMeshes)
                mesh.Recalculate();
            foreach (Joint joint in Root.ToArray())
                joint.Position = joint == Root ? Vector3.TransformCoordinate(joint.Position, m) : Vector3.TransformNormal(joint.Position, m);
            foreach (Marker marker in Markers)
                marker.Position = Vector3.TransformCoordinate(marker.Position, m);
            foreach (Dockpath path in Dockpaths)
                foreach (Dockpoint point in path.Dockpoints)
                    point.Position = Vector3.TransformCoordinate(point.Position, m);
            foreach (EngineBurn burn in EngineBurns)
                for (int i = 0; i < 5; i++)
                    burn.set_Vertices(i, Vector3.TransformCoordinate(burn.get_Vertices(i), m));
            foreach (Light light in Lights)
                light.Transform = light.Type == Light.LightType.point ? Vector3.TransformCoordinate(light.Transform, m) : Vector3.TransformNormal(light.Transform, m);
        }
    }
}
