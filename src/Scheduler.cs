/*
 * Decides whether a message may still be sent by counting send attempts against an optional
 * attempt limit and an optional deadline. Each Send raises the local count, and IsDeliverable
 * checks that count and the current time before the next send. Interval and timeout are only
 * stored and exposed.
 */
using System;
using LitJson;
using UnityEngine;

namespace Faye
{
    public class Scheduler
    {
        Message _message;
        float _interval;
        float _timeout;
        DateTime _deadline;
        int _attempts;
        int _localAttempts;

        /// <summary>
        /// Both defaults are sentinels checked in IsDeliverable: attempts -1 means no limit, and
        /// the default DateTime means no deadline.
        /// </summary>
        public Scheduler(Message message, float interval = 0, float timeout = 0, int attempts = -1, DateTime deadline = new DateTime())
        {
            _interval = interval;
            _timeout = timeout;
            _attempts = attempts;
            _deadline = deadline;
            _localAttempts = 0;
        }

        public float interval {
            get {
                return _interval;
            }
        }

        public float timeout {
            get {
                return _timeout;
            }
        }
        
        public bool IsDeliverable()
        {
            // With attempts 3, this returns false after three Send calls. With attempts 0, it
            // returns false before any send.
            if (_attempts != -1 && _localAttempts >= _attempts)
            {
                return false;
            }

            // DateTime.Now is local time, so the deadline must also be in local time.
            var now = DateTime.Now;
            if (_deadline != new DateTime() && now > _deadline)
            {
                return false;
            }

            return true;
        }

        public void Send()
        {
            _localAttempts++;
        }

        public void Succeed()
        {
        }

        public void Fail()
        {
        }

        public void Abort()
        {
        }
    }
}
