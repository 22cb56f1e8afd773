/*
 * A popup page that shows the given message in black text on the label from its XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Pages;

namespace XFComponents.Modals
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LoadingModal : PopupPage
	{
        public LoadingModal(string msg)
        {
            // InitializeComponent must run before lblMsg is used, because it creates that label.
            InitializeComponent();
            lblMsg.Text = msg;
            lblMsg.TextColor = Xamarin.Forms.Color.Black;
        }

    }
}
