using System;
using System.Collections.Generic;

namespace PM_Data
{
    /// <summary> 유저의 계정정보. </summary>
    [Serializable]
    public class Packet_User_AccountData
    {
        /// <summary> 유저가 사용하는 저주파 화폐 </summary>
        public int Point;
        /// <summary> 유저가 사용하는 고주파 화폐 </summary>
        public int Cube;

        /// <summary> 광고보기 횟수 </summary>
        public byte AdViewCount;
        /// <summary> 마지막 광고시청 시간 </summary>
        public DateTime? LastViewTime;
        /// <summary> 광고 보상 수령여부 </summary>
        public bool IsAdReceipt;

        /// <summary> 신규공지 확인여부 </summary>
        public bool IsNewNotice;
        /// <summary> 복귀보상 확인여부 </summary>
        public bool RecCheck;

        /// <summary> 설계도면 랩 레벨 </summary>
        public short BS_Lv;
        /// <summary> 적재실 랩 레벨 </summary>
        public short CS_Lv;

        /// <summary> 일반가챠 싱글 </summary>
        public byte Gacha_Normal_Single;
        /// <summary> 일반가챠 멀티 </summary>
        public byte Gacha_Normal_Multy;
        /// <summary> 특별가챠 싱글 </summary>
        public byte Gacha_Special_Single;
        /// <summary> 특별가챠 멀티 </summary>
        public byte Gacha_Special_Multy;
    }

    /// <summary> 유저의 계정 요약정보 응답용 패킷. </summary>
    [Serializable]
    public class Ack_User_AccountData : Packet_Header_Old
    {
        /// <summary> 유저의 계정정보. </summary>
        public Packet_User_AccountData AccountInfo;
    }

    /// <summary> 유저의 계정 데이터 응답용 패킷. </summary>
    [Serializable]
    public class Ack_User_Data : Packet_Header_Old
    {
        /// <summary> 유저의 계정정보. </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public Packet_User_AccountData AccountInfo;
        /// <summary> 유저의 해금된 상점 상품. 상점.Key_PurchaseInfo </summary>
        [Newtonsoft.Json.JsonProperty("b")]
        public List<int> StoreInfoList;
        /// <summary> 유저의 달성한 업적 정보. 업적.Key_Achieve. 확인했는지 여부는 Packet_User_Achieve.AckedClear에 기록 됨 </summary>
        [Newtonsoft.Json.JsonProperty("c")]
        public List<int> AchieveInfoList;
        /// <summary> 보유중인 일일 퀘스트 정보 </summary>
        [Newtonsoft.Json.JsonProperty("d")]
        public List<Packet_User_DailyQuest> DailyQuestList;
        /// <summary> 유저의 소지 스페이스 오브젝트 정보. </summary>
        [Newtonsoft.Json.JsonProperty("e")]
        public List<Packet_User_SpaceObject> SpaceObjectList;
        /// <summary> 유저의 보유 위성정보. 
        /// 각각의 위성테이블에 정의된 GradeKey를 확인하고 결합하여 등급 합성한다. IDX </summary>
        [Newtonsoft.Json.JsonProperty("f")]
        public List<Packet_User_Satellite> SatelliteList;
        /// <summary> 유저가 습득한 행성 스킬 정보. 행성스킬.Key_Skill </summary>
        [Newtonsoft.Json.JsonProperty("g")]
        public List<Packet_User_Skill> SkillList;
        /// <summary> 유저 계정의 우편물. </summary>
        [Newtonsoft.Json.JsonProperty("h")]
        public List<Packet_User_PostBox> PostBoxList;
        /// <summary> 유저 계정의 서신. </summary>
        [Newtonsoft.Json.JsonProperty("i")]
        public List<Packet_User_PostMail> PostMailList;
        /// <summary> 유저의 획득한 함대원. </summary>
        [Newtonsoft.Json.JsonProperty("j")]
        public List<Packet_User_ShipGirl> ShipGirlList;
        /// <summary> 유저가 가진 함대원레벨업 부품. </summary>
        [Newtonsoft.Json.JsonProperty("k")]
        public List<Packet_User_ShipParts> ShipPartsList;
        /// <summary> 캠페인 클리어 정보 </summary>
        [Newtonsoft.Json.JsonProperty("l")]
        public List<int> CampaignList;
    }

    /// <summary> 유저의 업적 데이터 응답용 패킷. </summary>
    [Serializable]
    public class Ack_User_AchieveData : Packet_Header_Old
    {
        /// <summary> 유저의 달성한 업적 정보. 업적:Key.Achieve. 확인했는지 여부는 Packet_User_Achieve.AckedClear에 기록 됨 </summary>
        public List<int> AchieveInfoList;
    }

    /// <summary> 유저가 달성한 업적. </summary>
    [Serializable]
    public class Packet_User_Achieve
    {
        /// <summary> 업적 식별 Key ID </summary>
        public int Key_Achieve;
        /// <summary> 업적 달성여부 </summary>
        public bool IsClear;
        /// <summary> 업적달성을 확인했는지 여부 </summary>
        public bool AckedClear;
    }

    /// <summary>
    /// This repeats the three ad fields of Packet_User_AccountData with the same names and types.
    /// The two classes share no base, so a change to one is not carried to the other. AdViewCount
    /// is a byte (0 to 255), and an unchecked increment past 255 wraps to 0. LastViewTime is
    /// nullable, so readers must handle null. There are no JsonProperty attributes, so the JSON
    /// keys are the field names.
    /// </summary>
    [Serializable]
    public class Packet_User_AD
    {
        /// <summary> 광고보기 횟수 </summary>
        public byte AdViewCount;
        /// <summary> 마지막 광고시청 시간 </summary>
        public DateTime? LastViewTime;
        /// <summary> 광고 보상 수령여부 </summary>
        public bool IsAdReceipt;
    }

    /// <summary>
    /// There is no JsonProperty here, so the keys are the field names exactly as spelled, including
    /// BaseDamege and BaseCriticalPerent. Correcting the spelling changes the payload key, and old
    /// data no longer binds. Fields missing from the input stay at 0.
    /// </summary>
    [Serializable]
    public class Packet_User_BattlePower
    {
        /// <summary> 기본 공격력. 수치입니다. </summary>
        public int BaseDamege;
        /// <summary> 기본 사격수. 수치입니다. </summary>
        public int BaseAmmo;
        /// <summary> 재장전시간. 수치입니다.  </summary>
        public float BaseChargeSec;

        /// <summary> 크리티컬 확률. 수치입니다.  </summary>
        public float BaseCriticalPerent;          
    }

    /// <summary> 캠페인 패킷 </summary>
    [Serializable]
    public class Req_Campaign_Quest_Clear : Req_UserWork
    {
        /// <summary> 클리어한 캠페인 키 </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public int Key_CampaignQuest;
    }

    /// <summary>
    /// GetCube and Cube travel as separate keys a and b. Nothing here ties one to the other, so
    /// GetCube should be checked before Cube is used.
    /// </summary>
    [Serializable]
    public class Ack_Campaign_Quest_Clear : Packet_Header_Old
    {
        /// <summary> 큐브 획득 여부 </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public bool GetCube;
        /// <summary> 획득한 큐브 </summary>
        [Newtonsoft.Json.JsonProperty("b")]
        public int Cube;
    }

    /// <summary>
    /// Each counter is an int capped at 2,147,483,647, and an unchecked increment past that wraps
    /// to a negative value. The keys are the field names.
    /// </summary>
    [Serializable]
    public class Packet_User_Character
    {
        /// <summary> 캐릭터 터치 횟수 </summary>
        public int Touch_Head;
        /// <summary>
        /// Touch_Face, Touch_Breast and Touch_Body have no summary of their own. They are ints
        /// serialized under their own names, like Touch_Head.
        /// </summary>
        public int Touch_Face;
        public int Touch_Breast;
        public int Touch_Body;
    }

    /// <summary>
    /// WormHoleETSec is a float number of seconds. Above 16,777,216 adjacent float values are 2
    /// apart, so very large values cannot hold single seconds exactly.
    /// </summary>
    [Serializable]
    public class Packet_User_Galaxy
    {
        /// <summary> 보유 은하 Key ID. </summary>
        public int Key_Galaxy;
        /// <summary> 은하통로 오픈 여부 </summary>
        public bool IsStore_WormHole;
        /// <summary> 은하통로 쿨타임 </summary>
        public float WormHoleETSec;
    }

    /// <summary>
    /// IsFirst starts as true and DicCostume as an empty list. A payload that omits those keys
    /// leaves these defaults in place, while an explicit null for DicCostume replaces the list with
    /// null. DicCostume keys are bytes, so only costume keys 0 to 255 fit. Key_SelectCostume is an
    /// int and can hold values the dictionary cannot. SortedList keeps its keys in ascending order
    /// and throws on Add with a duplicate key.
    /// </summary>
    [Serializable]
    public class Packet_User_GameInfo
    {
        /// <summary> 보유행성 Key ID. </summary>
        public int Key_Planet;
        /// <summary> 행성 레벨. </summary>
        public int PlanetLv;
        /// <summary> 행성최대레벨 </summary>
        public int PlanetTopLevel;
        public int AdvantageLevel;
        /// <summary> 일일보너스 남은시간 </summary>
        public float PT_ETSec;
        /// <summary> 부스터 보유 유무 </summary>
        public bool IsStore_PlanetBoost;
        /// <summary> 부스터 쿨타임 </summary>
        public float BoostETSec;
        /// <summary> 사령관 Key ID. </summary>
        public int Key_Manager;
        /// <summary> 선택한 코스튬 Key ID. </summary>
        public int Key_SelectCostume;
        /// <summary> 사령관 레벨. </summary>
        public int ManagerLv;
        /// <summary> 사령관최대레벨 </summary>
        public int ManagerTopLevel;
        /// <summary> 업적누적 측정 시간 </summary>
        public float TotalDisplayTime;
        // 이하는 count를 셀 필요가 없기에 번호를 부여하지 않는다.
        public bool IsFirst = true;

        /// <summary> 보유 코스튬 Key ID. Key,IsHave. 사령관이 직접 보유하고 있는 스킨</summary>
        public SortedList<byte, bool> DicCostume = new SortedList<byte, bool>();
    }

    /// <summary> 유저 재화 보유량. 게임용. </summary>
    [Serializable]
    public class Packet_User_Goods
    {
        /// <summary> 크리스탈 </summary>
        public string Crystal;
        /// <summary> 마일리지 </summary>
        public string GasMileage;
        /// <summary> 채굴포인트 </summary>
        public string GasCollect;
        /// <summary> 활성 하이드로겐 </summary>
        public string Gas;
        /// <summary> 프리미엄 화폐 </summary>
        public int Cube;
        /// <summary> 표준 화폐 </summary>
        public int Point;
    }

    /// <summary> 유저의 우편함 공유 패킷 구조체. </summary>
    [Serializable]
    public class Packet_User_PostBox
    {
        /// <summary> 식별 Key ID. </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public long IDX;
        /// <summary> 제목 Key ID. 우편함.Key_Subject </summary>
        [Newtonsoft.Json.JsonProperty("b")]
        public int Key_Subject;
        /// <summary> 내용 Key ID. 우편함.Key_Desc </summary>
        [Newtonsoft.Json.JsonProperty("c")]
        public int Key_Desc;
        /// <summary> 수령타입. E_CostType </summary>
        [Newtonsoft.Json.JsonProperty("d")]
        public E_CostType CostType;
        /// <summary> 수령 X축 숫자. CostType이 X축일 때 사용 됨. 공식 서버는 XInt  </summary>
        [Newtonsoft.Json.JsonProperty("e")]
        public int Cost_Int;
        /// <summary> 수령 X축 숫자. CostType이 X축일 때 사용 됨. 공식 서버는 XInt  </summary>
        [Newtonsoft.Json.JsonProperty("f")]
        public string Cost_XInt;
        /// <summary> 도착 시간. </summary>
        [Newtonsoft.Json.JsonProperty("g")]
        public DateTime? RecordTime;
        /// <summary> 파기 예정 시간 </summary>
        [Newtonsoft.Json.JsonProperty("h")]
        public DateTime? InvalidTime;
    }

    /// <summary> 유저의 서신 공유 패킷 구조체. 서버 점검이나, 프로모션 안내와 같은 것을, 우편등록 없이 보내는 경우를 위한 것이다.
    /// 소급적용을 안하는게 기본이기 때문에 시간 판정으로만 적용를 한다. 안된 사람은 안된 상태로 끝난다. 여러 유저에게 일괄적으로 예외 처리를 해야만 하는 경우, 로그인일자 제한 등과 같은 것들이 들어가야 한다. </summary>
    [Serializable]
    public class Packet_User_PostMail
    {
        /// <summary> 식별 Key ID. </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public long IDX;
        /// <summary> 제목. </summary>
        [Newtonsoft.Json.JsonProperty("b")]
        public string Str_Subject;
        /// <summary> 내용. </summary>
        [Newtonsoft.Json.JsonProperty("c")]
        public string Str_Desc;
        /// <summary> 오픈 시간. </summary>
        [Newtonsoft.Json.JsonProperty("d")]
        public DateTime? RecordTime;
        /// <summary> 파기 예정 시간. </summary>
        [Newtonsoft.Json.JsonProperty("e")]
        public DateTime? InvalidTime;
    }

    /// <summary> 우편함. 서버에 정보 요청. </summary>
    [Serializable]
    public class Req_User_PostBox : Req_UserWork
    {
        /// <summary> 요청받은 값. 마지막 값 아래의 것부터 요청한다. </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public long Key_Last;
    }

    /// <summary> 우편함. 결과 회신. </summary>
    [Serializable]
    public class Ack_User_PostBox : Packet_Header_Old
    {
        /// <summary> 데이터가 갱신되었는지 여부. false은 추가내용이 없음(EOF)를 의미하고, 즉시 수신을 종료해야 한다. </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public bool IsUpdate;
        /// <summary> 최대 100개의 데이터를 수신. </summary>
        [Newtonsoft.Json.JsonProperty("b")]
        public List<Packet_User_PostBox> PostBoxList;
    }

    /// <summary> 서신. 서버에 정보 요청. </summary>
    [Serializable]
    public class Req_User_PostMail : Req_UserWork
    {
        /// <summary> 요청받은 값. 마지막 값 아래의 것부터 요청한다. </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public long Key_Last;
    }

    /// <summary> 서신. 결과 회신. </summary>
    [Serializable]
    public class Ack_User_PostMail : Packet_Header_Old
    {
        /// <summary> 데이터가 갱신되었는지 여부. false은 추가내용이 없음(EOF)를 의미하고, 즉시 수신을 종료해야 한다. </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public bool IsUpdate;
        /// <summary> 최대 100개의 데이터를 수신. </summary>
        [Newtonsoft.Json.JsonProperty("b")]
        public List<Packet_User_PostMail> PostMailList;
    }

    /// <summary> 우편함. 서버에 수령요청. GasCollect는 게임내에서 받을 때, 걷을 때, 쓸 때 그 관계를 맞추고 서버에 그 횟수(가스량을 통보)를 통보하고 재화에 반영한다. </summary>
    [Serializable]
    public class Req_PostBox_Receive : Req_UserWork
    {
        /// <summary> 식별 Key ID.  </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public long Key_PostBox;
    }

    /// <summary> 우편함. 수령보상 숫자형 결과 회신. </summary>
    [Serializable]
    public class Ack_PostBox_RecvInt : Packet_Header_Old
    {
        /// <summary> 이 보상의 식별 Key ID.  </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public long Key_PostBox;
        /// <summary> 수령타입. E_CostType </summary>
        [Newtonsoft.Json.JsonProperty("b")]
        public E_CostType CostType;
        /// <summary> 수령 X축 숫자. CostType이 X축일 때 사용 됨  </summary>
        [Newtonsoft.Json.JsonProperty("c")]
        public int CostValue;
        /// <summary> 수령 X축 숫자. CostType이 X축이면서 누적형일 때 결과적으로 획득 된 수치. 오버플로 등을 이유로 값이 변경되었으면, 일반 X축 값과 다를 수도 있으므로, 이것으로 수령.  </summary>
        [Newtonsoft.Json.JsonProperty("d")]
        public int CostValueGet;
    }

    /// <summary> 우편함. 수령보상 문자형 결과 회신. </summary>
    [Serializable]
    public class Ack_PostBox_RecvXInt : Packet_Header_Old
    {
        /// <summary> 이 보상의 식별 Key ID.  </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public long Key_PostBox;
    }

    /// <summary> 우편함. 수령보상 숫자형 결과 회신. </summary>
    [Serializable]
    public class Ack_PostBox_RecvGacha : Packet_Header_Old
    {
        /// <summary> 이 보상의 식별 Key ID.  </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public long Key_PostBox;
    }

    /// <summary>
    /// RecordTime is nullable, so a quest with no recorded time arrives as null. QuestValue and
    /// IsReceipt are separate keys, b and d.
    /// </summary>
    [Serializable]
    public class Packet_User_DailyQuest
    {
        /// <summary> 일일퀘스트 Key ID. Key_DailyQuest </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public int Key_DailyQuest;
        /// <summary> 진척도 수치. </summary>
        [Newtonsoft.Json.JsonProperty("b")]
        public int QuestValue;
        /// <summary> 퀘스트값이 입력된 시간. </summary>
        [Newtonsoft.Json.JsonProperty("c")]
        public DateTime? RecordTime;
        /// <summary> 보상물품 수령여부. </summary>
        [Newtonsoft.Json.JsonProperty("d")]
        public bool IsReceipt;        
    }


    /// <summary>
    /// Lv is a byte, so levels run from 0 to 255. Ack_ShipGirl_Gacha also sends its byte Lv under
    /// key b.
    /// </summary>
    [Serializable]
    public class Packet_User_ShipGirl
    {
        /// <summary> 연동된 테이블 index. 함대원. </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public int IDX;
        /// <summary> 함대원 레벨. </summary>
        [Newtonsoft.Json.JsonProperty("b")]
        public byte Lv;
    }

    /// <summary> 계정가챠 요청. </summary>
    [Serializable]
    public class Req_ShipGirl_Gacha : Req_UserWork
    {
        /// <summary> 함선 종류. </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public E_ShipClass ShipClass;
    }

    /// <summary> 계정가챠 응답. </summary>
    [Serializable]
    public class Ack_ShipGirl_Gacha : Packet_Header_Old
    {
        /// <summary> 획득 함대원 SHip ID(Key). </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public int Key_ShipGirl;
        /// <summary> 함대원 레벨. </summary>
        [Newtonsoft.Json.JsonProperty("b")]
        public byte Lv;
        /// <summary> 추가획득된 함대원레벨업부품. </summary>
        [Newtonsoft.Json.JsonProperty("c")]
        public List<Packet_User_ShipParts> ListShipParts;
    }

    /// <summary>
    /// Packet_SatelliteGacha uses the same keys a, b and c for the same three fields and adds
    /// DrawCount under d, so the two shapes must keep those letters aligned. GradeLv is a byte (0
    /// to 255).
    /// </summary>
    [Serializable]
    public class Packet_User_Satellite
    {
        /// <summary> 보유 위성의 Key ID. </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public int Key_Satellite;
        /// <summary> 현재 합성단계.  </summary>
        [Newtonsoft.Json.JsonProperty("b")] 
        public byte GradeLv;
        /// <summary> 경험치. 기본적으로 테이블을 기준으로 레벨을 표시하는데 사용한다. 경험치 데이터가 초기화 되는 경우는 한번도 없지만, 일단 기본값은 1이다. </summary>
        [Newtonsoft.Json.JsonProperty("c")]
        public int LvExp;
    }

    /// <summary> 위성가챠 결과. </summary>
    [Serializable]
    public class Packet_SatelliteGacha
    {
        /// <summary> 보유 위성의 Key ID. </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public int Key_Satellite;
        /// <summary> 현재 합성단계.  </summary>
        [Newtonsoft.Json.JsonProperty("b")]
        public byte GradeLv;
        /// <summary> 경험치. 기본적으로 테이블을 기준으로 레벨을 표시하는데 사용한다. 경험치 데이터가 초기화 되는 경우는 한번도 없지만, 일단 기본값은 1이다. </summary>
        [Newtonsoft.Json.JsonProperty("c")]
        public int LvExp;
        /// <summary> 뽑은 갯수.  </summary>
        [Newtonsoft.Json.JsonProperty("d")]
        public byte DrawCount;
    }

    /// <summary> 위성가챠 요청. </summary>
    [Serializable]
    public class Req_SatelliteGacha : Req_UserWork
    {
        /// <summary> 상점상품 Key. </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public int Key_Store;
    }

    /// <summary> 위성가챠 응답. </summary>
    [Serializable]
    public class Ack_SatelliteGacha : Packet_Header_Old
    {
        /// <summary> 상점상품 Key. </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public int Key_Store;
        /// <summary> 지불재화 코드. </summary>
        [Newtonsoft.Json.JsonProperty("b")]
        public E_CostType CostType;
        /// <summary> 상품 가격. </summary>
        [Newtonsoft.Json.JsonProperty("c")]
        public int Cost;
        /// <summary> 실제 사용 가격. </summary>
        [Newtonsoft.Json.JsonProperty("d")]
        public int CostUse;
        /// <summary> 주의! 기존 것과 달리 뽑은 숫자만 응답이 옴. 내부로직으로 계산 후 변경 됨. 뽑은 수. </summary>
        [Newtonsoft.Json.JsonProperty("e")]
        public byte GachaCount;
        /// <summary> 위성 뽑기결과. </summary>
        [Newtonsoft.Json.JsonProperty("f")]
        public List<Packet_SatelliteGacha> ListSatellite;
    }

    /// <summary> 위성합성 요청. </summary>
    [Serializable]
    public class Req_SatellitePromotion : Req_UserWork
    {
        /// <summary> 위성 IDX. </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public int Key_Satellite;
    }

    /// <summary> 위성합성 응답. </summary>
    [Serializable]
    public class Ack_SatellitePromotion : Packet_Header_Old
    {
        /// <summary> 위성 IDX. </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public int Key_Satellite;
        /// <summary> 위성 인벤토리에서의 등급 레벨. </summary>
        [Newtonsoft.Json.JsonProperty("b")]
        public byte GradeLv;        
        /// <summary> 지불재화 코드. 공식 서버는 규격이 없고 GasCollect </summary>
        [Newtonsoft.Json.JsonProperty("c")]
        public E_CostType CostType;
        /// <summary> 계산된 가격. 공식서버는 10배.  </summary>
        [Newtonsoft.Json.JsonProperty("d")]
        public int Cost;
        /// <summary> 실제 사용 가격. 공식서버는 Position  </summary>
        [Newtonsoft.Json.JsonProperty("e")]
        public int CostUse;
    }

    /// <summary>
    /// Ack_Skill mirrors this layout: Key_Skill under a and SkillLv as a short under b. Both hold
    /// levels from -32,768 to 32,767 and must change together.
    /// </summary>
    [Serializable]
    public class Packet_User_Skill
    {
        /// <summary> 보유 행성스킬 Key ID. </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public int Key_Skill;
        /// <summary> 스킬 레벨. </summary>
        [Newtonsoft.Json.JsonProperty("b")]
        public short SkillLv;
    }

    /// <summary> 스킬 요청. 새로 습득 기능 게임내에서 비활성화 스킬은 클라이언트 기준으로 비활성화 되게 해 놓는다. </summary>
    [Serializable]
    public class Req_Skill : Req_UserWork
    {
        /// <summary> 행성스킬 IDX. </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public int Key_Skill;
    }

    /// <summary> 스킬 응답. </summary>
    [Serializable]
    public class Ack_Skill : Packet_Header_Old
    {
        /// <summary> 행성스킬 IDX. </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public int Key_Skill;
        /// <summary> 스킬 레벨. </summary>
        [Newtonsoft.Json.JsonProperty("b")]
        public short SkillLv;
    }

    /// <summary> 스킬 분류 초기화 요청. </summary>
    [Serializable]
    public class Req_SkillUntrain : Req_UserWork
    {
        /// <summary> 행성스킬 Key_Category </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public byte Key_Category;
    }

    /// <summary> 스킬 분류 초기화 응답. </summary>
    [Serializable]
    public class Ack_SkillUntrain : Packet_Header_Old
    {
        /// <summary> 행성스킬 Key_Category </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public byte Key_Category;
        /// <summary> 보유한 큐브 </summary>
        [Newtonsoft.Json.JsonProperty("b")]
        public int Cube;
        /// <summary> 총 사용한 큐브 </summary>
        [Newtonsoft.Json.JsonProperty("c")]
        public int UseCube;        
    }

    /// <summary> 우주역할을 수행하는 데이터. 행성/부품/우주선. </summary>
    [Serializable]
    public class Packet_User_SpaceObject
    {
        /// <summary> 스페이스 오브젝트 식별. </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public int IDX;
        /// <summary> 스페이스 오브젝트 프리팹 타입이 다를 수 있으므로, 레벨 개념이 아닐 수 있다. </summary>
        [Newtonsoft.Json.JsonProperty("b")]
        public int Lv;
        /// <summary> 스페이스 오브젝트의 현재 내구도 </summary>
        [Newtonsoft.Json.JsonProperty("c")]
        public int HP;
        /// <summary> POS는 BS의 방어구가 갱신된 상태다. 누락된 것이 있다면, 언제나처럼 보완한다. </summary>
        [Newtonsoft.Json.JsonProperty("d")]
        public float PosX;
        /// <summary> POS는 BS의 방어구가 갱신된 상태다. 누락된 것이 있다면, 언제나처럼 보완한다. </summary>
        [Newtonsoft.Json.JsonProperty("e")]
        public float PosY;
        /// <summary> 스페이스 오브젝트의 위치정보 리셋까지 남은 시간. </summary>
        [Newtonsoft.Json.JsonProperty("f")]
        public float RemainSec;
        /// <summary> 스페이스 부품의 경우 heap화 할 수 없어 서버와 클라이언트에서 따로 장착하여야 하기에, 2항 배열이 필요하다.
        /// 부품 장착용 - F_PartsType 구조체를 Byte[]화 한다. 배열은 서포트 갯수와 같다. 인덱스가 1일경우 업그레이드 한다는 소리. 초탈 후에 리스트가 갱신 되서 0이 될 수 있으므로 이 때 까지 응답 없다. </summary>
        [Newtonsoft.Json.JsonProperty("g")]
        public byte[] PartsData;
        /// <summary> 출격된 건가? </summary>
        [Newtonsoft.Json.JsonProperty("h")]
        public bool IsDeparture;
        /// <summary> 파괴된건가? </summary>
        [Newtonsoft.Json.JsonProperty("i")]
        public bool IsDestroy;
    }

    /// <summary> 부품 임시 구조체. 파괴 외의 손상을 입는법은 없기 때문에 단순화 시킬 수 있다. </summary>
    [Serializable]
    public class Packet_User_PartsObject
    {
        /// <summary> 스페이스 부품 식별. </summary>
        public int Key_Serial;
        /// <summary> 스페이스 부품의 현재 내구도 </summary>
        public int HP;
    }

    /// <summary> 부품 임시 구조체. 파괴 외의 손상을 입는법은 없기 때문에 단순화 시킬 수 있다. </summary>
    [Serializable]
    public class Packet_User_PartsObjectList
    {
        /// <summary> 부품 파괴 리스트. </summary>
        public List<Packet_User_PartsObject> PartsList;
    }

    /// <summary> 우주 임시 구조체. 로그인 시, 최초 입장 시, 우주 차원에 입장하기에 우주선만 체크하면 된다. </summary>
    [Serializable]
    public class Ack_User_ObjectInfo : Packet_Header_Old
    {
        /// <summary> 유저의 소지 스페이스 오브젝트 정보. </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public List<Packet_User_SpaceObject> ObjectInfoList;
    }

    /// <summary>
    /// As a byte, Count holds 0 to 255. For example, 250 + 10 in unchecked byte arithmetic stores
    /// 4. Ack_ShipGirl_Gacha returns its extra parts as a list of this type.
    /// </summary>
    [Serializable]
    public class Packet_User_ShipParts
    {
        /// <summary> 연계된 배열 index. 함대원 레벨업 부품. </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public int IDX;
        /// <summary> 보유개수. Byte이기 때문에 이것만으로는 알 수 없어 클라이언트 버전을 비교해 또 DataType을 넘어가 오버플로를 일으키진 못 하게 한다. </summary>
        [Newtonsoft.Json.JsonProperty("b")]
        public byte Count;
    }

    /// <summary>
    /// There is no JsonProperty here, so the keys are the field names. LastAmmo, NowBSPoint and
    /// ResetPoint are shorts with a maximum of 32,767, while TotalScore and the destroy counters
    /// are ints.
    /// </summary>
    [Serializable]
    public class Packet_User_SpaceWork
    {
        /// <summary> 우주시즌 </summary>
        public int SeasonID;
        /// <summary> 이전 손탈 </summary>
        public short LastAmmo;
        /// <summary> 이전 BS </summary>
        public short NowBSPoint;
        /// <summary> 누적 점수 </summary>
        public int TotalScore;     
        /// <summary> 누적 부품 처치 수 </summary>
        public int BSDestroyCount; 
        /// <summary> 누적 우주선 처치 수 </summary>
        public int CSDestroyCount; 
        /// <summary> BS 초기화 횟수 </summary>
        public short ResetPoint;
        /// <summary> 남은 시간 관리. </summary>
        public float CS_ETSec;
    }

    /// <summary>
    /// The keys are the field names, so numeric suffixes such as 20001 or 1100003 are part of each
    /// payload key. Renaming a flag to match another product id breaks stored data. Timers carry
    /// the same suffix as their flag, for example IsStore_20001 with Approval20001_ETSec and
    /// IsStore_1100003 with Approval1100003_ETSec. ADRecordDate is a long, not a DateTime like
    /// LastViewTime in the ad classes.
    /// </summary>
    [Serializable]
    public class Packet_User_Store
    {       
        /// <summary> 광고 시청 횟수 </summary>
        public short ADViewCount; 
        /// <summary> 광고 시청 기록 일자 </summary>
        public long ADRecordDate; 
        
        /// <summary> 정식 보유중인지를 나타내는 여부. 한시 지불 광고를 보려면 적용된 지원 광고를 보겠다는 뜻이다. </summary>
        public bool IsGiftReady; 
        /// <summary> 유효시간 </summary>
        public float Gift_ETSec; 

        /// <summary> 정식 보유중인지를 나타내는 여부 </summary>
        public bool IsGiftPR;    
        /// <summary> 유효시간 </summary>
        public float GiftPR_ETSec;   
        /// <summary> 기존 갯수 </summary>
        public float GiftPR_MaxSec;  
        
        /// <summary> 베리어유닛 활성화 여부 프리미엄팩 안의 내용을 해금했는지 체크 </summary>
        public bool IsStore_20001; 
        /// <summary> 유효시간 </summary>
        public float Approval20001_ETSec; 

        /// <summary> 디플렉터유닛 활성화 여부 프리미엄팩 안의 내용을 해금했는지 체크 </summary>
        public bool IsStore_40001; 
        /// <summary>
        /// IsStore_40002 and IsStore_40003 have no summary of their own. They are independent
        /// bools, not a count.
        /// </summary>
        public bool IsStore_40002; 
        public bool IsStore_40003; 
        
        /// <summary> 특수 장치들을 구매했는지 체크 </summary>
        public bool IsStore_40004; 

        /// <summary> 행성야구장 활성화 여부 프리미엄팩 안의 내용을 해금했는지 체크 </summary>
        public bool IsStore_50001; 
        /// <summary>
        /// The x0002 and x0003 entries of the 5000x, 6000x and 7000x groups follow the 4000x
        /// pattern: they have no summary and each is a separate bool.
        /// </summary>
        public bool IsStore_50002; 
        public bool IsStore_50003; 

        /// <summary> 행성동물원 활성화 여부 프리미엄팩 안의 내용을 해금했는지 체크 </summary>
        public bool IsStore_60001; 
        public bool IsStore_60002; 
        public bool IsStore_60003; 

        /// <summary> 우주카지노 활성화 여부 프리미엄팩 안의 내용을 해금했는지 체크 </summary>
        public bool IsStore_70001; 
        public bool IsStore_70002; 
        public bool IsStore_70003; 
        
        /// <summary> 장비 리셋횟수 </summary>
        public short ResetCount; 
        /// <summary> 지원 탄약 구매 수량 리셋 수량 </summary>    
        public short Stack_Reset; 
         /// <summary> 영예의부품 구매 수량 </summary>    
        public short Stack_1100001; 
         /// <summary> 긴급레이더 구매 수량 </summary>    
        public short Stack_1100002; 
       
       
        /// <summary> 부스터 보유 여부 프리미엄팩 안의 내용을 해금했는지 체크 </summary>
        public bool IsStore_1100003; 
        /// <summary> 유효시간 </summary>
        public float Approval1100003_ETSec; 
    }

    /// <summary>
    /// StoreInfoList sits under key a here but under key b in Ack_User_Data. The same field name
    /// therefore maps to a different JSON key depending on the packet, and a shared reader cannot
    /// assume one letter.
    /// </summary>
    [Serializable]
    public class Ack_User_StoreData : Packet_Header_Old
    {
        /// <summary> 구매한 상점 </summary>
        [Newtonsoft.Json.JsonProperty("a")]
        public List<int> StoreInfoList;       
    }
}
