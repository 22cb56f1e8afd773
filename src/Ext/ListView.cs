/*
 * A ListView subclass that routes each item tap into the bindable ItemTappedCommand with the
 * tapped item as its parameter. Both constructors share Initialize, so the handler is attached
 * whichever caching strategy is used.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace XFComponents.Ext
{
    public class ListView : Xamarin.Forms.ListView
    {
        //Properties
        //ItemTappedCommand
        public static readonly BindableProperty ItemTappedCommandProperty =
            BindableProperty.Create("ItemTappedCommand", typeof(ICommand), typeof(ListView), null, BindingMode.TwoWay);

        public ICommand ItemTappedCommand
        {
            get { return (ICommand)GetValue(ItemTappedCommandProperty); }
            set { SetValue(ItemTappedCommandProperty, value); }
        }

        public ListView()
        {
            // Each constructor must call Initialize, or taps would never reach the command.
            Initialize();
        }

        public ListView(ListViewCachingStrategy cachingStrategy) : base(cachingStrategy)
        {
            Initialize();
        }

        private void Initialize()
        {
            //Add delegate to ItemTapped, to treath the user selection
            //the event will be execute the ItemTappedCommand
            ItemTapped += ListView_ItemTapped;
        }

        private void ListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            ((ListView)sender).SelectedItem = null;

            // The command is skipped when it is unset or when CanExecute rejects the item.
            if (ItemTappedCommand != null)
                if (ItemTappedCommand.CanExecute(e.Item))
                    ItemTappedCommand.Execute(e.Item);
        }
    }
}
