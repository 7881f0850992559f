// Stand-in for the Unity engine's Debug class: only the member this library calls.
// isDebugBuild is true where the library was compiled with DEBUG defined.
namespace UnityEngine
{
    public static class Debug
    {
        public static bool isDebugBuild
        {
            get
            {
#if DEBUG
                return true;
#else
                return false;
#endif
            }
        }
    }
}
