using BepInEx;
using BepInEx.Configuration;
using HarmonyLib;

namespace Branelio
{
    /// <summary>
    /// The plug-in that BepInEx starts. It binds the Optimize setting, which every patch reads,
    /// and applies all the patches in this assembly.
    /// </summary>
    [BepInPlugin(Guid, "Branelio", "1.0.0")]
    public class Plugin : BaseUnityPlugin
    {
        private const string Guid = "branelio";

        public static ConfigEntry<bool> Optimize;

        private void Awake()
        {
            Optimize = Config.Bind("General", "Optimize", true, "Skip the game's costly per-frame methods.");
            new Harmony(Guid).PatchAll();
        }
    }
}
