// Stand-in for the phone's platform (a renderer and a device): the services Xamarin.Forms asks
// of it. Main-thread calls go to the phone's loop while it runs, else they run at once.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Phone
{
    public class PhoneServices : IPlatformServices
    {
        /// <summary>Work for the phone's main loop; null while no loop runs (tests).</summary>
        public static BlockingCollection<Action> MainQueue;
        public static Thread MainThread;

        public static void Init()
        {
            Device.PlatformServices = new PhoneServices();
            DependencyService.Register<ISystemResourcesProvider, SystemResources>();
        }

        public bool IsInvokeRequired => MainQueue != null && Thread.CurrentThread != MainThread;

        public void BeginInvokeOnMainThread(Action action)
        {
            // With no loop running, the action runs at once on the caller's thread, unlike a real
            // platform, which queues it for the UI thread.
            if (MainQueue == null)
                action();
            else
                MainQueue.Add(action);
        }

        public async void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            bool again = true;
            while (again)
            {
                await Task.Delay(interval).ConfigureAwait(false);
                var done = new TaskCompletionSource<bool>();
                BeginInvokeOnMainThread(() => done.SetResult(callback()));
                again = await done.Task.ConfigureAwait(false);
            }
        }

        public void QuitApplication() => Environment.Exit(0);

        public string RuntimePlatform => Device.Android;

        /// <summary>
        /// Always Dark here, whereas a device reports its own theme setting.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Dark;

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: case NamedSize.Caption: return 12;
                case NamedSize.Large: return 20;
                case NamedSize.Title: return 24;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        /// <summary>
        /// Returns a zero size, where a real renderer measures the native control.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest();

        public Ticker CreateTicker() => throw new NotSupportedException("The phone stand-in draws no animations.");

        public string GetHash(string input) => throw new NotSupportedException();

        public string GetMD5Hash(string input) => throw new NotSupportedException();

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();

        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

        public void OpenUriAction(Uri uri) => throw new NotSupportedException();
    }

    public class SystemResources : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}
