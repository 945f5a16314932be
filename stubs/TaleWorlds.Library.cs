// Stand-in for the host's base library (TaleWorlds.Library): view model change events, the bound
// list and the colour struct, with only the members that src/ and the host's side use.
using System.Collections.Generic;
using System.ComponentModel;

namespace TaleWorlds.Library
{
    public delegate void PropertyChangedWithValueEventHandler(object sender, PropertyChangedWithValueEventArgs e);

    public class PropertyChangedWithValueEventArgs
    {
        public PropertyChangedWithValueEventArgs(string propertyName, object value)
        {
            PropertyName = propertyName;
            Value = value;
        }

        public string PropertyName { get; }

        public object Value { get; }
    }

    /// <summary>
    /// Unlike the game's ViewModel, this class does not implement INotifyPropertyChanged. It only
    /// declares the two events, so code that takes a view model through that interface will not
    /// accept it.
    /// </summary>
    public class ViewModel
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public event PropertyChangedWithValueEventHandler PropertyChangedWithValue;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void OnPropertyChangedWithValue(object value, string propertyName)
        {
            PropertyChangedWithValue?.Invoke(this, new PropertyChangedWithValueEventArgs(propertyName, value));
        }
    }

    public enum ListChangedType
    {
        Reset,
        Sorted,
        ItemAdded,
        ItemBeforeDeleted,
        ItemDeleted,
        ItemChanged
    }

    public delegate void ListChangedEventHandler(object sender, ListChangedEventArgs e);

    public class ListChangedEventArgs
    {
        public ListChangedEventArgs(ListChangedType listChangedType, int newIndex)
        {
            ListChangedType = listChangedType;
            NewIndex = newIndex;
        }

        public ListChangedType ListChangedType { get; }

        public int NewIndex { get; }
    }

    /// <summary>
    /// A list that tells its listeners of every change: an added item once it is in the list, a
    /// removed one both before and after it leaves.
    /// </summary>
    public class MBBindingList<T>
    {
        /// <summary>
        /// Unlike the game's MBBindingList, which can be walked with foreach and written through
        /// its indexer, this list has no enumerator and its indexer is read-only. Callers can read
        /// it only through Count and this[index], and can change it only through Add, Insert,
        /// RemoveAt, Clear and Sort.
        /// </summary>
        private readonly List<T> _items = new List<T>();

        public event ListChangedEventHandler ListChanged;

        public int Count
        {
            get { return _items.Count; }
        }

        public T this[int index]
        {
            get { return _items[index]; }
        }

        public void Add(T item)
        {
            Insert(_items.Count, item);
        }

        public void Insert(int index, T item)
        {
            _items.Insert(index, item);
            Raise(ListChangedType.ItemAdded, index);
        }

        public void RemoveAt(int index)
        {
            Raise(ListChangedType.ItemBeforeDeleted, index);
            _items.RemoveAt(index);
            Raise(ListChangedType.ItemDeleted, index);
        }

        public void Clear()
        {
            _items.Clear();
            Raise(ListChangedType.Reset, -1);
        }

        public void Sort(IComparer<T> comparer)
        {
            _items.Sort(comparer);
            Raise(ListChangedType.Sorted, -1);
        }

        private void Raise(ListChangedType type, int index)
        {
            ListChanged?.Invoke(this, new ListChangedEventArgs(type, index));
        }
    }

    public struct Color
    {
        public readonly float Red, Green, Blue, Alpha;

        public Color(float red, float green, float blue, float alpha)
        {
            Red = red;
            Green = green;
            Blue = blue;
            Alpha = alpha;
        }
    }
}
