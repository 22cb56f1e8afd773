/*
 * Code-behind for the example's main page; the constructor only loads its compiled XAML.
 */
using Xamarin.Forms.Xaml;
using XFComponents.Ext;

namespace Example
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainPage : ContentPageExt
    {
        public MainPage()
        {
            InitializeComponent();
        }
    }
}
