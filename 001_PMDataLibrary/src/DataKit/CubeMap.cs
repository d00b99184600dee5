/*
 * Stores items under two keys, a group key and an item key, by nesting one inner keyed container
 * per group inside an outer container of type GDicType. Every item-level call first finds the
 * group through GetGroup, which returns default when the group key is absent, so reads on a
 * missing group yield false, zero, default or nothing instead of throwing. AddItem and
 * AddChangeItem create a missing group on demand with new IDicType(), while AddGroup and
 * AddChangeGroup insert a group built by the caller. Enumeration walks groups in the outer
 * container's order and items in each group's order, skipping empty groups and null items.
 * Subclasses supply the value-search checks for their concrete container types.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DataKit
{
    /// <summary>
    /// 3D數據
    /// 為 數據倉庫庫 本體──三次元數據容器基本
    /// 底層擅長２個維度 GroupKey與ItemKey ，現設定為可延伸 keyof key of key
    /// 減少利用多重字典小事
    /// </summary>
    /// <typeparam name="GDicType">容器類型為以下C#類型兩層數據結構</typeparam>
    /// <typeparam name="IDicType"></typeparam>
    /// <typeparam name="GKey"></typeparam>
    /// <typeparam name="IKey"></typeparam>
    /// <typeparam name="IData"></typeparam>
    [Serializable]
    public abstract class CubeMap<GDicType, IDicType, GKey, IKey, IData>
        : ICubeMap<IDicType, GKey, IKey, IData>, IEnumerable<IData>
        where GDicType : IDictionary<GKey, IDicType>,ICollection, new()
        where IDicType : IDictionary<IKey, IData>, ICollection, new()
    {
        //*--------內在是一個多重字典 GDicType<GKey,IDicType<IKey,IData>>----------*//
        protected GDicType CubeData = new GDicType();
        //*--------->>>多重字典結束<<<-------------*//



        //*--------方法與屬性----------*///
        /// <summary>
        /// 判斷：某個IDicType是否已存在
        /// </summary>
        /// <param name="Group">IDicType可能數據</param>
        /// <returns>是否已存在</returns>
        public abstract bool ContainsValueGroup(IDicType Group);

        /// <summary>
        /// 判斷：某個值IData是否已存在
        /// </summary>
        /// <param name="GroupKey">群組數據鍵</param>
        /// <param name="Item">可能IData值</param>
        /// <returns>是否存在</returns>
        public abstract bool ContainsValueItem(GKey GroupKey, IData Item);

        /// <summary>
        /// True when the collection is null or holds no elements; used to skip null or empty groups
        /// before they are counted or iterated.
        /// </summary>
        public static bool IsNullOrZero<T>(ICollection<T> collection)
        {
            return collection == null || collection.Count < 1;
        }

        /// <summary>
        /// ICollection屬性
        /// </summary>
        
        public object SyncRoot => CubeData.SyncRoot;
        /// <summary>
        /// Both values come from the outer container alone, which the ICollection constraint on
        /// GDicType makes available; each inner group keeps its own sync state.
        /// </summary>
        public bool IsSynchronized => CubeData.IsSynchronized;
        //*****************************//

        #region 基本***********

        /// <summary>
        /// IData數量
        /// </summary>
        public long CountAll
        {
            get
            {
                // Summed as a long, so the total across several groups can exceed the range of a
                // single int Count.
                long Count = 0;
                // 一個Cube底層IData資料庫數量
                foreach (ICollection<KeyValuePair<IKey, IData>> value in CubeData.Values)
                {
                    // Null and empty groups add nothing, e.g. groups holding 3, 0 and 2 entries
                    // give a total of 5.
                    if (IsNullOrZero(value)) continue;

                    Count += value.Count;
                }
                return Count;
            }
        }
        /// <summary>
        /// Copies what this object's own enumerator yields into a new list, in group order then
        /// item order; later adds or removes in the cube do not change the list.
        /// </summary>
        public List<IData> ItemToList()
        {
            List<IData> ItemLs = new List<IData>();
            foreach (var item in this)
            {
                if (item == null) continue;
                ItemLs.Add(item);
            }
            return ItemLs;
        }
        /// <summary>
        /// 全域迭代
        /// IEnumerable、IEnumerator 介面方法
        /// </summary>
        /// <returns></returns>
        #region IEnumerable、IEnumerator()___

        // 顯性執行：IEnumerator<IData>(強指定<IData>)
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// 強指定<IData>
        /// </summary>
        /// <returns></returns>
        public IEnumerator<IData> GetEnumerator()
        {
            //遍歷每個群組
            foreach (IDicType _Group in CubeData.Values)
            {
                // Groups that are null or have no entries are skipped before their Values are
                // read.
                if (IsNullOrZero<KeyValuePair<IKey, IData>>(_Group)) continue;

                //遍歷每個Item
                foreach (IData _Item in _Group.Values)
                {
                    // Null items are not yielded, so enumeration and ItemToList can report fewer
                    // items than CountAll, which counts every stored entry.
                    if (_Item == null) continue;
                    //拋出每個Item
                    yield return _Item;
                }
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// 清空資料
        /// </summary>
        public void ClearAll()
        {
            // Each inner group is emptied before the outer container is cleared, so a group
            // reference obtained earlier through GetGroup or passed to AddGroup ends up empty too.
            foreach (IDicType value in CubeData.Values)
            {
                if (value == null) continue;
                value.Clear();
            }

            CubeData.Clear();
        }





        //***********第一次元___GDicType<GKey, IDicType<IKey, IData>>_________//
        


        /// <summary>
        /// 數據數量
        /// </summary>
        public int CountGroup => ((ICollection)CubeData).Count;

        /// <summary>
        /// 判斷 外圍Group鍵是否存在
        /// </summary>
        /// <param name="GroupKey"></param>
        /// <returns></returns>
        public bool ContainsKeyGroup(GKey GroupKey)
        {
            // Only the outer level is checked; an existing group may still hold no items, e.g.
            // after RemoveItem took its last one.
            return CubeData.ContainsKey(GroupKey);
        }

        /// <summary>
        /// 取得IDicType的群組
        /// </summary>
        /// <param name="GroupKey"></param>
        /// <returns></returns>
        public IDicType GetGroup(GKey GroupKey)
        {
            // Checking ContainsKey first avoids the indexer's KeyNotFoundException; a missing key
            // yields default, which is null for the class-based groups the subclasses use and is
            // what the callers here test for.
            return CubeData.ContainsKey(GroupKey) ? CubeData[GroupKey] : default;
        }

        /// <summary>
        /// 新增IDicType的群組
        /// </summary>
        /// <param name="GroupKey"></param>
        /// <param name="Group">群組</param>
        /// <returns></returns>
        public bool AddGroup(GKey GroupKey, IDicType Group)
        {
            // A null group and an already used key both give false; an existing group is never
            // replaced here, unlike AddChangeGroup.
            if (Group == null) return false;

            if (CubeData.ContainsKey(GroupKey)) return false;
            else {
                CubeData.Add(GroupKey, Group);
                return true; }
        }

       /// <summary>
       /// 新增或轉換IDicType的群組
       /// </summary>
       /// <param name="GroupKey"></param>
       /// <param name="Group"></param>
        public void AddChangeGroup(GKey GroupKey, IDicType Group)
        {
            // A null group is ignored silently; otherwise an existing group is replaced, and the
            // replaced group object is left as it was rather than cleared as RemoveGroup does.
            if (Group == null) return;

            if (CubeData.ContainsKey(GroupKey))
                CubeData[GroupKey] = Group;
            else
                CubeData.Add(GroupKey, Group);
        }

        /// <summary>
        /// 移除IDicType的群組
        /// </summary>
        /// <param name="GroupKey"></param>
        /// <returns></returns>
        public bool RemoveGroup(GKey GroupKey)
        {
            IDicType itemDict = GetGroup(GroupKey);
            // The group is emptied before removal, so any outside reference to it sees no items
            // afterwards; the result is false when the key was not present.
            if (itemDict != null) itemDict.Clear();
            return CubeData.Remove(GroupKey);
        }

        /// <summary>
        /// 清空外圍容器
        /// </summary>
        public void Clear()
        {
            // Only the outer container is emptied; the group objects keep their items, so
            // references obtained earlier still see them, unlike ClearAll.
            CubeData.Clear();
        }
        //*******_________第一次元__結束_______\\

        /// <summary>
        /// 組內數據量
        /// </summary>
        /// <param name="GroupKey"></param>
        /// <returns></returns>
        public int CountItem(GKey GroupKey)
        {
            IDicType itemDict = GetGroup(GroupKey);
            // A missing group counts as 0; the cast picks one Count, because IDictionary's
            // collection interface and ICollection both declare Count and plain access would be
            // ambiguous.
            return itemDict == null ? 0 : ((ICollection)itemDict).Count;
        }

        /// <summary>
        /// 判斷 內部Item鍵是否存在
        /// </summary>
        /// <param name="GroupKey"></param>
        /// <param name="ItemKey"></param>
        /// <returns></returns>
        public bool ContainsKeyItem(GKey GroupKey, IKey ItemKey)
        {
            IDicType itemDict = GetGroup(GroupKey);
            // False when either the group or the item key is missing.
            return itemDict != null && itemDict.ContainsKey(ItemKey);
        }



        /// <summary>
        /// 從組內容器獲得數據項
        /// </summary>
        /// <param name="GroupKey"></param>
        /// <param name="ItemKey"></param>
        /// <returns></returns>
        public IData GetItem(GKey GroupKey, IKey ItemKey)
        {
            IDicType itemDict = GetGroup(GroupKey);
            // Default comes back both for a missing group and for a missing item key, so an absent
            // entry and a stored default value look the same to the caller.
            if (itemDict == null) return default;

            return itemDict.ContainsKey(ItemKey) ? itemDict[ItemKey] : default;
        }

        /// <summary>
        /// Adds without overwriting: AddItem(g, k, x) on an empty cube creates group g and returns
        /// true, and a later AddItem(g, k, y) returns false and keeps x.
        /// </summary>
        public bool AddItem(GKey GroupKey, IKey ItemKey, IData Item)
        {
            // A null item is rejected before any group is created, so this failed call leaves no
            // empty group behind.
            if (Item == null) return false;
            IDicType itemDict = GetGroup(GroupKey);
           
            if (itemDict == null)
            {
                itemDict = new IDicType();
                CubeData.Add(GroupKey, itemDict);
            }
            //如果數據衝突返回fasle
            if (itemDict.ContainsKey(ItemKey)) return false; 
            itemDict.Add(ItemKey, Item);
            return true;
        }

        /// <summary>
        /// 新增或轉換IData項
        /// </summary>
        /// <param name="GroupKey"></param>
        /// <param name="ItemKey"></param>
        /// <param name="Item"></param>
        public void AddChangeItem(GKey GroupKey, IKey ItemKey, IData Item)
        {
            // A null item is ignored before any group lookup or creation.
            if (Item == null) return;

            IDicType itemDict = GetGroup(GroupKey);

            if (itemDict == null)
            {
                itemDict = new IDicType();
                CubeData.Add(GroupKey, itemDict);
            }

            // An existing item under the same key is overwritten, where AddItem would return false
            // instead.
            if (itemDict.ContainsKey(ItemKey))
                itemDict[ItemKey] = Item;
            else
                itemDict.Add(ItemKey, Item);
        }

        /// <summary>
        /// 移除IData項
        /// </summary>
        /// <param name="GroupKey"></param>
        /// <param name="ItemKey"></param>
        /// <returns></returns>
        public bool RemoveItem(GKey GroupKey, IKey ItemKey)
        {
            IDicType itemDict = GetGroup(GroupKey);
            // False when the group or the item key is missing; removing the last item leaves an
            // empty group that CountGroup still counts and enumeration skips.
            return itemDict != null && itemDict.Remove(ItemKey);
        }
    }
}
