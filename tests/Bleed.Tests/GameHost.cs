/*
 * Keeps one Game1 alive for the whole test run, created lazily the first time Game is read. Each
 * call to Invoke or Step queues a delegate on work and blocks until the game thread has run it, so
 * tests never touch the device from their own thread. Because the game, its singletons and its
 * save data are shared, the assembly attribute turns off parallel test runs.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using RenneVel;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Bleed.Tests
{
    // Starts the real Game1 once, as Program.Main does (with a save folder of its own), on a thread of its own that owns the graphics device;
    // tests hand work to that thread with Invoke and advance the game with Step.
    public static class GameHost
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        /// <summary>
        /// Lazy runs start only once, even when several threads ask at the same time; if start
        /// throws, the exception is cached and rethrown on every later access.
        /// </summary>
        private static readonly Lazy<Game1> game = new Lazy<Game1>(start);

        public static Game1 Game
        {
            get { return game.Value; }
        }

        public static T Invoke<T>(Func<Game1, T> action)
        {
            Game1 g = Game;
            T result = default(T);
            Exception error = null;
            // Captured locals carry the result and any exception back from the game thread.
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { result = action(g); }
                    catch (Exception e) { error = e; }
                    done.Set();
                });
                // This blocks the caller. Calling Invoke from inside a queued action would wait
                // forever, because the game thread is busy running that same action.
                done.Wait();
            }
            if (error != null)
                throw new AggregateException(error);
            return result;
        }

        public static void Invoke(Action<Game1> action)
        {
            Invoke<bool>(g => { action(g); return true; });
        }

        public static void Step(int frames)
        {
            Invoke(g =>
            {
                for (int i = 0; i < frames; i++)
                    g.RunOneFrame();
            });
        }

        private static Game1 start()
        {
            Game1 created = null;
            Exception error = null;
            using (ManualResetEventSlim ready = new ManualResetEventSlim())
            {
                Thread thread = new Thread(() =>
                {
                    try
                    {
                        // SaveFolder is set before Game1 is built, so the game's saves go to a
                        // temporary folder instead of the player's own.
                        MIRIZOSaveGameEngine.SaveFolder = Path.Combine(Path.GetTempPath(), "bleed-tests-" + Guid.NewGuid().ToString("N"));
                        created = new Game1(new[] { "window" });
                        // One frame runs before ready is signalled, so a failure during the first
                        // frame is reported here as a startup error.
                        created.RunOneFrame();
                    }
                    catch (Exception e) { error = e; }
                    // Signalled on both success and failure, so the caller never waits forever.
                    ready.Set();
                    if (error != null)
                        return;
                    // work is never completed, so this loop keeps running queued actions one at a
                    // time for the life of the process.
                    foreach (Action action in work.GetConsumingEnumerable())
                        action();
                });
                // A background thread does not keep the test process alive once the run ends.
                thread.IsBackground = true;
                thread.Start();
                ready.Wait();
            }
            if (error != null)
                throw new InvalidOperationException("Game1 did not start", error);
            return created;
        }
    }
}
