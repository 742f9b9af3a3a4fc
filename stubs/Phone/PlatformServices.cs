// Stand-in for the phone's platform services, the part of Xamarin.Forms that a platform head
// (Android, iOS) supplies. No device or renderer is here: main-thread work runs at once, and
// what nothing on the stand-in phone calls says so.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Phone
{
    class PlatformServices : IPlatformServices
    {
        public bool IsInvokeRequired => false;

        public string RuntimePlatform => "StandInPhone";

        public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;

        public void BeginInvokeOnMainThread(Action action) => action();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        /// <summary>
        /// Fixed sizes that ignore the element type and useOldSizes, where a platform head takes
        /// them from the device.
        /// </summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 12;
                case NamedSize.Large: return 20;
                default: return 14;
            }
        }

        public Ticker CreateTicker() => throw NotOnThisPhone();
        public string GetHash(string input) => throw NotOnThisPhone();
        public string GetMD5Hash(string input) => throw NotOnThisPhone();
        public Color GetNamedColor(string name) => throw NotOnThisPhone();
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw NotOnThisPhone();
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw NotOnThisPhone();
        public IIsolatedStorageFile GetUserStoreForApplication() => throw NotOnThisPhone();
        public void OpenUriAction(Uri uri) => throw NotOnThisPhone();
        public void QuitApplication() => throw NotOnThisPhone();
        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw NotOnThisPhone();

        static Exception NotOnThisPhone() => new NotSupportedException("The stand-in phone has no renderer or device for this.");
    }

    class SystemResourcesProvider : ISystemResourcesProvider
    {
        /// <summary>
        /// An empty dictionary, so the Device.Styles keys a platform head fills resolve to nothing
        /// here.
        /// </summary>
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}
