using System;
using System.Diagnostics;
using System.Windows.Forms;
using D3DHelper;
using Microsoft.DirectX;
using Xunit;

public class D3DHelperTests
{
    private static float Distance(Camera c) { return (c.Eye - c.Target).Length(); }

    [Fact]
    public void CameraOrbitsAndZoomsAboutTheTarget()
    {
        var camera = new Camera();
        camera.Reset(50);
        Assert.Equal(new Vector3(), camera.Target);
        Assert.Equal(50, Distance(camera), 3);
        // The view puts the target straight ahead at that distance.
        Vector3 t = Vector3.TransformCoordinate(camera.Target, camera.View);
        Assert.Equal(0, t.X, 3); Assert.Equal(0, t.Y, 3); Assert.Equal(50, t.Z, 3);

        Vector3 eye = camera.Eye;
        camera.CameraRotate(new Vector2(40, -300));
        Assert.NotEqual(eye, camera.Eye);
        Assert.Equal(50, Distance(camera), 3);

        camera.CameraZoom(new Vector2(0, 30));
        Assert.True(Distance(camera) > 50);
        camera.CameraZoom(new Vector2(0, -5000));
        Assert.InRange(Distance(camera), float.Epsilon, 50);
    }

    [Fact]
    public void CameraPanMovesEyeAndTargetTogether()
    {
        var camera = new Camera();
        camera.Reset(10);
        Vector3 offset = camera.Eye - camera.Target;
        camera.CameraPan(new Vector2(120, 80), new Vector2(100, 100), Matrix.Identity);
        Assert.NotEqual(new Vector3(), camera.Target);
        Vector3 moved = camera.Eye - camera.Target;
        Assert.Equal(offset.X, moved.X, 4); Assert.Equal(offset.Y, moved.Y, 4); Assert.Equal(offset.Z, moved.Z, 4);
        // Seen from the eye, the target moved left and down: the model follows the mouse right and up.
        Assert.True(camera.Target.X < 0 && camera.Target.Y < 0);
    }

    // Pumps messages until the loop has set the view (M44 of a view is 1) or the time is up.
    private static bool FrameRan(D3DManager manager, int milliseconds)
    {
        var watch = Stopwatch.StartNew();
        while (watch.ElapsedMilliseconds < milliseconds)
        {
            Application.DoEvents();
            if (manager.Device.Transform.View.M44 == 1) return true;
            System.Threading.Thread.Sleep(5);
        }
        return false;
    }

    [Fact]
    public void RenderLoopPausesNestedAndStopsWithTheControl()
    {
        using (var form = new Form())
        {
            var panel = new Panel { Dock = DockStyle.Fill };
            form.Controls.Add(panel);
            form.Show();
            var manager = new D3DManager(panel) { Camera = new Camera() };
            manager.Camera.Reset(5);
            Assert.True(FrameRan(manager, 2000));

            manager.RenderLoopPause();
            manager.RenderLoopPause();
            manager.Device.Transform.View = new Matrix();
            Assert.False(FrameRan(manager, 200));
            manager.RenderLoopResume();
            Assert.False(FrameRan(manager, 200));
            manager.RenderLoopResume();
            Assert.True(FrameRan(manager, 2000));

            panel.Dispose();
            manager.Device.Transform.View = new Matrix();
            Assert.False(FrameRan(manager, 200));
        }
    }
}
