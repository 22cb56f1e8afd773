/*
 * Tests that IconExtension provides a StreamImageSource whose stream holds the matching PNG
 * embedded in its own assembly. The image is white unless another color is set, Icons.None gives
 * null, and a Source resource name is used as given. The helpers read both the provided stream and
 * the expected manifest resource into byte arrays, so the images are compared byte for byte.
 */
using System.IO;
using System.Threading;
using Xamarin.Forms;
using XFComponents.Ext;
using Xunit;

namespace XFComponents.Tests
{
    public class IconExtensionTests
    {
        private static byte[] Read(Stream stream)
        {
            var bytes = new MemoryStream();
            stream.CopyTo(bytes);
            return bytes.ToArray();
        }

        private static byte[] Opened(IconExtension extension)
        {
            // ProvideValue gets a null service provider, so the extension must not need one.
            // Result blocks until the stream task finishes.
            var source = (StreamImageSource)extension.ProvideValue(null);
            return Read(source.Stream(CancellationToken.None).Result);
        }

        private static byte[] Resource(string name)
        {
            // An unknown resource name gives a null stream, so Read then throws instead of
            // comparing.
            return Read(typeof(IconExtension).Assembly.GetManifestResourceStream(name));
        }

        [Fact]
        public void IconKeyOpensTheWhiteKeyImage()
        {
            // No Color is set, so the expected image is the white one.
            Assert.Equal(Resource("XFComponents.Icons.key_white.png"), Opened(new IconExtension { Icon = IconExtension.Icons.Key }));
        }

        [Fact]
        public void ColorSourceAndNoneChooseWhatIsProvided()
        {
            var black = new IconExtension { Icon = IconExtension.Icons.Key, Color = IconExtension.IconsColor.Black };
            Assert.Equal(Resource("XFComponents.Icons.key_black.png"), Opened(black));

            Assert.Null(new IconExtension { Icon = IconExtension.Icons.None }.ProvideValue(null));

            var source = new IconExtension { Source = "XFComponents.Icons.right_white.png" };
            Assert.Equal(Resource("XFComponents.Icons.right_white.png"), Opened(source));

            // Setting Icon after Source gives the delete image, and setting Source again gives
            // that resource, so whichever property was set last decides the image.
            source.Icon = IconExtension.Icons.Delete;
            Assert.Equal(Resource("XFComponents.Icons.delete_white.png"), Opened(source));
            source.Source = "XFComponents.Icons.account_black.png";
            Assert.Equal(Resource("XFComponents.Icons.account_black.png"), Opened(source));
        }
    }
}
