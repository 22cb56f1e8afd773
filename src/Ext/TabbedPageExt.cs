/*
 * A tabbed page that forwards its appearing, disappearing and back-button events to a binding
 * context implementing IContentPageEvent, in the same way as ContentPageExt.
 */
using Xamarin.Forms;

namespace XFComponents.Ext
{
    public class TabbedPageExt : TabbedPage
    {
        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (BindingContext != null && BindingContext is Interfaces.IContentPageEvent)
                (BindingContext as Interfaces.IContentPageEvent).OnAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            if (BindingContext != null && BindingContext is Interfaces.IContentPageEvent)
                (BindingContext as Interfaces.IContentPageEvent).OnDisappearing();
        }

        protected override bool OnBackButtonPressed()
        {
            // The view model gets the base result and may replace it; returning true marks the
            // press as handled.
            var oBackButtonPressed = base.OnBackButtonPressed();

            if (BindingContext != null && BindingContext is Interfaces.IContentPageEvent)
                oBackButtonPressed = (BindingContext as Interfaces.IContentPageEvent).OnBackButtonPressed(oBackButtonPressed);

            return oBackButtonPressed;
        }
    }
}
