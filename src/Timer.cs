/*
 * Runs a callback once after a delay on UniRx's main-thread scheduler that ignores Unity's time
 * scale, so slowing or pausing game time does not stretch the delay. Disposing the result before
 * it fires cancels the callback.
 */
using System;
using UnityEngine;
using UniRx;

namespace Faye
{
    public class Timer
    {
        public Timer()
        {

        }

        public static IDisposable FromMilliseconds(float milliseconds, Action callback)
        {
            // This is float division, so 1500 milliseconds becomes 1.5 seconds.
            return FromSeconds(milliseconds / 1000, callback);
        }

        public static IDisposable FromSeconds(float seconds, Action callback)
        {
            var scheduler = UniRx.Scheduler.MainThreadIgnoreTimeScale;
            return Observable.Timer(TimeSpan.FromSeconds(seconds), scheduler)
                .Subscribe(_ => {
                    callback();
                });
        }
    }
}
