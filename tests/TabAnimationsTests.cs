/*
 * Drives the main form's Animations tab in Animation mode, checking each result against the form's
 * MAD model. One test times an animation, gives it joints and keyframes, saves it with the model,
 * reopens it and plays it. The other checks the tab's rules for naming, copy and paste, removal,
 * and File New. Each test instance writes into its own temp folder, which Dispose deletes. The
 * Form collection keeps these tests from running in parallel with other xUnit tests that drive the
 * form.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlvoVex;
using Homeworld2.MAD;
using Microsoft.DirectX;
using Xunit;

namespace Tests
{
    // The Animations tab, driven through the form in Animation mode.
    [Collection("Form")]
    public class TabAnimationsTests : IDisposable
    {
        /// <summary>
        /// A Guid gives each instance its own folder, since xUnit creates a new class instance for
        /// every test.
        /// </summary>
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "TabAnimationsTests" + Guid.NewGuid().ToString("N"));

        public TabAnimationsTests()
        {
            Directory.CreateDirectory(m_Dir);
        }

        public void Dispose()
        {
            // The recursive delete also removes the saved .hod and any files written beside it.
            Directory.Delete(m_Dir, true);
        }

        /// <summary>
        /// Sets Animation mode and then shows the tab, the same order the tests repeat after New or
        /// Open.
        /// </summary>
        private static FormDriver _Start()
        {
            var d = new FormDriver();
            d.Form.tspMode.SelectedItem = "Animation";
            d.ShowTab(d.Form.tabAnimations);
            return d;
        }

        private static AnimationJoint _Joint(FormDriver d, int animation)
        {
            // Reads the joint from the form's model field directly, not from the lists on the
            // page.
            return d.Get<MAD>("m_MAD").Animations[animation].Joints[0];
        }

        // Runs the form's timers until the condition holds or two seconds have passed.
        private static bool _Wait(Func<bool> condition)
        {
            // DoEvents lets the form's timer ticks and focus events run while this thread waits.
            // The condition is tested once more after the loop, so a change made in the last pass
            // still counts.
            DateTime end = DateTime.Now.AddSeconds(2);
            while (!condition() && DateTime.Now < end)
                Application.DoEvents();
            return condition();
        }

        [Fact]
        public void AnAnimationWithKeyframesIsSavedOpenedAndPlayed()
        {
            string path = Path.Combine(m_Dir, "a.hod");
            using (FormDriver d = _Start())
            {
                HODEditorA f = d.Form;
                f.cmdAnimationsAdd.PerformClick();
                // A negative time is refused by the box and not stored.
                d.Type(f.txtAnimationsST, "-2");
                // The start time stays at 0, as for a new animation, because the box did not store
                // the -2.
                Assert.Equal(0, d.Get<MAD>("m_MAD").Animations[0].StartTime);
                d.Type(f.txtAnimationsST, "0.5");
                d.Type(f.txtAnimationsET, "2");
                d.Type(f.txtAnimationsLST, "1");
                d.Type(f.txtAnimationsLET, "1.5");
                d.Answer("OK");
                f.cmdAnimationsJointsAdd.PerformClick();
                f.cmdAnimationsJointsAddKeyframe.PerformClick();
                f.cmdAnimationsJointsAddKeyframe.PerformClick();
                // Two adds put the slider on the second keyframe, index 1, so the boxes typed next
                // edit that keyframe.
                Assert.Equal(1, f.sldAnimationsTime.Value);
                d.Type(f.txtAnimationsJointsTime, "1.25");
                d.Type(f.txtAnimationsJointsPX, "3");
                d.Type(f.txtAnimationsJointsRY, "90");
                // The focus is moved away and events are pumped before the model is read, so the
                // last typed box has been left.
                f.lstAnimations.Focus();
                Application.DoEvents();

                Animation anim = d.Get<MAD>("m_MAD").Animations.Single();
                Assert.Equal(new[] { 0.5, 2, 1, 1.5 }, new[] { anim.StartTime, anim.EndTime, anim.LoopStartTime, anim.LoopEndTime });
                AnimationJoint joint = anim.Joints.Single();
                Assert.Equal("Root", joint.Name);
                Assert.Equal(2, joint.KeyframeCount);
                // The first keyframe's time matches the 0.5 start time typed above.
                Assert.Equal(0.5, joint.get_KeyframeTime(0));
                Assert.Equal(1.25, joint.get_KeyframeTime(1));
                Assert.Equal(new Vector3(3, 0, 0), joint.get_KeyframePosition(1));
                // The 90 degrees typed are held in radians, π/2, and are compared to five
                // decimals.
                Assert.Equal(Math.PI / 2, joint.get_KeyframeRotation(1).Y, 5);

                // Save As, New and Open show that the animations are stored with the model file
                // and come back from it.
                d.Answer("Save", path);
                f.mnuFileSaveAs.PerformClick();
                f.mnuFileNew.PerformClick();
                d.Answer("Open", path);
                f.mnuFileOpen.PerformClick();
                // After Open, the mode and tab are chosen again before the lists are used.
                f.tspMode.SelectedItem = "Animation";
                d.ShowTab(f.tabAnimations);
                f.lstAnimations.SelectedIndex = 0;
                Assert.Equal("Animation 1", f.lstAnimations.Items.Cast<string>().Single());
                Assert.Equal("1.5", f.txtAnimationsLET.Text);
                f.lstAnimationsJoints.SelectedIndex = 0;
                // With two keyframes the slider runs from 0 to 1, one step per keyframe.
                Assert.Equal(1, f.sldAnimationsTime.Maximum);
                f.sldAnimationsTime.Value = 1;
                Assert.Equal("1.25", f.txtAnimationsJointsTime.Text);
                Assert.Equal("3", f.txtAnimationsJointsPX.Text);
                f.sldAnimationsTime.Value = 0;

                // Play steps on from the last keyframe to the first; pressing it again stops it.
                f.cmdAnimationsPlay.Focus();
                f.cmdAnimationsPlay.PerformClick();
                // Starting at keyframe 0, playback must reach 1 and then come back to 0, each
                // within two seconds.
                Assert.True(_Wait(() => f.sldAnimationsTime.Value == 1));
                Assert.True(_Wait(() => f.sldAnimationsTime.Value == 0));
                Assert.True(d.Get<MAD>("m_MAD").Playing);
                f.cmdAnimationsPlay.PerformClick();
                Assert.False(d.Get<MAD>("m_MAD").Playing);
                int stopped = f.sldAnimationsTime.Value;
                // _Wait returning false means the slider stayed on its stopped value for the full
                // two seconds.
                Assert.False(_Wait(() => f.sldAnimationsTime.Value != stopped));

                // Moving the focus off Play stops it too.
                f.cmdAnimationsPlay.PerformClick();
                // The button caption follows the playing state, showing Stop while playing and
                // Play otherwise.
                Assert.Equal("Stop", f.cmdAnimationsPlay.Text);
                f.lstAnimationsJoints.Focus();
                Application.DoEvents();
                Assert.Equal("Play", f.cmdAnimationsPlay.Text);
                Assert.False(d.Get<MAD>("m_MAD").Playing);

                // With every animation removed, Save leaves no .mad for Open to bring them back.
                f.cmdAnimationsRemove.PerformClick();
                f.mnuFileSave.PerformClick();
                d.Answer("Open", path);
                f.mnuFileOpen.PerformClick();
                Assert.Empty(d.Get<MAD>("m_MAD").Animations);
            }
        }

        [Fact]
        public void NamesJointsAndKeyframesFollowTheRules()
        {
            using (FormDriver d = _Start())
            {
                HODEditorA f = d.Form;
                f.cmdAnimationsAdd.PerformClick();
                f.cmdAnimationsAdd.PerformClick();
                // New animations are numbered from 1 in the order they are added.
                Assert.Equal(new[] { "Animation 1", "Animation 2" }, f.lstAnimations.Items.Cast<string>());

                // A taken name, in any case, is refused; a case-only change of its own is taken.
                d.Answer("OK", "animation 1");
                d.Answer("OK");
                d.Answer("Cancel");
                f.cmdAnimationsRename.PerformClick();
                f.lstAnimations.SelectedIndex = 0;
                d.Answer("OK", "ANIMATION 1");
                f.cmdAnimationsRename.PerformClick();
                Assert.Equal(new[] { "ANIMATION 1", "Animation 2" }, d.Get<MAD>("m_MAD").Animations.Select(a => a.Name));

                // Only a joint of the model not animated yet can be added.
                d.Answer("OK", "Hull");
                d.Answer("OK");
                d.Answer("OK", "root");
                f.cmdAnimationsJointsAdd.PerformClick();
                Assert.Equal("Root", f.lstAnimationsJoints.Items.Cast<string>().Single());
                d.Answer("OK");
                f.cmdAnimationsJointsAdd.PerformClick();

                // A pasted copy of a taken name gets a number.
                f.lstAnimations.Focus();
                f.mnuEditCopy.PerformClick();
                f.mnuEditPaste.PerformClick();
                // The copy of ANIMATION 1 takes that name with 2 appended and is placed third,
                // after the two existing animations.
                Assert.Equal("ANIMATION 12", f.lstAnimations.Items[2]);

                // A keyframe goes after the current one; removing the last leaves the slider on
                // the new last one and, with none left, the keyframe boxes off.
                f.lstAnimations.SelectedIndex = 2;
                f.lstAnimationsJoints.SelectedIndex = 0;
                f.cmdAnimationsJointsAddKeyframe.PerformClick();
                f.cmdAnimationsJointsAddKeyframe.PerformClick();
                f.cmdAnimationsJointsAddKeyframe.PerformClick();
                // Each add goes after the current keyframe and selects it, so three adds leave the
                // slider on index 2.
                Assert.Equal(2, f.sldAnimationsTime.Value);
                f.cmdAnimationsJointsRemoveKeyframe.PerformClick();
                // Removing keyframe 2 of three leaves the slider on index 1, which is now the
                // last.
                Assert.Equal(1, f.sldAnimationsTime.Value);
                Assert.Equal(2, _Joint(d, 2).KeyframeCount);
                f.cmdAnimationsJointsRemoveKeyframe.PerformClick();
                f.cmdAnimationsJointsRemoveKeyframe.PerformClick();
                Assert.Equal(0, _Joint(d, 2).KeyframeCount);
                Assert.False(f.txtAnimationsJointsTime.Enabled);
                Assert.False(f.cmdAnimationsJointsRemoveKeyframe.Enabled);

                f.cmdAnimationsJointsRemove.PerformClick();
                Assert.Empty(f.lstAnimationsJoints.Items);
                // With no joint left in the list, the add keyframe button is turned off.
                Assert.False(f.cmdAnimationsJointsAddKeyframe.Enabled);

                // New with a typed keyframe time in the focused box writes it to the old model only.
                d.Answer("OK", "Root");
                f.cmdAnimationsJointsAdd.PerformClick();
                f.cmdAnimationsJointsAddKeyframe.PerformClick();
                d.Type(f.txtAnimationsJointsTime, "0.75");
                // The joint object is kept before New so that it can still be checked after the
                // form lets go of the model.
                AnimationJoint old = _Joint(d, 2);
                f.mnuFileNew.PerformClick();
                // The typed 0.75 reached the old joint while New ran, so it was neither lost nor
                // carried into the new model.
                Assert.Equal(0.75, old.get_KeyframeTime(0));
                Assert.Empty(d.Get<MAD>("m_MAD").Animations);
                // After New the model has no animations, and choosing the mode and tab again shows
                // the list was cleared as well.
                f.tspMode.SelectedItem = "Animation";
                d.ShowTab(f.tabAnimations);
                Assert.Empty(f.lstAnimations.Items);
            }
        }
    }
}
