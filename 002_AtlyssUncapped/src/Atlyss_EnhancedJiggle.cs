/*
 * Forces fixed physics settings onto DynamicBone components by running a Harmony prefix on
 * UpdateParameters; Init must be called once so the patch is applied.
 */
using HarmonyLib;
using UnityEngine;

namespace Atlyss_Uncapped
{
    public static class Atlyss_EnhancedJiggle
    {
        public static void Init()
        {
            var harmony = new Harmony("atlyss.mod.modder.Atlyss_EnhancedJiggle");
            Harmony.DEBUG = false;
            // PatchAll applies every [HarmonyPatch] class in this assembly, including the nested
            // one below.
            harmony.PatchAll();
        }

        [HarmonyPatch]
        class jigglePhysics_patch
        {
            /// <summary>
            /// The prefix writes these fields on each call, before the original method body runs.
            /// </summary>
            [HarmonyPatch(typeof(DynamicBone), "UpdateParameters")]
            [HarmonyPrefix]
            public static void jigglePhysics_prefix(DynamicBone __instance)
            {
                FileLog.Log("The jigglePhysics postfix is running");
                // These constants replace whatever per-bone values were configured.
                __instance.m_DistanceToObject = 20f;
                __instance.m_Damping = 0f;
                __instance.m_Elasticity = 0.045f;
                __instance.m_Stiffness = 0.55f;
                __instance.m_Inert = 0f;
                __instance.m_Friction = 0f;
                __instance.m_EndLength = 0.3576f;
                FileLog.Log("The jigglePhysics postfix is complete");
            }
        }
    }
}
