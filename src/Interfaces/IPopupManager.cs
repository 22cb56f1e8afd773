/*
 * Popup operations for view models: count open popups, show a loading message, and close popups.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace XFComponents.Interfaces
{

    public interface IPopupManager
    {
        int CountPopupOpen { get; }

        Color FontColor { get; set; }

        Task LoadingPopup(string msg);

        void ClosePopup();

        Task CloseAllPopup();
    }
}
