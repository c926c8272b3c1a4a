using System;
using System.Linq;
using System.Reflection;
using Branelio;
using HarmonyLib;
using Xunit;

public class PluginTests
{
    /// <summary>
    /// Loads the plug-in once, as BepInEx does: a new Plugin whose private Awake is called the way
    /// Unity calls it. Harmony's patches then last for the whole process.
    /// </summary>
    static PluginTests() =>
        typeof(Plugin).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new Plugin(), null);

    /// <summary>
    /// Calls a game method on a fresh instance of its type and tells whether the game's code ran.
    /// </summary>
    private static bool Ran(MethodBase method)
    {
        var instance = (GameStandIn)Activator.CreateInstance(method.DeclaringType);
        method.Invoke(instance, null);
        return instance.Runs == 1;
    }

    [Fact]
    public void LoadingBindsTheSettingOnAndPatchesAllNineteenMethods()
    {
        Assert.True(Plugin.Optimize.Value);
        Assert.Equal(19, Harmony.GetAllPatchedMethods().Count());
    }

    [Fact]
    public void TheSettingSkipsEveryMethodAndTogglingItOffLetsThemRunAgain()
    {
        var methods = typeof(GameStandIn).Assembly.GetTypes()
            .Where(type => type.BaseType == typeof(GameStandIn))
            .Select(type => type.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Single())
            .ToList();
        Assert.All(methods, method => Assert.False(Ran(method)));
        Plugin.Optimize.Value = false;
        try
        {
            Assert.All(methods, method => Assert.True(Ran(method)));
        }
        finally
        {
            Plugin.Optimize.Value = true;
        }
    }

    [Fact]
    public void WindRunsOnlyWhileTheLocalPlayerStandsOnAShip()
    {
        var updateWind = AccessTools.Method(typeof(EnvMan), "UpdateWind");
        Player.m_localPlayer = new Player { m_standingOnShip = new Ship() };
        Assert.True(Ran(updateWind));
        Player.m_localPlayer.m_standingOnShip = null;
        Assert.False(Ran(updateWind));
        Player.m_localPlayer = null;
        Assert.False(Ran(updateWind));
    }
}
