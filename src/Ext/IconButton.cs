/*
 * An image that acts as a button. A tap gesture recognizer added in the constructor runs the
 * bindable TappedCommand, passing TappedCommandParameters, whenever the command is set and reports
 * it can execute.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace XFComponents.Ext
{
    public class IconButton : Image
    {
        //Properties
        //TappedCommand
        public static readonly BindableProperty TappedCommandProperty =
            BindableProperty.Create("TappedCommand", typeof(ICommand), typeof(object), null, BindingMode.TwoWay);

        public ICommand TappedCommand
        {
            get { return (ICommand)GetValue(TappedCommandProperty); }
            set { SetValue(TappedCommandProperty, value); }
        }

        //TappedCommandParameters
        public static readonly BindableProperty TappedCommandParametersProperty =
            BindableProperty.Create("TappedCommandParameters", typeof(object), typeof(object), null, BindingMode.TwoWay);

        public object TappedCommandParameters
        {
            get { return GetValue(TappedCommandParametersProperty); }
            set { SetValue(TappedCommandParametersProperty, value); }
        }

        public IconButton()
        {
            // The recognizer is attached once per instance, so every tap on the image raises
            // TapImage_Tapped.
            TapGestureRecognizer tgr = new TapGestureRecognizer();
            tgr.Tapped += TapImage_Tapped;
            GestureRecognizers.Add(tgr);
        }

        //Methods events
        private void TapImage_Tapped(object sender, EventArgs e)
        {
            //execute Command, if it possible
            if (this.TappedCommand != null)
                if (this.TappedCommand.CanExecute(this.TappedCommandParameters))
                    this.TappedCommand.Execute(this.TappedCommandParameters);
        }
    }
}
