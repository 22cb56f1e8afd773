/*
 * A XAML markup extension that turns an icon choice into an embedded-resource image source. Source
 * and Icon share one backing field, so whichever was assigned last decides the result.
 * ProvideValue resolves that field through ReturnIcon, which builds a resource name from the enum
 * and Color, or passes a string through unchanged.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace XFComponents.Ext
{
    /// <summary>
    /// The content property lets the markup's unnamed value go straight into Source as a resource
    /// name.
    /// </summary>
    [ContentProperty("Source")]
    public class IconExtension : IMarkupExtension
    {
        private object _source { get; set; }
        public string Source
        {
            get { return _source is string ? (string)_source : null; }
            set { _source = value; }
        }
        public enum Icons { Account, Delete, Key, Right, None }
        public Icons Icon
        {
            // When a string was set last, this reports None rather than the string.
            get { return _source is Icons ? (Icons)_source : Icons.None; }
            set { _source = value; }
        }

        public string ReturnIcon(object source)
        {
            // For example, Icon = Key with Color = Black yields
            // "XFComponents.Icons.key_black.png".
            if (source is Icons)
            {
                string value = null;
                switch ((Icons)source)
                {
                    case Icons.None:
                        return null;
                    case Icons.Delete:
                        value = "XFComponents.Icons.delete_" + ReturnColor() + ".png";
                        break;
                    case Icons.Key:
                        value = "XFComponents.Icons.key_" + ReturnColor() + ".png";
                        break;
                    case Icons.Account:
                        value = "XFComponents.Icons.account_" + ReturnColor() + ".png";
                        break;
                    case Icons.Right:
                        value = "XFComponents.Icons.right_" + ReturnColor() + ".png";
                        break;
                }
                return value;
            }
            else
                return (string)source;
        }

        public enum IconsColor { Black, White }
        public IconsColor Color { get; set; } = IconsColor.White;
        public string ReturnColor()
        {
            // Any value other than Black falls through to "white", which is also the default
            // Color.
            if (Color == IconsColor.Black)
                return "black";
            else
                return "white";
        }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            string icon = ReturnIcon(_source);
            // Icons.None and an unset source both end up here, so the property receives null
            // instead of an image.
            if (icon == null)
                return null;

            return ImageSource.FromResource(icon);
        }
    }
}
