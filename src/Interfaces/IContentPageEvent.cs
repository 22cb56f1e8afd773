/*
 * Page lifecycle callbacks that a view model implements to receive page events.
 */
namespace XFComponents.Interfaces
{
    public interface IContentPageEvent
    {
        void OnAppearing();
        void OnDisappearing();
        bool OnBackButtonPressed(bool backButtonPressed);
    }
}
