/*
 * View models for the example. PageViewModel prints the appearing, disappearing and back-button
 * events that the page extensions pass to an IContentPageEvent. MainViewModel adds the key name,
 * tap commands and grouped rows for the main page.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;
using XFComponents.Interfaces;
using XFComponents.Model;

namespace Example
{
    // Prints each page event it gets; going back is refused while a popup is open.
    public class PageViewModel : IContentPageEvent
    {
        private readonly string _name;
        private readonly IPopupManager _popupManager;

        public PageViewModel(string name, IPopupManager popupManager)
        {
            _name = name;
            _popupManager = popupManager;
        }

        public void OnAppearing()
        {
            Console.WriteLine(_name + ": appearing");
        }

        public void OnDisappearing()
        {
            Console.WriteLine(_name + ": disappearing");
        }

        /// <summary>
        /// backButtonPressed is the page's own result. Returning true reports the press as handled.
        /// For example, base false with one popup open gives true, and base false with none open
        /// gives false.
        /// </summary>
        public bool OnBackButtonPressed(bool backButtonPressed)
        {
            Console.WriteLine(_name + ": back button, base result " + backButtonPressed);
            return backButtonPressed || _popupManager.CountPopupOpen > 0;
        }
    }

    public class MainViewModel : PageViewModel
    {
        public MainViewModel(IPopupManager popupManager) : base("main page", popupManager)
        {
        }

        public string KeyName { get; } = "key";

        public ICommand KeyTappedCommand { get; } = new Command(key => Console.WriteLine("icon tapped with " + key));

        /// <summary>
        /// The collection initializers add the rows, so each ListGroup holds its strings as items:
        /// two groups of two rows each.
        /// </summary>
        public List<ListGroup<string>> Groups { get; } = new List<ListGroup<string>>
        {
            new ListGroup<string>("Fruit", "F") { "apple", "pear" },
            new ListGroup<string>("Vegetables", "V") { "bean", "carrot" },
        };

        /// <summary>
        /// The command gets the tapped row's item, such as "carrot", and only prints it.
        /// </summary>
        public ICommand ItemTappedCommand { get; } = new Command(item => Console.WriteLine("row tapped: " + item));
    }
}
