/*
 * Keeps both levels in SortedDictionary instances, so GroupKeys, GroupValues and enumeration run
 * in ascending group-key order and each group's items in ascending item-key order, under the key
 * types' default comparers.
 */
using System;
using System.Collections.Generic;

namespace DataKit
{
    /// <summary>
    /// 三次元排序字典
    /// GKEY不可重複
    /// EKEY不可重複
    /// </summary>
    [Serializable]
    public class CubeSortedDictionary<GKey, IKey, IData> 
        : CubeMap<SortedDictionary<GKey, SortedDictionary<IKey, IData>>, SortedDictionary<IKey, IData>, GKey, IKey, IData>
    {
        /// <summary>
        /// 判斷：某個IDicType是否已存在
        /// </summary>
        /// <param name="Group">IDicType可能數據</param>
        /// <returns>是否已存在</returns>
        public override bool ContainsValueGroup(SortedDictionary<IKey, IData> Group)
        {
            // Matches a group only by reference, since SortedDictionary does not override Equals;
            // the outer values are scanned one by one.
            return CubeData.ContainsValue(Group);
        }

        /// <summary>
        /// 判斷：某個值IData是否已存在
        /// </summary>
        /// <param name="GroupKey">群組數據鍵</param>
        /// <param name="Item">可能IData值</param>
        /// <returns>是否存在</returns>
        public override bool ContainsValueItem(GKey GroupKey, IData Item)
        {
            SortedDictionary<IKey, IData> _Group = GetGroup(GroupKey);
            // False for a missing group; otherwise the group's values are searched linearly with
            // the default equality of IData.
            return _Group != null && _Group.ContainsValue(Item);
        }




        /// <summary>
        /// 取得IDicType群組們鍵集合
        /// </summary>
        public SortedDictionary<GKey, SortedDictionary<IKey, IData>>.KeyCollection GroupKeys => CubeData.Keys;

        /// <summary>
        /// 取得IDicType群組集合
        /// </summary>
        public SortedDictionary<GKey, SortedDictionary<IKey, IData>>.ValueCollection GroupValues => CubeData.Values;

        /// <summary>
        /// 拿到某組鍵集
        /// </summary>
        /// <param name="Group"></param>
        /// <returns></returns>
        public SortedDictionary<IKey, IData>.KeyCollection ItemKeys(GKey Group)
        {
            SortedDictionary<IKey, IData> itemDict = GetGroup(Group);
            // Hands back the group's live key view, which follows later changes to that group; a
            // missing group gives null.
            return itemDict == null ? null : itemDict.Keys;
        }

        /// <summary>
        /// 拿到某組數值
        /// </summary>
        /// <param name="Group"></param>
        /// <returns></returns>
        public SortedDictionary<IKey, IData>.ValueCollection ItemValues(GKey Group)
        {
            SortedDictionary<IKey, IData> itemDict = GetGroup(Group);
            // The value view lists items in the same ascending key order as ItemKeys.
            return itemDict == null ? null : itemDict.Values;
        }
    }
}
