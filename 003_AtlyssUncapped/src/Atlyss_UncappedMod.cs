/*
 * Registers Harmony patches once Init is called: before Init_ParamsCheck it sets the y of three
 * ScriptablePlayerRace display ranges to 500, it forces RenderPlayerModel's _isTrue argument to
 * true, and after each CameraCollision.LateUpdate it clears _unhidePlayerModel.
 */
using HarmonyLib;
using UnityEngine;

namespace Atlyss_Uncapped
{
    public static class Atlyss_UncappedMod
    {
        public static void Init()
        {
            Harmony harmony = new Harmony("atlyss.mod.Modder.Atlyss_UncappedMod");
            Harmony.DEBUG = false;

            // PatchAll scans this assembly for [HarmonyPatch] classes, so the nested classes below
            // need no separate registration.
            harmony.PatchAll();
        }

        //choice menu
        [HarmonyPatch]
        class sizeUncap_patch
        {
            [HarmonyPatch(typeof(ScriptablePlayerRace), "Init_ParamsCheck")]
            [HarmonyPrefix]
            public static void sizeUncap_prefix(ScriptablePlayerRace __instance)
            {
                FileLog.Log("The size cap prefix is running");

                // Only the y component is overwritten; x keeps its existing value.
                __instance._raceDisplayParams._boobRange.y = 500;
                __instance._raceDisplayParams._bottomRange.y = 500;
                __instance._raceDisplayParams._bellyRange.y = 500;

                FileLog.Log("The sizecap prefix is complete");
            }
        }

        [HarmonyPatch]
        class cameraCloseUp_patch
        {
            [HarmonyPatch(typeof(PlayerVisual), "RenderPlayerModel")]
            [HarmonyPrefix]
            public static void cameraCloseUp_prefix(PlayerVisual __instance, ref bool _isTrue)
            {
                // Because _isTrue is passed by ref, the original method receives true whatever the
                // caller passed.
                _isTrue = true;
            }

            [HarmonyPatch(typeof(CameraCollision), "LateUpdate")]
            [HarmonyPostfix]
            public static void cameraCloseUp_postfix(CameraCollision __instance)
            {
                FileLog.Log("The jigglePhysics postfix is running");

                // As a postfix this runs after LateUpdate, overwriting any value LateUpdate set
                // that frame.
                __instance._unhidePlayerModel = false;
            }
        }
    }
}
