/*
 * Exercises Scheduler's deliverability rules. Reaching the attempts count ends delivery, and a
 * scheduler with no attempts limit stays deliverable after any number of sends. A future deadline
 * still allows delivery, while one already past refuses it.
 */
using System;
using Xunit;

namespace Faye.Tests
{
    public class SchedulerTests
    {
        [Fact]
        public void NotDeliverableAfterAttemptsSends()
        {
            var scheduler = new Scheduler(new Message(), attempts: 2);
            scheduler.Send();
            // One send out of two allowed still leaves the message deliverable.
            Assert.True(scheduler.IsDeliverable());
            scheduler.Send();
            Assert.False(scheduler.IsDeliverable());
        }

        [Fact]
        public void NoLimitNoDeadlineAndPastDeadline()
        {
            var unlimited = new Scheduler(new Message());
            for (var i = 0; i < 3; i++)
            {
                unlimited.Send();
            }

            Assert.True(unlimited.IsDeliverable());
            Assert.True(new Scheduler(new Message(), deadline: DateTime.Now.AddMinutes(1)).IsDeliverable());
            Assert.False(new Scheduler(new Message(), deadline: DateTime.Now.AddSeconds(-1)).IsDeliverable());
        }
    }
}
