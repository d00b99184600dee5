/*
 * Holds one part's serial key and hit points, converting to and from Packet_User_PartsObject. It
 * also nests a User_SpaceObject that keeps its parts in a SortedList keyed by serial. The nested
 * type fills its state from a space-object packet and its parts from a separate parts-list packet,
 * and rebuilds both packets. Set_Packet and Set_PartsList touch different fields, so a full
 * restore needs both calls.
 */
using System.Collections.Generic;
using DataKit;


namespace PM_Data{
    public class User_PartsObject
    {

        

        public MaskInt Key_Serial;
        public MaskInt Parts_HP;

        /// <summary>
        /// A null packet leaves both fields unchanged. The packet's HP lands in Parts_HP, and
        /// Get_Packet maps it back the same way.
        /// </summary>
        public void Set_Packet(Packet_User_PartsObject packet)
        {
            if (packet == null) { return; }

            Key_Serial = packet.Key_Serial;
            Parts_HP = packet.HP;
        }

        public Packet_User_PartsObject Get_Packet()
        {
            return new Packet_User_PartsObject
            {
                Key_Serial = Key_Serial,
                HP = Parts_HP,
            };
        }
        public class User_SpaceObject
        {
            public MaskBool IsAdvent;
            public MaskInt IDX;
            public MaskInt HP;

            public MaskShort Lv = 1;
            public MaskFloat PosX;
            public MaskFloat PosY;
            public MaskFloat RemainSec;
            public MaskBool IsDeparture;
            public MaskBool IsDestroy;

            // 우주 오브젝트가 우주에 있는 경우.
            // amorphous객체는 해당이 안됨. 별도로 복구할 것.
            // 기체, 운석의 경우 해당.
            public SortedList<int, User_PartsObject> PartsList = new SortedList<int, User_PartsObject>();

            public void Set_Packet(Packet_User_SpaceObject packet)
            {
                if (packet == null) { return; }

                IDX = packet.IDX;
                Lv = (short)packet.Lv;
                HP = packet.HP;
                PosX = packet.PosX;
                PosY = packet.PosY;
                RemainSec = packet.RemainSec;
                IsDestroy = packet.IsDestroy;

                // Only a packet that is not destroyed updates IsDeparture and sets IsAdvent. For a
                // destroyed packet both keep whatever they held before, and nothing here ever sets
                // IsAdvent to false.
                if (IsDestroy == false)
                {
                    IsDeparture = packet.IsDeparture;
                    IsAdvent = true;
                }
            }

            public Packet_User_SpaceObject Get_Packet()
            {
                return new Packet_User_SpaceObject
                {
                    IDX = IDX,
                    Lv = Lv,
                    HP = HP,
                    PosX = PosX,
                    PosY = PosY,
                    RemainSec = RemainSec,
                    IsDeparture = IsDeparture,
                    IsDestroy = IsDestroy,
                };
            }

            public void Set_PartsList(Packet_User_PartsObjectList _PartsInfo)
            {
                // Adds parts without clearing the list first. Null entries are skipped, and a
                // serial already present is skipped rather than updated. For example, packets with
                // serials 3, 1, 3 add 3 and 1, and the second 3 is ignored.
                if ((_PartsInfo == null) || (_PartsInfo.PartsList == null)) { return; }

                for (int i = 0; i < _PartsInfo.PartsList.Count; i++)
                {
                    Packet_User_PartsObject partsPacket = _PartsInfo.PartsList[i];
                    if (partsPacket == null) { continue; }
                    if (PartsList.ContainsKey(partsPacket.Key_Serial) == true) { continue; }

                    User_PartsObject parts = new User_PartsObject();
                    parts.Set_Packet(partsPacket);

                    PartsList.Add(partsPacket.Key_Serial, parts);
                }
            }

            public Packet_User_PartsObjectList Get_PartsList()
            {
                if (PartsList == null) { return null; }

                Packet_User_PartsObjectList _PartsInfo = new Packet_User_PartsObjectList();
                _PartsInfo.PartsList = new List<Packet_User_PartsObject>();

                // SortedList.Values is ordered by key, so the packets come out in ascending serial
                // order: for the 3, 1 example, part 1 comes first. An empty list still returns a
                // non-null packet with an empty PartsList.
                for (int i = 0; i < PartsList.Count; i++)
                {
                    User_PartsObject parts = PartsList.Values[i];
                    if (parts == null) { continue; }

                    _PartsInfo.PartsList.Add(parts.Get_Packet());
                }

                return _PartsInfo;
            }

            /// <summary>
            /// Copies only IDX and HP from the table data. SpaceObject must not be null, because it
            /// is dereferenced without a check.
            /// </summary>
            public void Set_SpaceObjectData(Data_SpaceObject SpaceObject)
            {
                IDX = SpaceObject.IDX;
                HP = SpaceObject.HP;
            }

        }
    }
}
