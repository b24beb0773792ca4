/*
 * Tests drive both scripts as the console program does: they set the static delta time or the
 * transform z, invoke Update by name, then check the average rate or GetReady's active state.
 */
using UnityEngine;
using Xunit;

public class Tests
{
    static int Frame(FrameRate frameRate, float deltaTime) {
        Time.unscaledDeltaTime = deltaTime;
        frameRate.SendMessage("Update");
        return frameRate.AverageFPS;
    }

    [Fact]
    public void FrameRateAverages() {
        var frameRate = new FrameRate { FrameTarget = 3 };
        frameRate.SendMessage("Start");
        // The stub starts vSyncCount at 1, so this checks that Start sets it to 0.
        Assert.Equal(0, QualitySettings.vSyncCount);
        Frame(frameRate, 1f / 64);
        Frame(frameRate, 1f / 16);
        // The per-frame rates 64, 16 and 4 average to (64 + 16 + 4) / 3 = 28; the next 4 gives (16
        // + 4 + 4) / 3 = 8.
        Assert.Equal(28, Frame(frameRate, 1f / 4));
        Assert.Equal(8, Frame(frameRate, 1f / 4));
    }

    [Fact]
    public void FrameRateClampsAndRebuilds() {
        var frameRate = new FrameRate();
        Assert.Equal(8, Frame(frameRate, 1f / 8));
        frameRate.FrameTarget = 2;
        Assert.Equal(2, Frame(frameRate, 1f / 4));
    }

    [Fact]
    public void GetReadyFollowsZ() {
        var getReady = new GetReadyApear { GetReady = new GameObject() };
        var z = new[] { 500f, -300f, -100f, 2000f };
        for (int i = 0; i < 4; i++) {
            getReady.transform.position.z = z[i];
            getReady.SendMessage("Update");
            Assert.Equal(i < 2, getReady.GetReady.activeSelf);
        }
    }
}
