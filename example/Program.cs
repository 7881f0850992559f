/*
 * Parses advice JSON from the first argument, or from a built-in literal, into an Advice and
 * prints its fields. It then builds a Message whose id is 123456789 written in base 36 and sends
 * it twice through a Scheduler that allows two attempts, printing whether it is still deliverable
 * after each send. Last, it starts a timer for the advice interval and waits until the callback
 * runs.
 */
using System;
using System.Threading;
using LitJson;

namespace Faye.Example
{
    /// <summary>
    /// Applies a server's advice (the first argument, or a small literal) and shows each helper at work.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            var adviceJson = args.Length > 0 ? args[0] : "{\"reconnect\":\"handshake\",\"interval\":250}";
            var advice = new Advice();
            advice.Update(JsonMapper.ToObject(adviceJson));
            Console.WriteLine("advice: reconnect=" + advice.reconnect + " interval=" + advice.interval + " timeout=" + advice.timeout);

            var message = new Message();
            message.id = Util.IntToN(123456789, 36);
            Console.WriteLine("message: " + message.ToJson());
            Console.WriteLine("IntToN(255, 16) = " + Util.IntToN(255, 16));
            Console.WriteLine("development build: " + Util.IsDevelopmentBuild);

            var scheduler = new Scheduler(message, attempts: 2);
            for (var sends = 1; sends <= 2; sends++)
            {
                scheduler.Send();
                Console.WriteLine("deliverable after " + sends + " send(s): " + scheduler.IsDeliverable());
            }

            using (var fired = new ManualResetEventSlim())
            {
                Timer.FromMilliseconds(advice.interval, () =>
                {
                    Console.WriteLine("timer fired after " + advice.interval + " ms");
                    fired.Set();
                });
                // Blocks Main until the callback calls Set; without this wait Main would return
                // and the process could end before the timer fires.
                fired.Wait();
            }
        }
    }
}
