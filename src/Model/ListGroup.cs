/*
 * An observable collection with a title and a short name, usable as one group in a grouped list.
 */
using System.Collections.ObjectModel;

namespace XFComponents.Model
{
    public class ListGroup<T> : ObservableCollection<T>
    {
        public string Title { get; set; }
        public string ShortName { get; set; }
        public ListGroup(string title, string shortName)
        {
            this.Title = title;
            this.ShortName = shortName;
        }
    }
}
