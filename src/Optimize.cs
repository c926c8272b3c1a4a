/*
 * Turns off a set of per-frame and per-event game methods while the plugin's Optimize setting is
 * on, by attaching a Harmony prefix to each of them. Every nested class targets one method and
 * returns the inverted setting, so a true setting stops the original from running. The setting is
 * read on every call, so changing it takes effect on the next call without patching again. The
 * wind update is the one exception: it keeps running while the local player stands on a ship.
 */
using HarmonyLib;
using UnityEngine;

namespace Branelio.Patches
{
    [HarmonyPatch]
    public class Optimize : MonoBehaviour
    {
        [HarmonyPatch(typeof(WaterTrigger), "Update")]
        private static class WaterTriggerPrefix 
        { 
            /// <summary>
            /// In Harmony, a bool prefix that returns false skips the original method. For example,
            /// with Optimize set to true this returns false and WaterTrigger.Update does not run
            /// for that call. With the setting false, the original runs as normal.
            /// </summary>
            static bool Prefix() => !Plugin.Optimize.Value;
        }

        [HarmonyPatch(typeof(ClutterSystem), "LateUpdate")]
        private static class ClutterSystemPrefix 
        { 
            static bool Prefix() => !Plugin.Optimize.Value;
        }

        [HarmonyPatch(typeof(SmokeSpawner), "Update")]
        private static class SmokeSpawnerPrefix 
        { 
            static bool Prefix() => !Plugin.Optimize.Value;
        }

        [HarmonyPatch(typeof(Ragdoll), "FixedUpdate")]
        private static class RagdollPrefix 
        { 
            static bool Prefix ()=> !Plugin.Optimize.Value;
        }

        [HarmonyPatch(typeof(InstanceRenderer), "Update")]
        private static class InstanceRendererPrefix 
        { 
            static bool Prefix() => !Plugin.Optimize.Value;
        }

        [HarmonyPatch(typeof(StaticPhysics), "SUpdate")]
        private static class StaticPhysicsPrefix 
        { 
            static bool Prefix() => !Plugin.Optimize.Value;
        }

        [HarmonyPatch(typeof(Floating), "FixedUpdate")]
        private static class FloatingPrefix 
        { 
            static bool Prefix() => !Plugin.Optimize.Value;
        }

        [HarmonyPatch(typeof(FootStep), "Update")]
        private static class FootStepPrefix 
        { 
            static bool Prefix() => !Plugin.Optimize.Value;
        }

        [HarmonyPatch(typeof(ReflectionUpdate), "Update")]
        private static class ReflectionUpdatePrefix 
        { 
            static bool Prefix() => !Plugin.Optimize.Value;
        }

        [HarmonyPatch(typeof(Windmill), "Update")]
        private static class WindmillPrefix 
        { 
            static bool Prefix() => !Plugin.Optimize.Value;
        }

        [HarmonyPatch(typeof(Raven), "Update")]
        private static class RavenPrefix 
        { 
            static bool Prefix() => !Plugin.Optimize.Value;
        }

        [HarmonyPatch(typeof(MistEmitter), "Update")]
        private static class MistEmitterPrefix 
        { 
            static bool Prefix() => !Plugin.Optimize.Value;
        }

        [HarmonyPatch(typeof(Tail), "LateUpdate")]
        private static class TailPrefix 
        { 
            static bool Prefix() => !Plugin.Optimize.Value;
        }

        [HarmonyPatch(typeof(WearNTear), "UpdateVisual")]
        private static class WearNTearPrefix 
        { 
            static bool Prefix() => !Plugin.Optimize.Value;
        }

        [HarmonyPatch(typeof(LightFlicker), "Update")]
        private static class LightFlickerPrefix 
        { 
            static bool Prefix() => !Plugin.Optimize.Value;
        }

        /// <summary>
        /// This target is a Unity collision callback rather than a per-frame update. It is skipped
        /// on each particle collision while the setting is on.
        /// </summary>
        [HarmonyPatch(typeof(ParticleDecal), "OnParticleCollision")]
        private static class ParticleDecalPrefix 
        { 
            static bool Prefix() => !Plugin.Optimize.Value;
        }

        [HarmonyPatch(typeof(Thunder), "Update")]
        private static class ThunderPrefix 
        { 
            static bool Prefix() => !Plugin.Optimize.Value;
        }

        [HarmonyPatch(typeof(EnvMan), "UpdateWind")]
        private static class EnvManPrefix 
        { 
            /// <summary>
            /// Wind keeps updating when the setting is off, or when the local player is on a ship.
            /// If there is no local player, the null-conditional gives null, the comparison is
            /// false, and the update is skipped while the setting is on.
            /// </summary>
            static bool Prefix() => !Plugin.Optimize.Value || Player.m_localPlayer?.GetStandingOnShip() != null;
        }

        [HarmonyPatch(typeof(DistantFogEmitter), "Update")]
        private static class DistantFogEmitterPrefix 
        { 
            static bool Prefix() => !Plugin.Optimize.Value;
        }
    }
}
