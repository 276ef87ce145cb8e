// Stand-in for the Unity engine's UnityEngine.Random, which no package serves and which is not
// rebuilt. src/MineWarsHelpers.cs names it only by its using alias and calls none of its members.
namespace UnityEngine
{
    public static class Random
    {
    }
}
