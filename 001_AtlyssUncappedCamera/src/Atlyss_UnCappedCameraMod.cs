/*
 * Init registers Harmony patches for the game's camera: a prefix sets the _isTrue argument of
 * PlayerVisual.RenderPlayerModel to true on every call, and a postfix clears _unhidePlayerModel
 * after each CameraCollision.LateUpdate.
 */
using HarmonyLib;

namespace Atlyss_UncappedCamera
{
    public class Atlyss_UnCappedCameraMod
    {
        public static void Init()
        {

            var harmony = new Harmony("atlyss.mod.examplemodder.Atlyss_UncappedCameraMod");
            Harmony.DEBUG = false;
            // PatchAll scans this assembly for [HarmonyPatch] classes, so the nested patch class
            // is applied here; Init should run once.
            harmony.PatchAll();

        }

        [HarmonyPatch]
        class cameraCloseUp_patch
        {

            [HarmonyPatch(typeof(PlayerVisual), nameof(PlayerVisual.RenderPlayerModel))]
            [HarmonyPrefix]
            public static void cameraCloseUp_prefix(PlayerVisual __instance, ref bool _isTrue)
            {
                // Because the parameter is ref, this overwrites the caller's argument before the
                // original method body runs.
                _isTrue = true;
            }

            /// <summary>
            /// allow camera collision to block view of the player
            /// </summary>
            [HarmonyPatch(typeof(CameraCollision), nameof(CameraCollision.LateUpdate))]
            [HarmonyPostfix]
            public static void cameraCloseUp_postfix(CameraCollision __instance)
            {
                //vanilla atlyss for some reason unhides the player model
                __instance._unhidePlayerModel = false;
            }
        }
    }
}
