/*
 * Tests PopupManager through the PopupNavigation stack. Two loading popups stack up, and the top
 * one is a LoadingModal with the message in black that does not close on background clicks.
 * ClosePopup removes only the top popup, CloseAllPopup empties the stack, and ClosePopup on an
 * empty stack leaves the count at zero.
 */
using System.Threading.Tasks;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using XFComponents.Ext;
using XFComponents.Interfaces;
using XFComponents.Modals;
using Xunit;

namespace XFComponents.Tests
{
    // The popup stack is shared static state, so every popup test stays in this one class.
    public class PopupManagerTests
    {
        [Fact]
        public async Task LoadingPopupOpensAndClosePopupClosesTheTopOne()
        {
            IPopupManager manager = new PopupManager();

            await manager.LoadingPopup("first");
            await manager.LoadingPopup("Loading…");

            Assert.Equal(2, manager.CountPopupOpen);
            // Index 1 is the newer popup, since the stack keeps the latest one last.
            var top = Assert.IsType<LoadingModal>(PopupNavigation.PopupStack[1]);
            var label = top.FindByName<Label>("lblMsg");
            Assert.Equal("Loading…", label.Text);
            Assert.Equal(Color.Black, label.TextColor);
            Assert.False(top.CloseWhenBackgroundIsClicked);

            manager.ClosePopup();

            Assert.Equal(1, manager.CountPopupOpen);
            Assert.Equal("first", PopupNavigation.PopupStack[0].FindByName<Label>("lblMsg").Text);

            // Emptying the stack here also leaves the shared static state empty for any later
            // test.
            await manager.CloseAllPopup();
            Assert.Equal(0, manager.CountPopupOpen);

            // With nothing open, ClosePopup must not fail and the count stays zero.
            manager.ClosePopup();
            Assert.Equal(0, manager.CountPopupOpen);
        }
    }
}
