// Stand-in for the game and UnityEngine, which can't be had here: only the members the mods touch,
// with just enough behaviour for a patch to be seen.
using System.Runtime.CompilerServices;
using UnityEngine;

namespace UnityEngine
{
    public struct Vector2 { public float x, y; }
}

public class PlayerVisual
{
    public bool _isRendered;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RenderPlayerModel(bool _isTrue) { _isRendered = _isTrue; }
}

public class CameraCollision
{
    public bool _unhidePlayerModel;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void LateUpdate() { _unhidePlayerModel = true; }
}

public class DynamicBone
{
    public float m_DistanceToObject, m_Damping, m_Elasticity, m_Stiffness, m_Inert, m_Friction, m_EndLength;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateParameters() { }
}

public struct RaceDisplayParams
{
    public Vector2 _boobRange, _bottomRange, _bellyRange;
}

public class ScriptablePlayerRace
{
    public RaceDisplayParams _raceDisplayParams;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init_ParamsCheck() { }
}
