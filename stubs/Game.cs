// Stand-in for the game's own classes, which can't be had here: the methods that the plug-in
// patches, each counting its own runs so that a caller can see whether the game's code ran.

/// <summary>
/// The run count that every patched stand-in method raises.
/// </summary>
public class GameStandIn
{
    public int Runs;
}

public class WaterTrigger : GameStandIn
{
    void Update() => Runs++;
}

public class ClutterSystem : GameStandIn
{
    void LateUpdate() => Runs++;
}

public class SmokeSpawner : GameStandIn
{
    void Update() => Runs++;
}

public class Ragdoll : GameStandIn
{
    void FixedUpdate() => Runs++;
}

public class InstanceRenderer : GameStandIn
{
    void Update() => Runs++;
}

public class StaticPhysics : GameStandIn
{
    void SUpdate() => Runs++;
}

public class Floating : GameStandIn
{
    void FixedUpdate() => Runs++;
}

public class FootStep : GameStandIn
{
    void Update() => Runs++;
}

public class ReflectionUpdate : GameStandIn
{
    void Update() => Runs++;
}

public class Windmill : GameStandIn
{
    void Update() => Runs++;
}

public class Raven : GameStandIn
{
    void Update() => Runs++;
}

public class MistEmitter : GameStandIn
{
    void Update() => Runs++;
}

public class Tail : GameStandIn
{
    void LateUpdate() => Runs++;
}

public class WearNTear : GameStandIn
{
    void UpdateVisual() => Runs++;
}

public class LightFlicker : GameStandIn
{
    void Update() => Runs++;
}

public class ParticleDecal : GameStandIn
{
    void OnParticleCollision() => Runs++;
}

public class Thunder : GameStandIn
{
    void Update() => Runs++;
}

public class EnvMan : GameStandIn
{
    void UpdateWind() => Runs++;
}

public class DistantFogEmitter : GameStandIn
{
    void Update() => Runs++;
}

public class Ship
{
}

public class Player
{
    public static Player m_localPlayer;

    public Ship m_standingOnShip;

    public Ship GetStandingOnShip() => m_standingOnShip;
}
