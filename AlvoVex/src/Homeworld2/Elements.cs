/*
 * Defines the model's element types: the joint tree, engine burns, nav lights, markers, dock
 * paths, lights and star fields. Elements tie to joints by name (ParentName, or a nav light's
 * Name) rather than by reference; only joints link to each other, through Parent and Children.
 * Each class has a copy constructor or Copy method that builds an independent duplicate, and most
 * carry a Visible flag. HOD holds lists of these, moves their positions and reads and writes them.
 */
using System.Collections.Generic;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace Homeworld2.HOD
{
    // A joint of the skeleton; Root is the top of the tree.
    public class Joint
    {
        public string Name = "";
        public Joint Parent;
        public List<Joint> Children = new List<Joint>();
        public Vector3 Position;
        public Vector3 Rotation;
        public Vector3 Scale = new Vector3(1, 1, 1);
        public Vector3 Axis;
        public bool DegreeOfFreedomX, DegreeOfFreedomY, DegreeOfFreedomZ;
        public bool Visible = true;

        public Joint() { }

        // A copy of the joint and all its children, with no parent.
        public Joint(Joint other)
        {
            Name = other.Name;
            Position = other.Position;
            Rotation = other.Rotation;
            Scale = other.Scale;
            Axis = other.Axis;
            DegreeOfFreedomX = other.DegreeOfFreedomX;
            DegreeOfFreedomY = other.DegreeOfFreedomY;
            DegreeOfFreedomZ = other.DegreeOfFreedomZ;
            Visible = other.Visible;
            foreach (Joint child in other.Children)
                Children.Add(new Joint(child) { Parent = this });
        }

        // This joint and every joint below it, parents before children.
        public Joint[] ToArray()
        {
            var joints = new List<Joint> { this };
            // The loop reads Count on every pass, so appended children are visited too, giving
            // breadth-first order. Root with children A and B, where A has child C, gives Root, A,
            // B, C.
            for (int i = 0; i < joints.Count; i++)
                joints.AddRange(joints[i].Children);
            return joints.ToArray();
        }

        public override string ToString() { return Name; }
    }

    public class EngineBurn
    {
        public string Name = "";
        public string ParentName = "Root";
        /// <summary>
        /// Always five points; the accessors index the array directly, so only indices 0 to 4 are
        /// valid.
        /// </summary>
        private Vector3[] m_Vertices = new Vector3[5];
        public bool Visible = true;

        public EngineBurn() { }

        public EngineBurn(EngineBurn other)
        {
            Name = other.Name;
            ParentName = other.ParentName;
            // Clone gives a new array, and Vector3 is a struct, so the points are fully copied.
            m_Vertices = (Vector3[])other.m_Vertices.Clone();
            Visible = other.Visible;
        }

        public Vector3 get_Vertices(int index) { return m_Vertices[index]; }

        public void set_Vertices(int index, Vector3 value) { m_Vertices[index] = value; }

        public override string ToString() { return Name; }
    }

    // A nav light sits on the joint of its name.
    public class NavLight
    {
        public string Name = "Root";
        public uint Section;
        public float Size = 1, Phase, Frequency = 1;
        public string Style = "";
        public float Distance;
        public ColorValue Colour = new ColorValue(1, 1, 1);
        public bool SpriteVisible = true, HighEndOnly;
        public bool Visible = true;

        public NavLight() { }

        public NavLight(NavLight other)
        {
            Name = other.Name;
            Section = other.Section;
            Size = other.Size;
            Phase = other.Phase;
            Frequency = other.Frequency;
            Style = other.Style;
            Distance = other.Distance;
            Colour = other.Colour;
            SpriteVisible = other.SpriteVisible;
            HighEndOnly = other.HighEndOnly;
            Visible = other.Visible;
        }

        public override string ToString() { return Name; }
    }

    public class Marker
    {
        public string Name = "";
        public string ParentName = "Root";
        public Vector3 Position;
        public Vector3 Rotation;
        public bool Visible = true;

        public Marker() { }

        public Marker(Marker other)
        {
            Name = other.Name;
            ParentName = other.ParentName;
            Position = other.Position;
            Rotation = other.Rotation;
            Visible = other.Visible;
        }

        public override string ToString() { return Name; }
    }

    public class DockpathGlobal
    {
        public float Tolerance;
        public string DockFamilies = "";
        public string LinkedPaths = "";
        public bool IsExit, IsLatch, UseAnimation;

        /// <summary>
        /// A member-wise copy shares nothing that can change, as every field is a value or an
        /// immutable string.
        /// </summary>
        public DockpathGlobal Copy() { return (DockpathGlobal)MemberwiseClone(); }
    }

    public class Dockpoint
    {
        public Vector3 Position;
        public Vector3 Rotation;
        public float PointTolerance, MaxSpeed;
        public bool UseRotation, DropFocus, CheckRotation, ForceCloseBehavior, PlayerIsInControl, QueueOrigin, UseClipPlane, ClearReservation;
        public bool Visible = true;

        /// <summary>
        /// Every field here is a value, so the member-wise copy is fully independent.
        /// </summary>
        public Dockpoint Copy() { return (Dockpoint)MemberwiseClone(); }
    }

    public class Dockpath
    {
        public string Name = "";
        public string ParentName = "";
        public DockpathGlobal Global = new DockpathGlobal();
        public List<Dockpoint> Dockpoints = new List<Dockpoint>();
        public bool Visible = true;

        public Dockpath() { }

        public Dockpath(Dockpath other)
        {
            Name = other.Name;
            ParentName = other.ParentName;
            Global = other.Global.Copy();
            // Global and each dock point are copied, so editing the copy leaves the other path's
            // points as they were.
            Dockpoints = other.Dockpoints.ConvertAll(point => point.Copy());
            Visible = other.Visible;
        }

        public override string ToString() { return Name; }
    }

    public class Light
    {
        public enum LightType { directional, ambient, point }

        public enum LightAttenuation { none, linear, quadratic }

        public string Name = "";
        public LightType Type;
        public LightAttenuation Attenuation;
        /// <summary>
        /// For point lights this is a position, and for directional and ambient lights a direction;
        /// HOD.Transform moves each kind accordingly.
        /// </summary>
        public Vector3 Transform;
        /// <summary>
        /// Colour and specular are stored as red, green and blue in a vector, with white as the
        /// default.
        /// </summary>
        public Vector3 Colour = new Vector3(1, 1, 1);
        public Vector3 Specular = new Vector3(1, 1, 1);
        public float AttenuationDistance;
        public bool Visible = true;

        public Light() { }

        public Light(Light other)
        {
            Name = other.Name;
            Type = other.Type;
            Attenuation = other.Attenuation;
            Transform = other.Transform;
            Colour = other.Colour;
            Specular = other.Specular;
            AttenuationDistance = other.AttenuationDistance;
            Visible = other.Visible;
        }

        public override string ToString() { return Name; }
    }

    /// <summary>
    /// A value type: the StarField indexer hands out copies, so a changed star must be stored back
    /// through the indexer.
    /// </summary>
    public struct Star
    {
        public Vector3 Position;
        public float Size;
        public ColorValue Colour;
    }

    public class StarField
    {
        /// <summary>
        /// Private, so stars change only through the members below, all by index.
        /// </summary>
        private List<Star> m_Stars = new List<Star>();
        public bool Visible = true;

        public int Count { get { return m_Stars.Count; } }

        public Star this[int index]
        {
            get { return m_Stars[index]; }
            set { m_Stars[index] = value; }
        }

        public void Add(Star star) { m_Stars.Add(star); }

        public void Insert(int index, Star star) { m_Stars.Insert(index, star); }

        /// <summary>
        /// Removes by position, not by value.
        /// </summary>
        public void Remove(int index) { m_Stars.RemoveAt(index); }

        public void Clear() { m_Stars.Clear(); }
    }

    // A star field drawn with a texture of its own.
    public class StarFieldT : StarField
    {
        public string Texture = "";
    }
}
