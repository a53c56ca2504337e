/*
 * Checks that an animation set survives being written to disk and read back, and that keyframes
 * stay sorted by time when they are added or retimed. It also checks that bytes edited in a
 * written file are refused with InvalidDataException, both when the chunk type is not "MAD " and
 * when the data ends too soon. Every file goes to a shared MADTests folder under the temp path.
 * Each run overwrites those files.
 */
using System;
using System.IO;
using System.Linq;
using Homeworld2.MAD;
using Microsoft.DirectX;
using Xunit;

public class MADTests
{
    /// <summary>
    /// Calls CreateDirectory every time, which does nothing when the folder exists. The returned
    /// path is never cleaned up, so files stay after the test.
    /// </summary>
    private static string TempFile(string name)
    {
        string dir = Path.Combine(Path.GetTempPath(), "MADTests");
        Directory.CreateDirectory(dir);
        return Path.Combine(dir, name);
    }

    [Fact]
    public void WrittenFileReadsBackEqual()
    {
        var mad = new MAD();
        for (int a = 0; a < 2; a++)
        {
            // The times differ per animation (Anim1 runs from 1 to 3.5), so a read that swapped
            // animations would fail the compare.
            var animation = new Animation { Name = "Anim" + a, StartTime = a, EndTime = 2.5 + a, LoopStartTime = 0.1, LoopEndTime = 2.4 };
            for (int j = 0; j < 2; j++)
            {
                var joint = new AnimationJoint { Name = "Joint" + j };
                for (int k = 0; k < 3; k++)
                    joint.AddKeyframe(k * 0.3 + a, new Vector3(k, j, a), new Vector3(-k, 0.5f * j, 1.25f));
                animation.Joints.Add(joint);
            }
            mad.Animations.Add(animation);
        }
        string path = TempFile("roundtrip.mad");
        mad.Write(path);

        MAD back = MAD.Read(path);
        Assert.Equal(2, back.Animations.Count);
        for (int a = 0; a < 2; a++)
        {
            Animation x = mad.Animations[a], y = back.Animations[a];
            // Comparing two boxed arrays checks every header value in one assertion. The doubles
            // must come back exactly equal, not merely close.
            Assert.Equal(new object[] { x.Name, x.StartTime, x.EndTime, x.LoopStartTime, x.LoopEndTime, x.Joints.Count },
                         new object[] { y.Name, y.StartTime, y.EndTime, y.LoopStartTime, y.LoopEndTime, y.Joints.Count });
            for (int j = 0; j < 2; j++)
            {
                AnimationJoint p = x.Joints[j], q = y.Joints[j];
                Assert.Equal(p.Name, q.Name);
                Assert.Equal(3, q.KeyframeCount);
                for (int k = 0; k < 3; k++)
                {
                    Assert.Equal(p.get_KeyframeTime(k), q.get_KeyframeTime(k));
                    Assert.Equal(p.get_KeyframePosition(k), q.get_KeyframePosition(k));
                    Assert.Equal(p.get_KeyframeRotation(k), q.get_KeyframeRotation(k));
                }
            }
        }
    }

    [Fact]
    public void KeyframesStayInTimeOrder()
    {
        var joint = new AnimationJoint();
        joint.AddKeyframe(0, new Vector3(0, 0, 0), new Vector3());
        joint.AddKeyframe(2, new Vector3(2, 0, 0), new Vector3());
        // Time 1 falls between 0 and 2, so the returned index 1 is where the keyframe was sorted
        // in.
        Assert.Equal(1, joint.AddKeyframe(1, new Vector3(1, 0, 0), new Vector3()));

        // The first keyframe moves past both others and keeps its position.
        joint.set_KeyframeTime(0, 3);
        // After the retime, index 0 holds the keyframe added at time 1. The old first keyframe,
        // with position zero, is now at index 2.
        Assert.Equal(new[] { 1.0, 2.0, 3.0 }, new[] { joint.get_KeyframeTime(0), joint.get_KeyframeTime(1), joint.get_KeyframeTime(2) });
        Assert.Equal(new Vector3(0, 0, 0), joint.get_KeyframePosition(2));
        Assert.Equal(new Vector3(1, 0, 0), joint.get_KeyframePosition(0));

        // Given the time of another, it comes first among those of its time, where the form looks.
        joint.set_KeyframeTime(2, 1);
        // Trace: the times 1, 2, 3 become 1, 2, 1 and re-sort to 1, 1, 2. The moved keyframe, with
        // position zero, ends up ahead of the other time-1 keyframe.
        Assert.Equal(new Vector3(0, 0, 0), joint.get_KeyframePosition(0));
        Assert.Equal(new[] { 1.0, 1.0, 2.0 }, new[] { joint.get_KeyframeTime(0), joint.get_KeyframeTime(1), joint.get_KeyframeTime(2) });
    }

    [Fact]
    public void ForeignOrTruncatedFileIsRefused()
    {
        var mad = new MAD();
        var animation = new Animation { Name = "Idle" };
        animation.Joints.Add(new AnimationJoint { Name = "Root" });
        animation.Joints[0].AddKeyframe(0, new Vector3(), new Vector3());
        mad.Animations.Add(animation);
        string path = TempFile("cut.mad");
        mad.Write(path);
        // A single animation with one joint and one keyframe gives a small file of fixed layout.
        // Its bytes can therefore be edited at offsets counted from either end.
        byte[] bytes = File.ReadAllBytes(path);

        // A chunk file of another kind: the type after FORM is not "MAD ".
        bytes[8] = (byte)'H';
        File.WriteAllBytes(path, bytes);
        // Only the message text is checked, so the reader's wording is part of what this test pins
        // down.
        Assert.Contains("no animation file", Assert.Throws<InvalidDataException>(() => MAD.Read(path)).Message);

        // Putting the byte back shows that the first refusal came from that byte alone.
        bytes[8] = (byte)'M';
        File.WriteAllBytes(path, bytes);
        Assert.Single(MAD.Read(path).Animations);

        // The file ends inside its chunks.
        File.WriteAllBytes(path, bytes.Take(bytes.Length - 5).ToArray());
        Assert.Contains("cut short", Assert.Throws<InvalidDataException>(() => MAD.Read(path)).Message);

        // The joint claims two keyframes where its chunk holds one (the count sits before the last 32 bytes).
        bytes[bytes.Length - 36] = 2;
        // Take made a copy, so bytes still holds the full file here. Only the raised count pushes
        // the read past the joint's chunk.
        File.WriteAllBytes(path, bytes);
        Assert.Contains("cut short", Assert.Throws<InvalidDataException>(() => MAD.Read(path)).Message);
    }
}
