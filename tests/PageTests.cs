/*
 * Tests that ContentPageExt and TabbedPageExt pass appearing, back-button and disappearing events
 * to a BindingContext that implements IContentPageEvent, and ignore any other BindingContext. The
 * nested view model records each call, so order and arguments can be compared.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using XFComponents.Ext;
using XFComponents.Interfaces;
using Xunit;

namespace XFComponents.Tests
{
    public class PageTests
    {
        private class ViewModel : IContentPageEvent
        {
            public List<string> Calls = new List<string>();

            public void OnAppearing()
            {
                Calls.Add("appearing");
            }

            public void OnDisappearing()
            {
                Calls.Add("disappearing");
            }

            public bool OnBackButtonPressed(bool backButtonPressed)
            {
                Calls.Add("back " + backButtonPressed);
                // Always true, so SendBackButtonPressed returning true shows that the page returns
                // the view model's answer.
                return true;
            }
        }

        /// <summary>
        /// Each theory below runs once for each page type.
        /// </summary>
        public static TheoryData<Page> Pages()
        {
            return new TheoryData<Page> { new ContentPageExt(), new TabbedPageExt() };
        }

        [Theory]
        [MemberData(nameof(Pages))]
        public void EventsReachAViewModelThatImplementsIContentPageEvent(Page page)
        {
            var viewModel = new ViewModel();
            page.BindingContext = viewModel;

            page.SendAppearing();
            Assert.True(page.SendBackButtonPressed());
            page.SendDisappearing();

            // The middle entry shows the page passed its own result, false, to the view model
            // before returning the view model's answer.
            Assert.Equal(new[] { "appearing", "back False", "disappearing" }, viewModel.Calls);
        }

        [Theory]
        [MemberData(nameof(Pages))]
        public void AnyOtherBindingContextIsLeftAlone(Page page)
        {
            page.BindingContext = "not a view model";

            page.SendAppearing();
            // False is the page's own result, showing the page returns it when the context is not
            // a view model.
            Assert.False(page.SendBackButtonPressed());
            page.SendDisappearing();
        }
    }
}
