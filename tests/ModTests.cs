using System;
using HarmonyLib;
using UnityEngine;
using Xunit;

// Harmony's patches are process-wide: the tests stand in one class, which xunit never runs in parallel,
// and each undoes them all, so that one mod's patch can't pass another mod's test.
public class ModTests : IDisposable
{
    public ModTests() => Environment.SetEnvironmentVariable("HARMONY_LOG_FILE", "harmony.log.txt");

    public void Dispose() => new Harmony("tests").UnpatchAll();

    [Fact]
    public void CameraModRendersTheModelAndKeepsItShown()
    {
        Atlyss_UncappedCamera.Atlyss_UnCappedCameraMod.Init();
        AssertModelShown();
    }

    [Fact]
    public void JiggleModSetsTheBoneParameters()
    {
        Atlyss_Uncapped.Atlyss_EnhancedJiggle.Init();
        var bone = new DynamicBone { m_DistanceToObject = 1, m_Damping = 1, m_Elasticity = 1, m_Stiffness = 1, m_Inert = 1, m_Friction = 1, m_EndLength = 1 };
        bone.UpdateParameters();
        Assert.Equal(new[] { 20f, 0f, 0.045f, 0.55f, 0f, 0f, 0.3576f },
            new[] { bone.m_DistanceToObject, bone.m_Damping, bone.m_Elasticity, bone.m_Stiffness, bone.m_Inert, bone.m_Friction, bone.m_EndLength });
    }

    [Fact]
    public void UncappedModRaisesTheSizeCapsAndKeepsTheModelShown()
    {
        Atlyss_Uncapped.Atlyss_UncappedMod.Init();
        var race = new ScriptablePlayerRace();
        race._raceDisplayParams = new RaceDisplayParams { _boobRange = new Vector2 { x = 1, y = 2 }, _bottomRange = new Vector2 { x = 3, y = 4 }, _bellyRange = new Vector2 { x = 5, y = 6 } };
        race.Init_ParamsCheck();
        var p = race._raceDisplayParams;
        Assert.Equal(new[] { 1f, 500f, 3f, 500f, 5f, 500f }, new[] { p._boobRange.x, p._boobRange.y, p._bottomRange.x, p._bottomRange.y, p._bellyRange.x, p._bellyRange.y });
        AssertModelShown();
    }

    // The game asks for the model hidden, then its camera would unhide it.
    static void AssertModelShown()
    {
        var visual = new PlayerVisual();
        visual.RenderPlayerModel(false);
        var camera = new CameraCollision();
        camera.LateUpdate();
        Assert.True(visual._isRendered);
        Assert.False(camera._unhidePlayerModel);
    }
}
