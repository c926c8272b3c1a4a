// Stand-in for the Unity engine, which can't be had here: only the base class that the plug-in uses.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }
}
