using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.DirectX;

namespace Homeworld2.MAD
{
    // The animations of a model: what a .mad file holds. The file is one chunk FORM of type "MAD " holding
    // a FORM ANIM per animation: its INFO chunk (name, start, end, loop start, loop end as float64),
    // then a JOIN chunk per joint (name, keyframe count, per keyframe a float64 time and float32
    // position X, Y, Z and rotation X, Y, Z).
    public class MAD
    {
        public List<Animation> Animations = new List<Animation>();

        // The playing state the Animations tab keeps: whether the selected animation plays, and
        // the time in it that the model shows.
        public bool Playing;
        public double Time;

        // Stops playing and goes back to time 0, so the model shows unposed.
        public void Reset()
        {
            Playing = false;
            Time = 0;
        }

        // Reads a .mad file; a foreign or truncated file throws with the reason.
        public static MAD Read(string path)
        {
            List<IFFChunk> chunks = IFFChunk.ReadFile(path);
            if (chunks[0].Type != "MAD ")
                throw new InvalidDataException("The file is no animation file: its first chunk is of type \"" + chunks[0].Type + "\", not \"MAD \".");
            var mad = new MAD();
            foreach (IFFChunk form in chunks[0].Children)
            {
                if (form.Type != "ANIM") continue;
                var animation = new Animation();
                foreach (IFFChunk chunk in form.Children)
                {
                    if (chunk.Id != "INFO" && chunk.Id != "JOIN") continue;
                    try
                    {
                        using (BinaryReader reader = chunk.Reader())
                        {
                            if (chunk.Id == "INFO")
                            {
                                animation.Name = IFFChunk.ReadString(reader);
                                animation.StartTime = reader.ReadDouble();
                                animation.EndTime = reader.ReadDouble();
                                animation.LoopStartTime = reader.ReadDouble();
                                animation.LoopEndTime = reader.ReadDouble();
                                continue;
                            }
                            var joint = new AnimationJoint { Name = IFFChunk.ReadString(reader) };
                            int count = reader.ReadInt32();
                            for (int i = 0; i < count; i++)
                                joint.AddKeyframe(reader.ReadDouble(), IFFChunk.ReadVector(reader), IFFChunk.ReadVector(reader));
                            animation.Joints.Add(joint);
                        }
                    }
                    catch (EndOfStreamException)
                    {
                        throw new InvalidDataException("The file is cut short: a " + chunk.Id + " chunk ends before its data.");
                    }
                }
                mad.Animations.Add(animation);
            }
            return mad;
        }

        public void Write(string path)
        {
            using (var iff = new IFFWriter(path))
            {
                BinaryWriter w = iff.Writer;
                iff.Push("FORM", "MAD ");
                foreach (Animation animation in Animations)
                {
                    iff.Push("FORM", "ANIM");
                    iff.Push("INFO");
                    iff.WriteString(animation.Name);
                    w.Write(animation.StartTime);
                    w.Write(animation.EndTime);
                    w.Write(animation.LoopStartTime);
                    w.Write(animation.LoopEndTime);
                    iff.Pop();
                    foreach (AnimationJoint joint in animation.Joints)
                    {
                        iff.Push("JOIN");
                        iff.WriteString(joint.Name);
                        w.Write(joint.KeyframeCount);
                        for (int i = 0; i < joint.KeyframeCount; i++)
                        {
                            w.Write(joint.get_KeyframeTime(i));
                            IFFWriter.WriteVector(w, joint.get_KeyframePosition(i));
                            IFFWriter.WriteVector(w, joint.get_KeyframeRotation(i));
                        }
                        iff.Pop();
                    }
                    iff.Pop();
                }
                iff.Pop();
            }
        }
    }

    public class Animation
    {
        public string Name = "";
        public double StartTime, EndTime, LoopStartTime, LoopEndTime;
        public List<AnimationJoint> Joints = new List<AnimationJoint>();

        public Animation() { }

        public Animation(Animation other)
        {
            Name = other.Name;
            StartTime = other.StartTime;
            EndTime = other.EndTime;
            LoopStartTime = other.LoopStartTime;
            LoopEndTime = other.LoopEndTime;
            foreach (AnimationJoint joint in other.Joints)
                Joints.Add(new AnimationJoint(joint));
        }

        public override string ToString() { return Name; }
    }

    // One joint's keyframes, kept in time order.
    public class AnimationJoint
    {
        private struct Keyframe
        {
            public double Time;
            public Vector3 Position, Rotation;
        }

        private readonly List<Keyframe> m_Keyframes = new List<Keyframe>();

        public string Name = "";

        public AnimationJoint() { }

        public AnimationJoint(AnimationJoint other)
        {
            Name = other.Name;
            m_Keyframes.AddRange(other.m_Keyframes);
        }

        public int KeyframeCount { get { return m_Keyframes.Count; } }

        public double get_KeyframeTime(int index) { return m_Keyframes[index].Time; }

        // Moves the keyframe to its place in time order, first among those of its time, where
        // the form looks for it after setting the time.
        public void set_KeyframeTime(int index, double time)
        {
            Keyframe k = m_Keyframes[index];
            m_Keyframes.RemoveAt(index);
            k.Time = time;
            int at = m_Keyframes.FindIndex(other => other.Time >= time);
            m_Keyframes.Insert(at < 0 ? m_Keyframes.Count : at, k);
        }

        public Vector3 get_KeyframePosition(int index) { return m_Keyframes[index].Position; }

        public void set_KeyframePosition(int index, Vector3 value)
        {
            Keyframe k = m_Keyframes[index];
            k.Position = value;
            m_Keyframes[index] = k;
        }

        public Vector3 get_KeyframeRotation(int index) { return m_Keyframes[index].Rotation; }

        public void set_KeyframeRotation(int index, Vector3 value)
        {
            Keyframe k = m_Keyframes[index];
            k.Rotation = value;
            m_Keyframes[index] = k;
        }

        // Inserts a keyframe at its place in time order (after those of the same time) and returns its index.
        public int AddKeyframe(double time, Vector3 position, Vector3 rotation)
        {
            int index = m_Keyframes.FindIndex(k => k.Time > time);
            if (index < 0) index = m_Keyframes.Count;
            m_Keyframes.Insert(index, new Keyframe { Time = time, Position = position, Rotation = rotation });
            return index;
        }

        public void RemoveKeyframe(int index) { m_Keyframes.RemoveAt(index); }

        public override string ToString() { return Name; }
    }
}
