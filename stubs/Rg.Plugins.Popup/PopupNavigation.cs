// Replaces the popup library Rg.Plugins.Popup, which the NuGet registry does not serve:
// keeps the stack of open popups; the newest is on top.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;

namespace Rg.Plugins.Popup.Services
{
    public static class PopupNavigation
    {
        private static readonly List<PopupPage> _popupStack = new List<PopupPage>();

        public static IReadOnlyList<PopupPage> PopupStack
        {
            get { return _popupStack; }
        }

        public static Task PushAsync(PopupPage page)
        {
            _popupStack.Add(page);
            return Task.CompletedTask;
        }

        public static Task PopAsync()
        {
            if (_popupStack.Count == 0)
                throw new InvalidOperationException("No popup is open.");
            _popupStack.RemoveAt(_popupStack.Count - 1);
            return Task.CompletedTask;
        }
    }
}
