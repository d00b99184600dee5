using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DataKit;
namespace PM_Data
{
    #region DataWorker
    [Serializable]
    public class DataWorker
    {
        /// <summary>
        /// Receives every event passed to Invoke and decides where and when it runs. While it is
        /// null, each Invoke does nothing.
        /// </summary>
        public System.Action<System.Action> InvokeAction;

        /// <summary>
        /// The event runs only through InvokeAction and never directly. If InvokeAction is unset,
        /// the event is silently dropped.
        /// </summary>
        protected void Invoke(System.Action Event)
        {
            if (Event == null) return;
            if (this.InvokeAction != null) this.InvokeAction(Event);
        }
    }
    #endregion
    #region Login
    /// <summary>
    /// The one-letter JsonProperty names are the keys on the wire. The C# field names can change
    /// freely, but changing a letter breaks every side that reads or writes this JSON.
    /// </summary>
    [Serializable]
    public class Req_Login : Packet_Header_Old
    {
        [JsonProperty(PropertyName = "a")] public Packet_UserData UserInfo;     //로그인에 사용하는 유저 데이터
    }

    [Serializable]
    public class Ack_Login : Packet_Header_Old
    {
        [JsonProperty(PropertyName = "a")] public string Key_User;      //유저 Index
        [JsonProperty(PropertyName = "b")] public long LoginValue;      //최종 로그인 고유값
        [JsonProperty(PropertyName = "c")] public string UserCode;      //추가 세팅을 위한 코드 값
        [JsonProperty(PropertyName = "d")] public bool IsBlock;      //계정 차단 유무
    }
    #endregion
    #region AdView
    [Serializable]
    public class Packet_AD
    {
        [JsonProperty(PropertyName = "a")] public int IDX;          //데이터 Index
        [JsonProperty(PropertyName = "b")] public int Key_Galaxy;   //강림한 갤럭시 (0 = 모든 갤럭시)
        /// <summary>
        /// With Newtonsoft's default settings an enum is written as its number, so reordering the
        /// members of E_GoodsType changes the values that are sent.
        /// </summary>
        [JsonProperty(PropertyName = "c")] public E_GoodsType GoodsType;     //재화 종류
        [JsonProperty(PropertyName = "d")] public string Tag_Res;    //애셋 태그
        [JsonProperty(PropertyName = "e")] public int Key_Desc;      //설명문 Key
        [JsonProperty(PropertyName = "f")] public int GoodsValueMin; //재화 보상 최소량
        [JsonProperty(PropertyName = "g")] public int GoodsValueMax; //재화 보상 최대량
        [JsonProperty(PropertyName = "h")] public float StartPercent;  //등장 확률 시작 범위
        [JsonProperty(PropertyName = "i")] public float EndPercent;    //등장 확률 종료 범위
    }

    [Serializable]
    public class Req_AdView : Req_UserWork
    {
        /// <summary>
        /// This is a byte here but an int in Packet_AD, so only galaxy keys 0–255 can be sent. That
        /// range includes Packet_AD's 0 value for every galaxy.
        /// </summary>
        [JsonProperty(PropertyName = "a")] public byte Key_Galaxy;
    }

    [Serializable]
    public class Ack_AdView : Packet_Header_Old
    {
        [JsonProperty(PropertyName = "a")] public byte Code;  	//진행타입
        [JsonProperty(PropertyName = "b")] public Packet_User_AD AdInfo;	//현재 광고 정보
        [JsonProperty(PropertyName = "c")] public int Key_Ad;		//광고 Key.
        [JsonProperty(PropertyName = "d")] public E_GoodsType GoodsType;	//재화 타입
        [JsonProperty(PropertyName = "e")] public int GoodsValue;	//재화 보상
        [JsonProperty(PropertyName = "f")] public int Point;		//포인트
        [JsonProperty(PropertyName = "g")] public int Cube;		    //큐브
    }
    #endregion
    #region Campaign
    [Serializable]
    public class Packet_Campaign
    {
        [JsonProperty(PropertyName = "a")] public int IDX;      //데이터 Index
        [JsonProperty(PropertyName = "b")] public int Key_Campaign;    //캠페인 Key
        [JsonProperty(PropertyName = "c")] public E_EventType EventType;      //종료 이벤트 타입
        [JsonProperty(PropertyName = "d")] public int Key_Target;      //관련 타겟 Key
        [JsonProperty(PropertyName = "e")] public E_RequireType RequireType;  //조건 체크 타입
        [JsonProperty(PropertyName = "f")] public int RequireValue;	//입력된 조건 값
    }

    [Serializable]
    public class Packet_CampaignScroll
    {
        [JsonProperty(PropertyName = "a")] public int IDX;			//데이터 Index
        [JsonProperty(PropertyName = "b")] public int Key_NextCamp;	//다음 캠페인 Key
        [JsonProperty(PropertyName = "c")] public E_PrefabType LeftType;		//양옆쪽에 연출되는 컨텐츠 타입
        [JsonProperty(PropertyName = "d")] public E_PrefabType RightType;
        [JsonProperty(PropertyName = "e")] public string Tag_Left;	//양옆쪽에 연출되는 컨텐츠 애셋 태그
        [JsonProperty(PropertyName = "f")] public string Tag_Right;
        [JsonProperty(PropertyName = "g")] public string Tag_Guide;	//스크롤에 보이는 안내 큐브 애셋 태그
        [JsonProperty(PropertyName = "h")] public string Tag_Popup;	//캠페인 설명창 애셋 태그
        [JsonProperty(PropertyName = "i")] public bool OnLeftBlind;		//왼쪽에 블라인드 연출
        [JsonProperty(PropertyName = "j")] public bool OnRightBlind;	//오른쪽에 블라인드 연출
        [JsonProperty(PropertyName = "k")] public bool OnMsgBox;		//아이디어 팝업 연출
        [JsonProperty(PropertyName = "l")] public bool IsMsgBoxTop;	//아이디어 팝업 위치 정보 (true = 상단)
        [JsonProperty(PropertyName = "m")] public bool OnBackBlind;		//정면에 블라인드 연출
        [JsonProperty(PropertyName = "n")] public int Key_Subject;		//명제 문구 Key
        [JsonProperty(PropertyName = "o")] public int Key_Desc;		//설명문 Key
        [JsonProperty(PropertyName = "p")] public int Key_CampQuest;//연결된 퀘스트(K#, G#) Key
    }

    [Serializable]
    public class Packet_CampaignQuest
    {
        [JsonProperty(PropertyName = "a")] public int IDX;		//캠페인 진행도
        [JsonProperty(PropertyName = "b")] public int Key_Desc;	//설명문 Key
        /// <summary>
        /// A byte, so the target value cannot go above 255.
        /// </summary>
        [JsonProperty(PropertyName = "c")] public byte QuestValue = 0;	//목표 수치
        /// <summary>
        /// This is a raw byte, not the enum. Inside this class the name E_GoodsType means this
        /// field, not the type, so convert explicitly when comparing with enum values.
        /// </summary>
        [JsonProperty(PropertyName = "d")] public byte E_GoodsType;	//보상 재화 종류
        [JsonProperty(PropertyName = "e")] public int GoodsValue;	//보상 재화 수치
        [JsonProperty(PropertyName = "f")] public int Key_Campaign;		//캠페인 Key
    }
    #endregion
    #region AdventPlan
    [Serializable]
    public class Packet_Weapon
    {
        [JsonProperty(PropertyName = "a")] public F_WeaponType WeaponType;  //무기 속성
        [JsonProperty(PropertyName = "b")] public float DamageRate;        //데미지 비율
        [JsonProperty(PropertyName = "c")] public byte UseAmmo;            //소비되는 탄약 수
        [JsonProperty(PropertyName = "d")] public float WaitSec;           //사격 대기 시간
        [JsonProperty(PropertyName = "e")] public float DelaySec;          //탄 발사 딜레이
        [JsonProperty(PropertyName = "f")] public float ShootingRange;    //공격 사거리
    }

    [Serializable]
    public class Packet_AdventPlan
    {
        [JsonProperty(PropertyName = "a")] public byte IDX;        //데이터 Index
        [JsonProperty(PropertyName = "b")] public byte Key_Galaxy; //갤럭시 Key
        [JsonProperty(PropertyName = "c")] public int Key_SpaceObject;    //오브젝트 Key
        [JsonProperty(PropertyName = "d")] public float AdventPercent;    //어드벤트 발생 확률
        [JsonProperty(PropertyName = "e")] public float StartSec;         //시작 타이밍
        [JsonProperty(PropertyName = "f")] public float EndSec;           //종료 타이밍
    }

    // 오브젝트 기본 데이터
    [Serializable]
    public class Packet_Object
    {
        /// <summary>
        /// The base keys end in "1" so they never clash with the "a"-style keys of
        /// Packet_SpaceObject and Packet_PartsObject. Newtonsoft throws when two members of one
        /// type map to the same JSON name.
        /// </summary>
        [JsonProperty(PropertyName = "a1")] public int IDX;         //데이터 Index
        [JsonProperty(PropertyName = "b1")] public short AdventLevel;         //오브젝트 레벨
        [JsonProperty(PropertyName = "c1")] public int Key_Subject;         //상품명 (청크)
        [JsonProperty(PropertyName = "d1")] public int Key_Desc;         //상품 설명 (청크)
    }
    
    // 오브젝트 데이터
    [Serializable]
    public class Packet_SpaceObject : Packet_Object
    {
        [JsonProperty(PropertyName = "a")] public E_SpaceObjectType ObjectType;         //우주 오브젝트 종류
        [JsonProperty(PropertyName = "b")] public E_ShipClass ShipClass;         //우주 선 (함체) 종류
        [JsonProperty(PropertyName = "c")] public string Tag_Model;      //모델 Key
        [JsonProperty(PropertyName = "d")] public string Tag_BGM;      //BGM 태그
        [JsonProperty(PropertyName = "e")] public bool IsRound_1Obj;         //1차원 궤도 이동
        [JsonProperty(PropertyName = "f")] public E_MoveType MoveType;         //이동 종류
        [JsonProperty(PropertyName = "g")] public float AvailableSec;         //유지 시간
        [JsonProperty(PropertyName = "h")] public float Scale;         //크기 비율
                                                                       //- Attack
        [JsonProperty(PropertyName = "i")] public F_WeaponType DamageType;         //속성
        [JsonProperty(PropertyName = "j")] public float ValidRate;         //유효타율
        [JsonProperty(PropertyName = "k")] public float InvalidRate;         //유효타 미삭감율
                                                                       //- HP
        [JsonProperty(PropertyName = "l")] public int HP;         //HP
        [JsonProperty(PropertyName = "m")] public float HPInterval;         //HP증가 간격
                                                                       //- Move
        [JsonProperty(PropertyName = "n")] public short Speed;         //기본 속력
        [JsonProperty(PropertyName = "o")] public short SpeedLimit;         //최대 속력
        [JsonProperty(PropertyName = "p")] public short SpeedInterval;         //가속도
                                                                       //- Goods
        [JsonProperty(PropertyName = "q")] public E_GoodsType GoodsType;         //보유 재화 종류
        [JsonProperty(PropertyName = "r")] public int GoodsValue;         //보유 재화 획득 수치
        [JsonProperty(PropertyName = "s")] public float GoodsInterval;         //재화 획득 간격
                                                                       //- Score
        [JsonProperty(PropertyName = "t")] public short Score;         //분쇄 점수
        [JsonProperty(PropertyName = "u")] public float ScoreInterval;         //점수 획득 간격
        //- etc
        [JsonProperty(PropertyName = "v")] public short BSPoint;         //보스 게이지
        [JsonProperty(PropertyName = "w")] public E_AlertType AlertType;         //경고 표시 종류
    }

    // 파편 오브젝트 데이터
    [Serializable]
    public class Packet_PartsObject : Packet_Object
    {
        [JsonProperty(PropertyName = "a")] public float AvailableSec;         //유지 시간
        [JsonProperty(PropertyName = "b")] public F_WeaponType DamageType;         //속성
        [JsonProperty(PropertyName = "c")] public float ValidRate;         //유효타율
        [JsonProperty(PropertyName = "d")] public float InvalidRate;         //유효타 미삭감율
        [JsonProperty(PropertyName = "e")] public int HP;         //HP
        [JsonProperty(PropertyName = "f")] public float HPInterval;         //HP증가 간격

        [JsonProperty(PropertyName = "g")] public E_GoodsType GoodsType;         //보유 재화 종류
        [JsonProperty(PropertyName = "h")] public int GoodsValue;         //보유 재화 획득 수치
        [JsonProperty(PropertyName = "i")] public float GoodsInterval;         //재화 획득 간격

        [JsonProperty(PropertyName = "j")] public short Score;         //분쇄 점수
        [JsonProperty(PropertyName = "k")] public float ScoreInterval;         //점수 획득 간격
    }
    #endregion
    #region AdventObject
    [Serializable]
    public class Req_AdventObject : Req_UserWork
    {
        [JsonProperty(PropertyName = "a")] public int Key_Object;				//강림 오브젝트 Key.(부품, 소행성)
        /// <summary>
        /// Newtonsoft sends a byte[] as a base64 string. Null means an asteroid. An empty array is
        /// sent as an empty string, so it is not read as null.
        /// </summary>
        [JsonProperty(PropertyName = "b")] public byte[] PartsData;				//부품 획득 여부 정보 (Null : 소행성)
    }

    [Serializable]
    public class Ack_AdventObject : Packet_Header_Old
    {
        [JsonProperty(PropertyName = "a")] public int Key_Object;		// = Req_AdventObject.Key_Object
        [JsonProperty(PropertyName = "b")] public short Lv;			//현재 갤럭시 레벨
    }
    #endregion
    #region AdventNowCS
    [Serializable]
    public class Req_AdventCS_Now : Req_UserWork
    {
    }

    [Serializable]
    public class Ack_AdventCS_Now : Packet_Header_Old
    {
        [JsonProperty(PropertyName = "a")] public short Lv;			//현재 갤럭시 레벨
        [JsonProperty(PropertyName = "b")] public int Cube;			//큐브 개수
    }
    #endregion
    #region UpdateObject
    // 오브젝트 갱신
    [Serializable]
    public class Req_UpdateObject : Req_UserWork
    {
        [JsonProperty(PropertyName = "a")] public Packet_User_SpaceObject ObjInfo;	//갱신할 오브젝트 정보
    }

    [Serializable]
    public class Ack_UpdateObject : Packet_Header_Old
    {
        [JsonProperty(PropertyName = "a")] public int Key_Object;		// = Req_AdventObject.Key_Object
    }
    #endregion
    #region CatchObject
    // 오브젝트 분쇄
    [Serializable]
    public class Req_CatchObject : Req_UserWork
    {
        [JsonProperty(PropertyName = "a")] public int Key_Object;		// = Req_AdventObject.Key_Object
        /// <summary>
        /// Must carry the level returned in Ack_AdventObject for the same Key_Object.
        /// </summary>
        [JsonProperty(PropertyName = "b")] public short Lv;  			//= Ack_AdventObject.Lv
    }

    [Serializable]
    public class Ack_CatchObject : Packet_Header_Old
    {
        [JsonProperty(PropertyName = "a")] public int Key_Object;		// = Req_AdventObject.Key_Object
        [JsonProperty(PropertyName = "b")] public short Lv;  			//= Ack_AdventObject.Lv
        [JsonProperty(PropertyName = "c")] public E_GoodsType GoodsType;
        [JsonProperty(PropertyName = "d")] public int GoodsValue;     	//획득한 재화의 수치
        /// <summary>
        /// Unlike GoodsValue, this includes the special bonus. For example, a base of 100 with a 20
        /// bonus gives GoodsValue 100 and GoodsValueGet 120.
        /// </summary>
        [JsonProperty(PropertyName = "e")] public int GoodsValueGet;     	//스페셜 보너스 포함 수치
        /// <summary>
        /// Holds entries only when parts are obtained.
        /// </summary>
        [JsonProperty(PropertyName = "f")] public List<Packet_User_ShipParts> ListShipParts; 	//[획득할 경우 새로 추가할 데이터]
        [JsonProperty(PropertyName = "g")] public Packet_SatelliteGacha Satellite;	//획득한 위성 부품 정보
    }

    #endregion
    #region GameData
    /// <summary>
    /// These fields have no JsonProperty, so their full names are the wire keys, and renaming one
    /// changes the JSON.
    /// </summary>
    [Serializable]
    public class Ack_GameData : Packet_Header_Old
    {
        /// <summary>
        /// Nullable, so a slot with no time serializes as JSON null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? Slot01_Time;
        public DateTime? Slot02_Time;
        public DateTime? Slot03_Time;
    }
    #endregion
    #region GameSave
    [Serializable]
    public class Req_GameSave : Req_UserWork
    {
        public byte SlotNumber;
        /// <summary>
        /// SortedList keeps its keys ordered by the default string comparer, and Add throws on a
        /// duplicate or null key. Each byte[] value is sent as base64.
        /// </summary>
        public SortedList<string, byte[]> SaveData;
    }

    [Serializable]
    public class Ack_GameSave : Packet_Header_Old
    {
        public byte SlotNumber;
        /// <summary>
        /// Nullable, so a save with no time comes back as JSON null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? SaveTime;
        public bool IsRegSave;		//간편저장 유무

        public int Point;     //포인트
        public int Cube;      //큐브
    }
    #endregion
    #region GameLoad
    [Serializable]
    public class Req_GameLoad : Req_UserWork
    {
        /// <summary>
        /// The field has no JsonProperty, so its name is the wire key, and it must match the name
        /// the save request uses.
        /// </summary>
        public byte SlotNumber;
    }
    #endregion
}
