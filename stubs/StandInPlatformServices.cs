// Stands in for the phone platform (Android, iOS) that Forms.Init would set up, which cannot run
// here: it gives Xamarin.Forms plain platform answers so that pages and views can be made and used
// off a device. Assign it to Device.PlatformServices before anything else.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace XFComponents.Stubs
{
    public class StandInPlatformServices : IPlatformServices
    {
        public bool IsInvokeRequired
        {
            get { return false; }
        }

        public string RuntimePlatform
        {
            get { return "StandIn"; }
        }

        public OSAppTheme RequestedTheme
        {
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Runs the action at once on the calling thread, unlike a device platform, which queues it
        /// for the UI thread.
        /// </summary>
        public void BeginInvokeOnMainThread(Action action)
        {
            action();
        }

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro:
                    return 10;
                case NamedSize.Small:
                    return 12;
                case NamedSize.Medium:
                    return 16;
                case NamedSize.Large:
                    return 20;
                default:
                    return 14;
            }
        }

        public Assembly[] GetAssemblies()
        {
            return AppDomain.CurrentDomain.GetAssemblies();
        }

        public Ticker CreateTicker()
        {
            // Throws, where a device platform returns a ticker, so Forms animations cannot run
            // here.
            throw new NotSupportedException();
        }

        public string GetHash(string input)
        {
            throw new NotSupportedException();
        }

        public string GetMD5Hash(string input)
        {
            throw new NotSupportedException();
        }

        public Color GetNamedColor(string name)
        {
            throw new NotSupportedException();
        }

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            throw new NotSupportedException();
        }

        public IIsolatedStorageFile GetUserStoreForApplication()
        {
            throw new NotSupportedException();
        }

        public void OpenUriAction(Uri uri)
        {
            throw new NotSupportedException();
        }

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            throw new NotSupportedException();
        }

        public void QuitApplication()
        {
            throw new NotSupportedException();
        }

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            throw new NotSupportedException();
        }
    }
}
