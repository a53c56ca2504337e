using System;
using System.Collections.Generic;
using Microsoft.DirectX;

namespace Homeworld2.MAD
{
    // The animations of a model: what a .mad file holds.
    public class MAD
    {
        public List<Animation> Animations = new List<Animation>();

        public void Reset() { throw new NotImplementedException(); }

        // Reads a .mad file; a foreign or truncated file throws with the reason.
        public static MAD Read(string path) { throw new NotImplementedException(); }

        public void Write(string path) { throw new NotImplementedException(); }
    }

    public class Animation
    {
        public string Name = "";
        public double StartTime, EndTime, LoopStartTime, LoopEndTime;
        public List<AnimationJoint> Joints = new List<AnimationJoint>();

        public Animation() { }

        public Animation(Animation other) { throw new NotImplementedException(); }

        public override string ToString() { return Name; }
    }

    // One joint's keyframes, kept in time order.
    public class AnimationJoint
    {
        public string Name = "";

        public int KeyframeCount { get { throw new NotImplementedException(); } }

        public double get_KeyframeTime(int index) { throw new NotImplementedException(); }

        // Moves the keyframe to its place in time order.
        public void set_KeyframeTime(int index, double time) { throw new NotImplementedException(); }

        public Vector3 get_KeyframePosition(int index) { throw new NotImplementedException(); }

        public void set_KeyframePosition(int index, Vector3 value) { throw new NotImplementedException(); }

        public Vector3 get_KeyframeRotation(int index) { throw new NotImplementedException(); }

        public void set_KeyframeRotation(int index, Vector3 value) { throw new NotImplementedException(); }

        // Inserts a keyframe at its place in time order and returns its index.
        public int AddKeyframe(double time, Vector3 position, Vector3 rotation) { throw new NotImplementedException(); }

        public void RemoveKeyframe(int index) { throw new NotImplementedException(); }

        public override string ToString() { return Name; }
    }
}
