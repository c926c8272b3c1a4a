using System;
using System.Reflection;
using Branelio;
using HarmonyLib;

// Does the host's part: loads the plug-in as BepInEx does, then runs three frames as the game would.
typeof(Plugin).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new Plugin(), null);
Frame(1);
Plugin.Optimize.Value = false;
Frame(2);
Plugin.Optimize.Value = true;
Player.m_localPlayer = new Player { m_standingOnShip = new Ship() };
Frame(3);

/// <summary>
/// Calls every patched game method on a fresh instance of its type and prints whether its code ran.
/// </summary>
static void Frame(int number)
{
    Console.WriteLine($"Frame {number}, Optimize = {Plugin.Optimize.Value}");
    foreach (var method in Harmony.GetAllPatchedMethods())
    {
        var instance = (GameStandIn)Activator.CreateInstance(method.DeclaringType);
        method.Invoke(instance, null);
        Console.WriteLine($"{method.DeclaringType.Name}.{method.Name}: {(instance.Runs == 1 ? "ran" : "skipped")}");
    }
}
