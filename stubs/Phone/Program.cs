// The phone stand-in: hosts the app in a console and shows its screen as text. Typed lines
// go to the screen; an empty line redraws. Main-thread work, timers and awaited continuations
// all run on this loop.
using System;
using System.Collections.Concurrent;
using System.Threading;
using IslandLanding;

namespace Phone
{
    public static class Program
    {
        private class MainContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback callback, object state) => PhoneServices.MainQueue.Add(() => callback(state));
        }

        public static void Main()
        {
            var queue = PhoneServices.MainQueue = new BlockingCollection<Action>();
            PhoneServices.MainThread = Thread.CurrentThread;
            SynchronizationContext.SetSynchronizationContext(new MainContext());
            PhoneServices.Init();
            var screen = new Screen(new App());
            new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    var typed = line;
                    queue.Add(() =>
                    {
                        screen.Input(typed);
                        Console.Write(screen.Draw() + "> ");
                    });
                }
                queue.Add(() => Environment.Exit(0));
            }) { IsBackground = true }.Start();
            Console.Write(screen.Draw() + "> ");
            foreach (var action in queue.GetConsumingEnumerable())
                action();
        }
    }
}
