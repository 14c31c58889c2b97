// Stand-in for the host accounting program (no COM): the company's lists. Saving, editing or
// deleting an element raises IListsEvents on the Lists object, and on the list itself, an
// unfiltered FilteredList of its elements, the IFilteredListEvents.
namespace HostAccounting
{
    using System;
    using IEnumerator = System.Collections.IEnumerator;
    using IList = Interop.QuickBooks.Application.IList;
    using System.Collections.Generic;
    using Interop.QuickBooks.Application;

    public sealed class HostLists : ConnectionPointContainer, Lists
    {
        private readonly Dictionary<QBListType, HostList> m_Lists = new Dictionary<QBListType, HostList>();
        private int m_NextId = 1;

        internal HostLists() : base(typeof(IListsEvents))
        {
        }

        public IList GetList(QBListType whichList)
        {
            HostList list;
            if (!m_Lists.TryGetValue(whichList, out list))
            {
                list = new HostList(this, whichList);
                m_Lists.Add(whichList, list);
            }
            return list;
        }

        internal int NextId()
        {
            return m_NextId++;
        }

        internal void RaiseAdded(QBListType type, int id) { Raise<IListsEvents>(s => s.ListElementAdded(type, id)); }

        internal void RaiseDeleted(QBListType type, int id) { Raise<IListsEvents>(s => s.ListElementDeleted(type, id)); }

        internal void RaiseChanged(QBListType type, int id) { Raise<IListsEvents>(s => s.ListElementChanged(type, id)); }

        public event IListsEvents_ListElementAddedEventHandler ListElementAdded
        {
            add { Events<IListsEvents_Event>().ListElementAdded += value; }
            remove { Events<IListsEvents_Event>().ListElementAdded -= value; }
        }

        public event IListsEvents_ListElementDeletedEventHandler ListElementDeleted
        {
            add { Events<IListsEvents_Event>().ListElementDeleted += value; }
            remove { Events<IListsEvents_Event>().ListElementDeleted -= value; }
        }

        public event IListsEvents_ListElementChangedEventHandler ListElementChanged
        {
            add { Events<IListsEvents_Event>().ListElementChanged += value; }
            remove { Events<IListsEvents_Event>().ListElementChanged -= value; }
        }
    }

    public sealed class HostList : ConnectionPointContainer, IList, FilteredList
    {
        private readonly HostLists m_Lists;
        private readonly List<HostListElement> m_Elements = new List<HostListElement>();

        internal HostList(HostLists lists, QBListType type) : base(typeof(IFilteredListEvents))
        {
            m_Lists = lists;
            Type = type;
        }

        public QBListType Type { get; private set; }

        public int Count
        {
            get { return m_Elements.Count; }
        }

        /// <summary>An element by its position or by its name.</summary>
        public object Item(object index)
        {
            if (index is string name)
                return m_Elements.Find(e => e.Name == name);
            return m_Elements[Convert.ToInt32(index)];
        }

        public IEnumerator GetEnumerator()
        {
            return m_Elements.ToArray().GetEnumerator();
        }

        public bool Exists(string Name)
        {
            return m_Elements.Exists(e => e.Name == Name);
        }

        /// <summary>A new element; it joins the list when it is saved.</summary>
        public object Add()
        {
            return new HostListElement(this);
        }

        public object Edit(object index)
        {
            HostListElement element = (HostListElement)Item(index);
            element.Edit();
            return element;
        }

        public void Delete(object index)
        {
            ((HostListElement)Item(index)).Delete();
        }

        public object Find(object recNum)
        {
            int id = Convert.ToInt32(recNum);
            return m_Elements.Find(e => e.Id == id);
        }

        public bool QuickFill(string searchKey, int offset, out string foundString, out int qfStartsAt)
        {
            throw new NotSupportedException("The stand-in host has no quick fill.");
        }

        public int Locate(string searchKey)
        {
            return m_Elements.FindIndex(e => e.Name != null && e.Name.StartsWith(searchKey, StringComparison.OrdinalIgnoreCase));
        }

        public IListFilter GenericFilter()
        {
            throw new NotSupportedException("The stand-in host has no list filters.");
        }

        public ListsUI UI()
        {
            throw new NotSupportedException("The stand-in host has no list windows.");
        }

        public string GetPropertyTitles(string propString)
        {
            throw new NotSupportedException("The stand-in host has no property titles.");
        }

        internal void Saved(HostListElement element, bool isNew)
        {
            int index = m_Elements.IndexOf(element);
            if (isNew)
            {
                m_Elements.Add(element);
                index = m_Elements.Count - 1;
                m_Lists.RaiseAdded(Type, element.Id);
                Raise<IFilteredListEvents>(s => s.ListElementInserted(index, element));
            }
            else
            {
                m_Lists.RaiseChanged(Type, element.Id);
                Raise<IFilteredListEvents>(s => s.ListElementChanged(index, element, index, element));
            }
        }

        internal void Deleted(HostListElement element)
        {
            int index = m_Elements.IndexOf(element);
            m_Elements.RemoveAt(index);
            m_Lists.RaiseDeleted(Type, element.Id);
            Raise<IFilteredListEvents>(s => s.ListElementRemoved(index, element));
        }

        /// <summary>Removes every element as one group of changes.</summary>
        public void Clear()
        {
            Raise<IFilteredListEvents>(s => s.BeginGroupChanges());
            foreach (HostListElement element in m_Elements.ToArray())
            {
                m_Elements.Remove(element);
                m_Lists.RaiseDeleted(Type, element.Id);
            }
            Raise<IFilteredListEvents>(s => s.AllListElementsRemoved());
            Raise<IFilteredListEvents>(s => s.EndGroupChanges());
        }

        internal int NextId()
        {
            return m_Lists.NextId();
        }

        public event IFilteredListEvents_AllListElementsRemovedEventHandler AllListElementsRemoved
        {
            add { Events<IFilteredListEvents_Event>().AllListElementsRemoved += value; }
            remove { Events<IFilteredListEvents_Event>().AllListElementsRemoved -= value; }
        }

        public event IFilteredListEvents_ListElementInsertedEventHandler ListElementInserted
        {
            add { Events<IFilteredListEvents_Event>().ListElementInserted += value; }
            remove { Events<IFilteredListEvents_Event>().ListElementInserted -= value; }
        }

        public event IFilteredListEvents_ListElementRemovedEventHandler ListElementRemoved
        {
            add { Events<IFilteredListEvents_Event>().ListElementRemoved += value; }
            remove { Events<IFilteredListEvents_Event>().ListElementRemoved -= value; }
        }

        public event IFilteredListEvents_ListElementChangedEventHandler ListElementChanged
        {
            add { Events<IFilteredListEvents_Event>().ListElementChanged += value; }
            remove { Events<IFilteredListEvents_Event>().ListElementChanged -= value; }
        }

        public event IFilteredListEvents_BeginGroupChangesEventHandler BeginGroupChanges
        {
            add { Events<IFilteredListEvents_Event>().BeginGroupChanges += value; }
            remove { Events<IFilteredListEvents_Event>().BeginGroupChanges -= value; }
        }

        public event IFilteredListEvents_EndGroupChangesEventHandler EndGroupChanges
        {
            add { Events<IFilteredListEvents_Event>().EndGroupChanges += value; }
            remove { Events<IFilteredListEvents_Event>().EndGroupChanges -= value; }
        }
    }

    public sealed class HostListElement : IListElement
    {
        private readonly HostList m_List;
        private string m_SavedName;
        private bool m_Editing;

        internal HostListElement(HostList list)
        {
            m_List = list;
            m_Editing = true;
        }

        /// <summary>Record number; 0 until the element is first saved.</summary>
        public int Id { get; private set; }

        public string Name { get; set; }

        public void Edit()
        {
            m_Editing = true;
        }

        public void Delete()
        {
            if (Id == 0)
                throw new InvalidOperationException("The element was never saved.");
            m_List.Deleted(this);
        }

        public void Abort()
        {
            Name = m_SavedName;
            m_Editing = false;
        }

        public void Save()
        {
            if (!m_Editing)
                throw new InvalidOperationException("Edit must be called before Save.");
            Validate();
            bool isNew = Id == 0;
            if (isNew)
                Id = m_List.NextId();
            m_SavedName = Name;
            m_Editing = false;
            m_List.Saved(this, isNew);
        }

        public void Validate()
        {
            if (string.IsNullOrEmpty(Name))
                throw new InvalidOperationException("A list element needs a name.");
        }

        public void Clear()
        {
            Name = null;
        }

        public string GetProperties(string propString)
        {
            throw new NotSupportedException("The stand-in host has no property strings.");
        }

        public string GetPropertyTitles(string propString)
        {
            throw new NotSupportedException("The stand-in host has no property titles.");
        }
    }
}
