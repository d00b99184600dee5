/*
 * Holds a user's login identity and owned-state objects, and copies data between them and the
 * server packet classes. Each Set_Packet copies fields from a received packet and ignores a null
 * one, and each Get_Packet builds a new outgoing packet from the current fields. Get_UserWork
 * writes the current login key, login value and account onto a request object the caller stores in
 * UserWork, then returns that same object. The character touch counters clamp every addition to
 * the range 0 to int.MaxValue. GameData groups the packet forms of several user states with a
 * command number.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Security.Permissions;
using DataKit;

namespace PM_Data
{
    /// <summary> 유저가 사용하는 계정 데이터에 대한 관리를 서버와 함께 하기 위한 정보형. </summary>
    public class User_Info
    {
        #region 유저의 계정 정보 ( 로그인 서버 정보 )
        /// <summary> 계정을 식별하는 키 값 </summary>
        public string Key_User;
        /// <summary> 서버로 수신되는 최대 부하값 </summary>
        public MaskLong LoginValues;
        /// <summary> 유저 식별 번호 </summary>
        public string UserCode;
        /// <summary> 유저 차단 여부 </summary>
        public MaskBool IsBlock;
        #endregion

        #region 유저의 계정 정보 ( 소장 상태 )
        /// <summary> 유저의 계정정보. </summary>
        public Packet_UserData Account;
        /// <summary> 유저의 보유 재화량. </summary>
        public User_Goods UserGoods;
        /// <summary> 유저 상점 정보. </summary>
        public User_Store UserStore;
        /// <summary> 캐릭터 정보 </summary>
        public User_Character User_Character;
        /// <summary> 프로필 설정 계정정보 </summary>
        public User_Options LocalOptions;
        #endregion

        /// <summary>
        /// Returns false whenever Key_User is null or empty, which includes a fresh instance before
        /// Set_Packet(Ack_Login) has run. LoginValues must also compare above zero.
        /// </summary>
        public bool IsLogined 
        {   
            get
            {
                return (0 < LoginValues) && (!string.IsNullOrEmpty(Key_User));
            }
        }

        /// <summary> GameTable을 서버로 부터 받은 다음, 로그인 이후의 속성은 유지해 둔다. </summary>
        public void Set_Packet(Ack_Login packet)
        {
            // A null packet leaves every field as it was; nothing is cleared.
            if (null == packet)
                return;

            Key_User = packet.Key_User;
            LoginValues = (MaskLong)packet.LoginValue;
            UserCode = packet.UserCode;
            IsBlock = (MaskBool)packet.IsBlock;
        }

        /// <summary>
        /// Only the block flag is refreshed here. The login key, login value and user code from the
        /// login ack stay as they were.
        /// </summary>
        public void Set_Packet(Ack_UserState packet)
        {
            if (null == packet)
                return;
            
            IsBlock = (MaskBool)packet.IsBlock;
        }

        /// <summary> 유저관련 optional parameter를 요구한다.  </summary>
        public Req_UserWork Get_UserWork()
        {
            // UserWork must be assigned first. While it is null, the method returns null and
            // stamps nothing.
            if (null == UserWork)
                return null;

            // Callers receive the stored instance itself, not a copy made here, so each call
            // overwrites the key, login value and account that an earlier caller saw.
            UserWork.Key_User = Key_User;
            UserWork.LoginValue = LoginValues;
            UserWork.Account = Account;

            return UserWork;
        }
        public Req_UserWork UserWork;
    }

    /// <summary> 유저가 보유중인 업적. 캐시 데이터라서 클래스이다. </summary>
    public class User_Achieve
    {
        /// <summary> 업적 식별 Key ID </summary>
        public MaskInt Key_Achieve;
        /// <summary> 업적 달성여부 </summary>
        public MaskBool IsClear;
        /// <summary> 업적달성을 확인했는지 여부 </summary>
        public MaskBool AckedClear;

        public void Set_Packet(Packet_User_Achieve packet)
        {
            if (null == packet)
                return;

            Key_Achieve = packet.Key_Achieve;
            IsClear = packet.IsClear;
            AckedClear = packet.AckedClear;
        }

        /// <summary>
        /// Each call returns a new packet, so later changes to this object do not reach a packet
        /// already sent.
        /// </summary>
        public Packet_User_Achieve Get_Packet()
        {
            return new Packet_User_Achieve() { Key_Achieve = Key_Achieve, IsClear = IsClear, AckedClear = AckedClear };
        }

    }

    public class User_AD
    {

        /// <summary> 광고보기 횟수 </summary>
        public MaskShort AdViewCount;
        /// <summary> 마지막 광고시청 시간 </summary>
        public DateTime? LastViewTime;
        /// <summary> 광고 보상 수령여부 </summary>
        public MaskBool IsAdReceipt;

        public void Set_Packet(Packet_User_AD packet)
        {
            if (null == packet)
                return;

            AdViewCount = packet.AdViewCount;
            LastViewTime = packet.LastViewTime.Unspecified(PacketExtention.Zone);
            IsAdReceipt = packet.IsAdReceipt;
        }

        /// <summary>
        /// Reads the same three ad fields as the overload above, so ad state can be loaded from
        /// either the dedicated ad packet or the account packet.
        /// </summary>
        public void Set_Packet(Packet_User_AccountData packet)
        {
            if (null == packet)
                return;

            AdViewCount = packet.AdViewCount;
            LastViewTime = packet.LastViewTime.Unspecified(PacketExtention.Zone);
            IsAdReceipt = packet.IsAdReceipt;
        }

        public Packet_User_AD Get_Packet()
        {
            // The packet carries the view count as a byte, so only counts from 0 to 255 pass
            // through unchanged.
            return new Packet_User_AD()
            {
                AdViewCount = (byte)(short)AdViewCount,
                LastViewTime = LastViewTime,
                IsAdReceipt = IsAdReceipt,
            };
        }

        /// <summary>
        /// Resets ad state to no views, no recorded view time and no reward received.
        /// </summary>
        public void Set_Clear()
        {
            AdViewCount = 0;
            LastViewTime = null;
            IsAdReceipt = false;
        }
    }

    /// <summary>
    /// Keeps four per-area touch counters, loads and saves them through Packet_User_Character, and
    /// adds to each counter with clamping.
    /// </summary>
    public class User_Character
    {
        /// <summary> 캐릭터 터치 횟수 </summary>
        public MaskInt Touch_Head;
        public MaskInt Touch_Face;
        public MaskInt Touch_Breast;
        public MaskInt Touch_Body;

        public void Set_Packet(Packet_User_Character packet)
        {
            if (null == packet)
                return;

            Touch_Head = packet.Touch_Head;
            Touch_Face = packet.Touch_Face;
            Touch_Breast = packet.Touch_Breast;
            Touch_Body = packet.Touch_Body;
        }

        public Packet_User_Character Get_Packet()
        {
            return new Packet_User_Character()
            {
                Touch_Head = Touch_Head,
                Touch_Face = Touch_Face,
                Touch_Breast = Touch_Breast,
                Touch_Body = Touch_Body,
            };
        }

        /// <summary>
        /// Adds in long so the sum cannot overflow int. For example, 2,147,483,600 plus 100 gives
        /// 2,147,483,700, which is stored as int.MaxValue. A negative Value that drops below zero
        /// stores 0, so 5 plus -10 gives 0.
        /// </summary>
        public void Set_AddHeadCount(int Value)
        {
            long tmp = (long)Touch_Head + Value;

            if (int.MaxValue < tmp)
                Touch_Head = int.MaxValue;
            else if (tmp < 0)
                Touch_Head = 0;
            else
                Touch_Head = (int)tmp;
        }
        /// <summary>
        /// Same clamping as the head counter, applied to Touch_Face.
        /// </summary>
        public void Set_AddFaceCount(int Value)
        {
            long tmp = (long)Touch_Face + Value;

            if (int.MaxValue < tmp)
                Touch_Face = int.MaxValue;
            else if (tmp < 0)
                Touch_Face = 0;
            else
                Touch_Face = (int)tmp;
        }
        /// <summary>
        /// Same clamping as the head counter, applied to Touch_Breast.
        /// </summary>
        public void Set_AddBreastCount(int Value)
        {
            long tmp = (long)Touch_Breast + Value;

            if (int.MaxValue < tmp)
                Touch_Breast = int.MaxValue;
            else if (tmp < 0)
                Touch_Breast = 0;
            else
                Touch_Breast = (int)tmp;
        }
        /// <summary>
        /// Same clamping as the head counter, applied to Touch_Body.
        /// </summary>
        public void Set_AddBodyCount(int Value)
        {
            long tmp = (long)Touch_Body + Value;

            if (int.MaxValue < tmp)
                Touch_Body = int.MaxValue;
            else if (tmp < 0)
                Touch_Body = 0;
            else
                Touch_Body = (int)tmp;
        }
    }

    /// <summary>
    /// Bundles the packet forms of goods, galaxies, planets, achievements, character, space work,
    /// ads and store under one command number. The Serializable attribute lets the whole bundle be
    /// serialized as a single object.
    /// </summary>
    [Serializable]
    public class GameData
    {
        public UInt16 Cmd;
        public Packet_User_Goods GoodsInfo;
        public List<Packet_User_Galaxy> List_GalaxyInfo;
        public List<Packet_User_GameInfo> List_PlanetInfo;
        public List<Packet_User_Achieve> List_AchieveInfo;
        public Packet_User_Character CharacterInfo;
        public Packet_User_SpaceWork SpaceWorkInfo;
        public Packet_User_AD AdInfo;
        public Packet_User_Store StoreInfo;
    }
}
