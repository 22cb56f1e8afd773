/*
 * Tests that tapping a row of a grouped Ext.ListView passes the tapped item to ItemTappedCommand
 * and leaves SelectedItem null, with or without a command.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using XFComponents.Model;
using Xunit;

namespace XFComponents.Tests
{
    public class ListViewTests
    {
        /// <summary>
        /// The groups differ in size: counted flat across both groups, index 1 would be "bean".
        /// Receiving "carrot" for (1, 1) shows the lookup is made within a group.
        /// </summary>
        private static Ext.ListView GroupedList()
        {
            return new Ext.ListView
            {
                IsGroupingEnabled = true,
                ItemsSource = new List<ListGroup<string>>
                {
                    new ListGroup<string>("Fruit", "F") { "apple" },
                    new ListGroup<string>("Vegetables", "V") { "bean", "carrot" },
                },
            };
        }

        [Fact]
        public void RowTapRunsItemTappedCommandWithTheTappedItemAndClearsTheSelection()
        {
            object received = null;
            var list = GroupedList();
            list.ItemTappedCommand = new Command(item => received = item, item => item != null);

            list.NotifyRowTapped(1, 1);

            Assert.Equal("carrot", received);
            Assert.Null(list.SelectedItem);
        }

        [Fact]
        public void RowTapWithoutACommandOnlyClearsTheSelection()
        {
            var list = GroupedList();

            // No command is set, so the test needs only no exception and a cleared selection.
            list.NotifyRowTapped(1, 0);

            Assert.Null(list.SelectedItem);
        }
    }
}
