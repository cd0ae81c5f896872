// Stand-in for java.util's collections (Collection, List, Set, Map, Iterator and the ArrayList, LinkedList,
// Vector, Stack, HashSet, TreeSet, HashMap and Hashtable classes): the members the code calls, with
// Java's equals/hashCode comparison, insertion order for the hash tables and Java's toString() text.
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace java.util
{
    public interface Iterator
    {
        bool hasNext();
        object next();
        void remove();
    }

    public interface Collection
    {
        bool add(object o);
        int size();
        void clear();
        Iterator iterator();
        object[] toArray(object[] a);
    }

    public interface List : Collection
    {
        object get(int index);
    }

    public interface Set : Collection
    {
    }

    public interface Map
    {
        object get(object key);
        object put(object key, object value);
        object remove(object key);
        int size();
        Set entrySet();

        public interface Entry
        {
            object getKey();
            object getValue();
        }
    }

    public abstract class AbstractCollection : java.lang.Object, Collection
    {
        // The elements, in the collection's order.
        internal readonly System.Collections.Generic.List<object> items = new System.Collections.Generic.List<object>();

        public virtual bool add(object o)
        {
            items.Add(o);
            return true;
        }

        public virtual int size()
        {
            return items.Count;
        }

        public virtual void clear()
        {
            items.Clear();
        }

        public virtual Iterator iterator()
        {
            return new ListIterator(items);
        }

        // An array of the given array's element type, as Java's toArray(T[]) returns.
        public virtual object[] toArray(object[] a)
        {
            object[] result = a.Length >= items.Count ? a : (object[])System.Array.CreateInstance(a.GetType().GetElementType(), items.Count);
            items.CopyTo(result);
            if (result.Length > items.Count) result[items.Count] = null;
            return result;
        }

        public override string toString()
        {
            var text = new System.Text.StringBuilder("[");
            for (int i = 0; i < items.Count; i++)
            {
                if (i > 0) text.Append(", ");
                text.Append(items[i] == this ? "(this Collection)" : java.lang.Object.instancehelper_toString(items[i]));
            }
            return text.Append(']').ToString();
        }

        private sealed class ListIterator : Iterator
        {
            private readonly System.Collections.Generic.List<object> list;
            private int cursor = 0;

            internal ListIterator(System.Collections.Generic.List<object> list)
            {
                this.list = list;
            }

            public bool hasNext()
            {
                return cursor < list.Count;
            }

            public object next()
            {
                if (cursor >= list.Count) throw new NoSuchElementException();
                return list[cursor++];
            }

            /// <summary>
            /// Java's iterator throws IllegalStateException for remove() before next() or twice
            /// after one next(). This one just removes the element before the cursor, so remove()
            /// before any next() fails in RemoveAt instead, and changes made outside the iterator
            /// are never detected.
            /// </summary>
            public void remove()
            {
                list.RemoveAt(--cursor);
            }
        }
    }

    public abstract class AbstractList : AbstractCollection, List
    {
        public virtual object get(int index)
        {
            check(index, items.Count);
            return items[index];
        }

        public virtual void add(int index, object o)
        {
            check(index, items.Count + 1);
            items.Insert(index, o);
        }

        private static void check(int index, int bound)
        {
            if (index < 0 || index >= bound) throw new java.lang.IndexOutOfBoundsException("Index: " + index + ", Size: " + (bound));
        }
    }

    [System.Serializable]
    public class ArrayList : AbstractList
    {
    }

    [System.Serializable]
    public class LinkedList : AbstractList
    {
    }

    [System.Serializable]
    public class Vector : AbstractList
    {
        public void addElement(object o)
        {
            items.Add(o);
        }

        public object elementAt(int index)
        {
            if (index < 0 || index >= items.Count) throw new java.lang.ArrayIndexOutOfBoundsException(index + " >= " + items.Count);
            return items[index];
        }
    }

    [System.Serializable]
    public class Stack : Vector
    {
        public object push(object o)
        {
            items.Add(o);
            return o;
        }

        public object pop()
        {
            object o = peek();
            items.RemoveAt(items.Count - 1);
            return o;
        }

        public object peek()
        {
            if (items.Count == 0) throw new EmptyStackException();
            return items[items.Count - 1];
        }
    }

    [System.Serializable]
    public class HashSet : AbstractCollection, Set, ISerializable
    {
        public HashSet() { }

        protected HashSet(SerializationInfo info, StreamingContext context) { }

        public override bool add(object o)
        {
            if (items.Contains(o)) return false;
            items.Add(o);
            return true;
        }

        /// <summary>
        /// Writes no elements, and the serialization constructor reads none, so a deserialized
        /// HashSet comes back empty, unlike Java's, which keeps its elements.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context) { }
    }

    // Keeps its elements in Java's natural order: strings by UTF-16 code units, numbers by value.
    [System.Serializable]
    public class TreeSet : AbstractCollection, Set
    {
        public override bool add(object o)
        {
            int i = items.BinarySearch(o, NaturalOrder.instance);
            if (i >= 0) return false;
            items.Insert(~i, o);
            return true;
        }
    }

    internal sealed class NaturalOrder : IComparer<object>
    {
        internal static readonly NaturalOrder instance = new NaturalOrder();

        public int Compare(object a, object b)
        {
            if (a is string && b is string) return string.CompareOrdinal((string)a, (string)b);
            return ((System.IComparable)a).CompareTo(b);
        }
    }

    // A map that keeps its keys in the order they were first put.
    [System.Serializable]
    public abstract class AbstractMap : java.lang.Object, Map
    {
        /// <summary>
        /// Dictionary throws ArgumentNullException on a null key in get, put and remove, where
        /// Java's HashMap takes one null key.
        /// </summary>
        internal readonly Dictionary<object, object> table = new Dictionary<object, object>();
        internal readonly System.Collections.Generic.List<object> keys = new System.Collections.Generic.List<object>();

        public virtual object get(object key)
        {
            object value;
            return table.TryGetValue(key, out value) ? value : null;
        }

        public virtual object put(object key, object value)
        {
            object old;
            if (table.TryGetValue(key, out old))
            {
                table[key] = value;
                return old;
            }
            table.Add(key, value);
            keys.Add(key);
            return null;
        }

        public virtual object remove(object key)
        {
            object old;
            if (!table.TryGetValue(key, out old)) return null;
            table.Remove(key);
            keys.Remove(key);
            return old;
        }

        public virtual int size()
        {
            return table.Count;
        }

        /// <summary>
        /// Unlike Java's live view, this builds a new set on each call, so changing it leaves the
        /// map alone, though each entry's getValue reads the map's current value.
        /// </summary>
        public virtual Set entrySet()
        {
            var set = new HashSet();
            foreach (object k in keys) set.items.Add(new MapEntry(this, k));
            return set;
        }

        /// <summary>
        /// A copy, not Java's live view: later puts and removes on the map don't show in it.
        /// </summary>
        public virtual Collection values()
        {
            var list = new ArrayList();
            foreach (object k in keys) list.items.Add(table[k]);
            return list;
        }

        public override string toString()
        {
            var text = new System.Text.StringBuilder("{");
            for (int i = 0; i < keys.Count; i++)
            {
                if (i > 0) text.Append(", ");
                text.Append(java.lang.Object.instancehelper_toString(keys[i])).Append('=').Append(java.lang.Object.instancehelper_toString(table[keys[i]]));
            }
            return text.Append('}').ToString();
        }

        private sealed class MapEntry : java.lang.Object, Map.Entry
        {
            private readonly AbstractMap map;
            private readonly object key;

            internal MapEntry(AbstractMap map, object key)
            {
                this.map = map;
                this.key = key;
            }

            public object getKey()
            {
                return key;
            }

            public object getValue()
            {
                return map.get(key);
            }

            public override string toString()
            {
                return java.lang.Object.instancehelper_toString(key) + "=" + java.lang.Object.instancehelper_toString(getValue());
            }
        }
    }

    [System.Serializable]
    public class HashMap : AbstractMap
    {
    }

    [System.Serializable]
    public class Hashtable : AbstractMap
    {
    }

    public class NoSuchElementException : java.lang.RuntimeException
    {
        public NoSuchElementException() { }
        public NoSuchElementException(string message) : base(message) { }
    }

    public class EmptyStackException : java.lang.RuntimeException
    {
    }
}
