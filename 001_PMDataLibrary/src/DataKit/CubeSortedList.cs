using System;
using System.Collections.Generic;

namespace DataKit
{
    /// <summary>
    /// 三次元排序串列
    /// GKey不可重複
    /// IKey不可重複
    /// </summary>
    [Serializable]
    public class CubeSortedList<GKey, IKey, IData>
        : CubeMap<SortedList<GKey, SortedList<IKey, IData>>, SortedList<IKey, IData>, GKey, IKey, IData>
    {
        /// <summary>
        /// 判斷：某個IDicType是否已存在
        /// </summary>
        /// <param name="Group">IDicType可能數據</param>
        /// <returns>是否已存在</returns>
        public override bool ContainsValueGroup(SortedList<IKey, IData> Group)
        {
            // Groups compare by reference identity, so an equal but separate SortedList is not
            // found. The scan is linear.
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
            SortedList<IKey, IData> _Group = GetGroup(GroupKey);
            // A missing group gives false. The item search is linear even though the keys are
            // sorted.
            return _Group != null && _Group.ContainsValue(Item);
        }




        /// <summary>
        /// 取得IDicType群組們鍵集合
        /// </summary>
        public IList<GKey> GroupKeys => CubeData.Keys;

        /// <summary>
        /// 取得IDicType群組集合
        /// </summary>
        public IList<SortedList<IKey, IData>> GroupValues => CubeData.Values;

        /// <summary>
        /// 拿到某組鍵集
        /// </summary>
        /// <param name="Group"></param>
        /// <returns></returns>
        public IList<IKey> ItemKeys(GKey Group)
        {
            SortedList<IKey, IData> itemDict = GetGroup(Group);
            // The SortedList keys view is read-only, and writing through it throws
            // NotSupportedException. Null means the group is missing.
            return itemDict == null ? null : itemDict.Keys;
        }

        /// <summary>
        /// 拿到某組數值
        /// </summary>
        /// <param name="Group"></param>
        /// <returns></returns>
        public IList<IData> ItemValues(GKey Group)
        {
            SortedList<IKey, IData> itemDict = GetGroup(Group);
            // Values come in IKey order. Null means the group is missing.
            return itemDict == null ? null : itemDict.Values;
        }
    }
}
