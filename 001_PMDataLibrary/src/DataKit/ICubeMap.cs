/*
 * Declares a two-level map: groups of type IDicType are found by a GKey, and each group is a
 * dictionary from IKey to IData. Group-level members add, replace, remove and count whole groups,
 * and item-level members work inside one group named by its GKey. Enumerating the map yields IData
 * items, not groups.
 */
using System.Collections;
using System.Collections.Generic;

namespace DataKit
{

    /// <summary>
    /// The new() constraint lets an implementation create an empty IDicType for a group, and
    /// ICollection is required alongside IDictionary.
    /// </summary>
    public interface ICubeMap<IDicType, GKey, IKey, IData> : IEnumerable<IData>
        where IDicType : IDictionary<IKey, IData>, ICollection, new()
    {
        object SyncRoot { get; }
        bool IsSynchronized { get; }

        long CountAll { get; }
        List<IData> ItemToList();
        new IEnumerator<IData> GetEnumerator();
        void ClearAll();

        int CountGroup { get; }
        bool ContainsKeyGroup(GKey GroupKey);
        bool ContainsValueGroup(IDicType Group);
        IDicType GetGroup(GKey GroupKey);
        bool AddGroup(GKey GroupKey, IDicType Group);
        void AddChangeGroup(GKey GroupKey, IDicType Group);
        bool RemoveGroup(GKey GroupKey);
        void Clear();

        int CountItem(GKey GroupKey);
        bool ContainsKeyItem(GKey GroupKey, IKey ItemKey);
        bool ContainsValueItem(GKey GroupKey, IData Item);
        IData GetItem(GKey GroupKey, IKey ItemKey);
        bool AddItem(GKey GroupKey, IKey ItemKey, IData Item);
        void AddChangeItem(GKey GroupKey, IKey ItemKey, IData Item);
        bool RemoveItem(GKey GroupKey, IKey ItemKey);
    }

}
