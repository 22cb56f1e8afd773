/*
 * Tests that tapping an IconButton runs its TappedCommand with TappedCommandParameters, and that
 * nothing runs when the command refuses or is null. It also checks that changes to
 * TappedCommandParameters reach a binding.
 */
using Xamarin.Forms;
using XFComponents.Ext;
using Xunit;

namespace XFComponents.Tests
{
    public class IconButtonTests
    {
        /// <summary>
        /// Simulates a tap by firing the button's first gesture recognizer, which the tests take to
        /// be its tap recognizer.
        /// </summary>
        private static void Tap(IconButton button)
        {
            ((TapGestureRecognizer)button.GestureRecognizers[0]).SendTapped(button);
        }

        [Fact]
        public void TapRunsTappedCommandWithItsParameters()
        {
            object received = null;
            // The CanExecute check accepts only non-null parameters, so 7 passes it and must
            // arrive unchanged.
            var button = new IconButton { TappedCommand = new Command(p => received = p, p => p != null), TappedCommandParameters = 7 };

            Tap(button);

            Assert.Equal(7, received);
        }

        [Fact]
        public void TapRunsNothingWhenTheCommandCannotExecuteOrIsMissing()
        {
            var ran = false;
            var button = new IconButton { TappedCommand = new Command(() => ran = true, () => false) };

            Tap(button);
            Assert.False(ran);

            // There is no assert: the test passes as long as tapping with a null command does not
            // throw.
            button.TappedCommand = null;
            Tap(button);
        }

        [Fact]
        public void ABindingToTappedCommandParametersFollowsItsChanges()
        {
            var button = new IconButton();
            var label = new Label();
            // A binding updates only on change notification, so this fails unless the property
            // notifies its changes.
            label.SetBinding(Label.TextProperty, new Binding("TappedCommandParameters", source: button));

            button.TappedCommandParameters = "row 3";

            Assert.Equal("row 3", label.Text);
        }
    }
}
