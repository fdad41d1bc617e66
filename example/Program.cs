// Stands in for the game's mod loader: loads each mod assembly named on the command line, calls the
// public static Init() of its types, then runs one frame of the game on the stand-in in stubs/.
using System;
using System.Reflection;

Environment.SetEnvironmentVariable("HARMONY_LOG_FILE", "harmony.log.txt");
foreach (var name in args)
    foreach (var type in Assembly.Load(name).GetTypes())
        type.GetMethod("Init", BindingFlags.Public | BindingFlags.Static)?.Invoke(null, null);

var visual = new PlayerVisual();
visual.RenderPlayerModel(false);
var camera = new CameraCollision();
camera.LateUpdate();
var bone = new DynamicBone();
bone.UpdateParameters();
var race = new ScriptablePlayerRace();
race.Init_ParamsCheck();

var p = race._raceDisplayParams;
Console.WriteLine($"player model rendered: {visual._isRendered}; camera unhides it: {camera._unhidePlayerModel}");
Console.WriteLine($"bone: {bone.m_DistanceToObject}, {bone.m_Damping}, {bone.m_Elasticity}, {bone.m_Stiffness}, {bone.m_Inert}, {bone.m_Friction}, {bone.m_EndLength}");
Console.WriteLine($"size caps: {p._boobRange.y}, {p._bottomRange.y}, {p._bellyRange.y}");
