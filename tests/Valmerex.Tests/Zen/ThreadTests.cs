/*
 * Runs native threads, locks, semaphores, a timer and a message queue while the class holds a
 * KApiLib reference. A thread's return value comes back through Join, a lock keeps two writers
 * from losing updates, semaphore waits match posts and time out, and a queue passes items between
 * threads in order and drops the oldest item when full.
 */
using System;
using System.Threading;
using Valmerex.Zen;
using Valmerex.Zen.Threads;
using Xunit;

namespace Valmerex.Tests.Zen
{
    public class ThreadTests : IDisposable
    {
        private readonly KApiLib m_lib = KApiLib.Construct();

        public void Dispose()
        {
            m_lib.Dispose();
        }

        [Fact]
        public unsafe void StartedThreadGivesItsResultToJoinAndTimerCountsTheTime()
        {
            int seen = 0;
            using (KTimer timer = new KTimer())
            using (KThread thread = new KThread())
            {
                timer.Start();
                thread.Start(receiver => { KThread.Sleep(2000); seen = 5; return 42; });
                // The thread sleeps 2000 and returns 42; Join(-1) waits without limit, so by then
                // seen is 5 and the timer, started first, shows at least 2000.
                Assert.Equal(42, thread.Join(-1).Value);
                Assert.Equal(5, seen);
                Assert.True(timer.Elapsed >= 2000);
                Assert.True(KThreadPool.Default.Count > 0);
            }
        }

        [Fact]
        public unsafe void TwoThreadsIncrementUnderALock()
        {
            int total = 0;
            using (KLock guard = new KLock())
            using (KThread first = new KThread())
            using (KThread second = new KThread())
            {
                KThreadFx work = receiver =>
                {
                    for (int i = 0; i < 20000; i++)
                    {
                        guard.Enter();
                        int value = total;
                        // SpinWait between the read and the write widens the gap for the other
                        // thread, so without the lock increments would be lost and the total would
                        // fall short of 2 × 20000 = 40000.
                        Thread.SpinWait(20);
                        total = value + 1;
                        guard.Exit();
                    }
                    return 1;
                };
                first.Start(work);
                second.Start(work);
                first.Join(-1);
                second.Join(-1);
                Assert.Equal(40000, total);
            }
        }

        [Fact]
        public void SemaphorePostedTwiceIsWaitedTwice()
        {
            using (KSemaphore semaphore = new KSemaphore())
            {
                semaphore.Post();
                semaphore.Post();
                // Two posts let exactly two zero-timeout waits succeed.
                Assert.True(semaphore.Wait(0));
                Assert.True(semaphore.Wait(0));
            }
        }

        [Fact]
        public void SemaphoreWaitGivesFalseAfterItsTimeout()
        {
            using (KSemaphore semaphore = new KSemaphore())
            {
                long start = KTimer.Now;
                Assert.False(semaphore.Wait(3000));
                // Nothing posts, so Wait(3000) returns false only after at least 3000 has passed
                // on KTimer.Now.
                Assert.True(KTimer.Now - start >= 3000);
            }
        }

        [Fact]
        public unsafe void QueueItemsAddedOnOneThreadAreRemovedInOrderOnAnother()
        {
            using (KMsgQueue queue = new KMsgQueue(K32s.KTypeId))
            using (KThread producer = new KThread())
            {
                producer.Start(receiver => { for (int i = 1; i <= 3; i++) { queue.Add(i * 10); } return 1; });
                // Remove(-1) blocks until the producer has added each item, and the items come out
                // as 10, 20, 30.
                Assert.Equal(10, queue.Remove<int>(-1));
                Assert.Equal(20, queue.Remove<int>(-1));
                Assert.Equal(30, queue.Remove<int>(-1));
                producer.Join(-1);

                queue.MaxCount = 1;
                queue.Add(1);
                queue.Add(2);
                // With MaxCount 1, adding 2 while 1 is queued drops the 1: one drop, one item
                // left, and that item is 2.
                Assert.Equal(1, queue.DropCount);
                Assert.Equal(1, queue.Count);
                Assert.Equal(2, queue.Remove<int>(0));
            }
        }
    }
}
