// Stand-in for the Unity engine's main-thread scheduler, which UniRx defines only in its
// UnityEngineBridge: with no engine here, MainThreadIgnoreTimeScale hands on to UniRx's own
// thread-pool scheduler, so a timer still waits and fires.
namespace UniRx
{
    public static partial class Scheduler
    {
        public static IScheduler MainThreadIgnoreTimeScale
        {
            get
            {
                return ThreadPool;
            }
        }
    }
}
