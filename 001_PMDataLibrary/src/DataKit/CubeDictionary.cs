using System;
using System.Collections.Generic;

namespace DataKit
{
    /// <summary>
    /// 三次元數據：地基為多重容器
    /// 主要類型為兩層
    /// 第一層為 群組(Group)
    /// 第二層為 物項(Item)
    /// 基本上兩個KeyValue就可以結構各種數據
    /// 
    /// IKey是鍵 ___________________ ZD[GroupKey][ItemKey]
    /// IDicType是物件　＝　IData　＿
    /// </summary>
    [Serializable]
    public class CubeDictionary<GKey, IKey, IData> 
        : CubeMap<Dictionary<GKey, Dictionary<IKey, IData>>, Dictionary<IKey, IData>, GKey, IKey, IData>
    {
        /// <summary>
        /// 判斷：某個IDicType是否已存在
        /// </summary>
        /// <param name="Group">IDicType可能數據</param>
        /// <returns>是否已存在</returns>
        public override bool ContainsValueGroup(Dictionary<IKey, IData> Group)
        {
            // Groups are compared with the default equality of Dictionary, which is reference
            // identity, so a separate group with equal contents gives false. Every group is
            // scanned.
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
            Dictionary<IKey, IData> _Group = GetGroup(GroupKey);
            // A missing group gives false rather than throwing. The value search walks the whole
            // group.
            return _Group != null && _Group.ContainsValue(Item);
        }




        /// <summary>
        /// 取得IDicType群組們鍵集合
        /// </summary>
        public Dictionary<GKey, Dictionary<IKey, IData>>.KeyCollection GroupKeys => CubeData.Keys;

        /// <summary>
        /// 取得IDicType群組集合
        /// </summary>
        public Dictionary<GKey, Dictionary<IKey, IData>>.ValueCollection GroupValues => CubeData.Values;

        /// <summary>
        /// 拿到某組鍵集
        /// </summary>
        /// <param name="Group"></param>
        /// <returns></returns>
        public Dictionary<IKey,IData>.KeyCollection ItemKeys(GKey Group)
        {
            Dictionary<IKey, IData> itemDict = GetGroup(Group);
            // Returns null, not an empty collection, when the group is missing. The keys are a
            // live view of the stored group.
            return itemDict == null ? null : itemDict.Keys;
        }

        /// <summary>
        /// 拿到某組數值
        /// </summary>
        /// <param name="Group"></param>
        /// <returns></returns>
        public Dictionary<IKey, IData>.ValueCollection ItemValues(GKey Group)
        {
            Dictionary<IKey, IData> itemDict = GetGroup(Group);
            // Same null rule as ItemKeys. The view reflects later changes to the group.
            return itemDict == null ? null : itemDict.Values;
        }
    }
}
