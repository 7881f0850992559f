/*
 * Tests that Timer.FromMilliseconds runs its callback exactly once after about the delay, and that
 * disposing a FromSeconds timer before it elapses stops its callback.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace Faye.Tests
{
    public class TimerTests
    {
        [Fact]
        public async Task FromMillisecondsCallsBackOnceAfterTheDelay()
        {
            var calls = 0;
            var fired = new TaskCompletionSource<TimeSpan>();
            var clock = Stopwatch.StartNew();

            Timer.FromMilliseconds(200, () =>
            {
                Interlocked.Increment(ref calls);
                fired.TrySetResult(clock.Elapsed);
            });

            var elapsed = await fired.Task.WaitAsync(TimeSpan.FromSeconds(10));
            // Waits past the first firing so that any second call would raise calls above one.
            await Task.Delay(300);
            Assert.Equal(1, calls);
            // The 190 ms bound leaves 10 ms of slack under the 200 ms delay for timer and clock
            // granularity.
            Assert.True(elapsed >= TimeSpan.FromMilliseconds(190), elapsed.ToString());
        }

        [Fact]
        public async Task DisposingBeforeItFiresCancels()
        {
            var called = false;
            Timer.FromSeconds(0.2f, () => called = true).Dispose();

            await Task.Delay(600);
            Assert.False(called);
        }
    }
}
