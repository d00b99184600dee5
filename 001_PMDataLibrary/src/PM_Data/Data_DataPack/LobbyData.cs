using Newtonsoft.Json;
using System;
using DataKit;
using Mono.Math;
namespace PM_Data
{
    // 설계도 데이터
    public class Data_Blueprint {
        public E_ShipClass ShipClass;          //함체 Key
        public DataKit.MaskInt Key_Parts01;       //설계도1-A Key
        public DataKit.MaskInt PartsCount01;      //설계도1-A (개수)
        public DataKit.MaskInt Key_Parts02;       //설계도2-B Key
        public DataKit.MaskInt PartsCount02;      //설계도2-B (개수)
        public DataKit.MaskInt Key_Parts03;       //설계도3-C Key
        public DataKit.MaskInt PartsCount03;      //설계도3-C (개수)
        public DataKit.MaskInt Key_Parts04;       //설계도4-D Key
        public DataKit.MaskInt PartsCount04;      //설계도4-D (개수)
        public DataKit.MaskInt Key_Parts05;       //설계도5-E Key
        public DataKit.MaskInt PartsCount05;      //설계도5-E (개수)

        /// <summary>
        /// Holds five fixed key/count pairs. A null packet leaves the object unchanged.
        /// </summary>
        public void Set_Packet(Packet_Blueprint packet)
        {
            if (packet == null) return;
            this.ShipClass      = packet.ShipClass;
            this.Key_Parts01    = packet.Key_Parts01;
            this.PartsCount01   = packet.PartsCount01;
            this.Key_Parts02    = packet.Key_Parts02;
            this.PartsCount02   = packet.PartsCount02;
            this.Key_Parts03    = packet.Key_Parts03;
            this.PartsCount03	= packet.PartsCount03;
            this.Key_Parts04	= packet.Key_Parts04;
            this.PartsCount04	= packet.PartsCount04;
            this.Key_Parts05	= packet.Key_Parts05;
            this.PartsCount05	= packet.PartsCount05;
        }
    }
    
    // 무기 데이터
    public class Data_Weapon {
        public F_WeaponType WeaponType;         //무기 속성
        public DataKit.MaskFloat DamageRate;       //데미지 비율
        public DataKit.MaskShort UseAmmo;           //소비되는 탄약 수
        public DataKit.MaskFloat WaitSec;          //사격 대기 시간
        public DataKit.MaskFloat DelaySec;         //탄 발사 딜레이
        public DataKit.MaskFloat ShootingRange;    //공격 사거리

        public void Set_Packet(Packet_Weapon packet)
        {
            if (packet == null) return;
            this.WeaponType = packet.WeaponType;
            this.DamageRate = packet.DamageRate;
            // UseAmmo is narrowed to short, so the packet value must fit the short range.
            this.UseAmmo = (short)packet.UseAmmo;
            this.WaitSec = packet.WaitSec;
            this.DelaySec = packet.DelaySec;
            this.ShootingRange = packet.ShootingRange;
        }

        /// <summary>
        /// Copies all six fields from Target. A null Target is ignored.
        /// </summary>
        public void Set_Copy(Data_Weapon Target)
        {
            if (Target == null) return;
            this.WeaponType = Target.WeaponType;
            this.DamageRate = Target.DamageRate;
            this.UseAmmo    = Target.UseAmmo;
            this.WaitSec    = Target.WaitSec;
            this.DelaySec   = Target.DelaySec;
            this.ShootingRange = Target.ShootingRange;
        }
    }

    // 어드벤트 계획 데이터
    public class Data_AdventPlan {
        public DataKit.MaskShort IDX;                //데이터 Index
        public DataKit.MaskShort Key_Galaxy;         //갤럭시 Key
        public DataKit.MaskInt Key_SpaceObject;   //오브젝트 Key
        public DataKit.MaskFloat AdventPercent;    //어드벤트 발생 확률
        public DataKit.MaskFloat StartSec;         //시작 타이밍
        public DataKit.MaskFloat EndSec;           //종료 타이밍

        public void Set_Packet(Packet_AdventPlan packet)
        {
            if (packet == null) return;
            // IDX and Key_Galaxy are narrowed to short, so table values must fit that range.
            this.IDX        = (short)packet.IDX;
            this.Key_Galaxy = (short)packet.Key_Galaxy;
            this.Key_SpaceObject  = packet.Key_SpaceObject;
            this.AdventPercent = packet.AdventPercent;
            this.StartSec = packet.StartSec;
            this.EndSec = packet.EndSec;
        }
    }

    // 오브젝트 기본 데이터
    public class Data_Object {
        /// <summary>
        /// These are shared fields only, with no loader of their own; each subclass's Set_Packet
        /// fills these inherited fields.
        /// </summary>
        public DataKit.MaskInt IDX;          //데이터 Index
        public DataKit.MaskShort AdventLevel; //어드벤트 레벨
        public DataKit.MaskInt Key_Subject; //상품명 (청크)
        public DataKit.MaskInt Key_Desc;    //상품 설명 (청크)
        public F_WeaponType DamageType;    //속성
        public DataKit.MaskFloat ValidRate;        //유효타 확률
        public DataKit.MaskFloat InvalidRate;      //유효타 미삭감 확률
        public DataKit.MaskInt HP;        //HP
        public DataKit.MaskFloat HPInterval;   //HP증가 간격
        public E_GoodsType GoodsType;       //보유 재화 종류
        public DataKit.MaskInt GoodsValue;     //보유 재화 획득 수치
        public DataKit.MaskFloat GoodsInterval;         //재화 획득 간격
    }
    
    // 오브젝트 데이터
    public class Data_SpaceObject : Data_Object {

        public E_SpaceObjectType ObjectType;    //우주 오브젝트 종류
        public E_ShipClass ShipClass;       //우주 선 (함체) 종류
        public string Tag_Model;    //모델 Key
        public string Tag_BGM;      //BGM 태그
        public DataKit.MaskBool IsRound_1Obj;    //1차원 궤도 이동
        public E_MoveType MoveType;         //이동 종류
        public DataKit.MaskFloat AvailableSec;     //유지 시간
        public DataKit.MaskFloat Scale;            //크기 비율

        public DataKit.MaskShort Speed;        //기본 속력
        public DataKit.MaskShort SpeedLimit;   //최대 속력
        public DataKit.MaskShort SpeedInterval;//가속도
        
        public DataKit.MaskShort Score;         //분쇄 점수
        public DataKit.MaskFloat ScoreInterval;        //점수 획득 간격
        
        public DataKit.MaskShort BSPoint;        //보스 게이지

        public E_AlertType AlertType;       //경고 표시 종류

        /// <summary>
        /// Copies every inherited Data_Object field as well. A new field on Data_Object must be
        /// added here and in Data_PartsObject.Set_Packet.
        /// </summary>
        public void Set_Packet(Packet_SpaceObject packet)
        {
            if (packet == null) return;
            this.IDX    = packet.IDX;
            this.AdventLevel    = packet.AdventLevel;
            this.Key_Subject   = packet.Key_Subject;
            this.Key_Desc    = packet.Key_Desc;
            this.ObjectType    = packet.ObjectType;
            this.ShipClass    = packet.ShipClass;
            this.Tag_Model    = packet.Tag_Model;
            this.Tag_BGM    = packet.Tag_BGM;
            this.IsRound_1Obj	= packet.IsRound_1Obj;
            this.MoveType	= packet.MoveType;
            this.AvailableSec	= packet.AvailableSec;
            this.Scale	= packet.Scale;
            this.DamageType	= packet.DamageType;	
            this.ValidRate	= packet.ValidRate;	
            this.InvalidRate	= packet.InvalidRate;	
            this.HP	= packet.HP;	
            this.HPInterval	= packet.HPInterval;	
            this.Speed	= packet.Speed;	
            this.SpeedLimit	= packet.SpeedLimit;	
            this.SpeedInterval	= packet.SpeedInterval;	
            this.GoodsType	= packet.GoodsType;	
            this.GoodsValue	= packet.GoodsValue;	
            this.GoodsInterval	= packet.GoodsInterval;	
            this.Score	= packet.Score;	
            this.ScoreInterval	= packet.ScoreInterval;	
            this.BSPoint	= packet.BSPoint;	
            this.AlertType	= packet.AlertType;	
        }
    }

    // 파편 오브젝트 데이터
    public class Data_PartsObject : Data_Object {
        /// <summary>
        /// AvailableSec, Score and ScoreInterval are declared again here rather than inherited, so
        /// Data_SpaceObject and this class each carry their own copy.
        /// </summary>
        public DataKit.MaskFloat AvailableSec;     //유지 시간

        public DataKit.MaskShort Score;         //분쇄 점수
        public DataKit.MaskFloat ScoreInterval;        //점수 획득 간격

        public void Set_Packet(Packet_PartsObject packet)
        {
            if (packet == null) return;
            this.IDX = packet.IDX;
            this.AdventLevel = packet.AdventLevel;
            this.Key_Subject = packet.Key_Subject;
            this.Key_Desc = packet.Key_Desc;
            this.AvailableSec = packet.AvailableSec;
            this.DamageType = packet.DamageType;
            this.ValidRate = packet.ValidRate;
            this.InvalidRate = packet.InvalidRate;
            this.HP = packet.HP;
            this.HPInterval = packet.HPInterval;
            this.GoodsType = packet.GoodsType;
            this.GoodsValue = packet.GoodsValue;
            this.GoodsInterval = packet.GoodsInterval;
            this.Score = packet.Score;
            this.ScoreInterval = packet.ScoreInterval;
        }
    }

    // 스토어 데이터
    public class Data_Store {
        public
        DataKit.MaskInt IDX;        //데이터 Index
        public
        DataKit.MaskShort Key_Category;     //분류
        public
        DataKit.MaskInt Key_SaleSubject;    //상품명 (청크)
        public
        DataKit.MaskInt Key_SaleDesc;       //상품 설명 (청크)
        public
        DataKit.MaskInt Key_UseSubject;     //사용 상품명 (청크)
        public
        DataKit.MaskInt Key_UseDesc;        //사용 상품 설명 (청크)
        public
        DataKit.MaskInt Key_Purchase;       //결제처 Key
        public string Tag_ResStore; //상점 이미지 태그
        public string Tag_ResDC;    //할인 이미지 태그
        public DataKit.MaskBool IsConsumable; //소진 상품
        public DataKit.MaskBool IsDC;         //할인 상품
        public DataKit.MaskInt DCPercent;  //할인율 (백분율)
        public E_CostType CostType;
        public DataKit.MaskInt CostBase_Int;   //구입 비용
        public Mono.Math.BigInteger CostBase_XInt = 0;   //구입 비용 (문자열)
        public DataKit.MaskBool IsPowCount;   //구입 횟수에 따른 승수 증가
        public DataKit.MaskShort CostLimitCount;            //구입 한도 (구입 횟수에 따른 승수 증가 최대치)
        public DataKit.MaskFloat CostInterval;     //구입 비용 증가 간격
        public E_ItemType ItemType;   //선박 부품 타입 (비선박이면 None)
        public DataKit.MaskInt ItemCount;     //아이템 개수 또는 파편 개수
        public DataKit.MaskInt Key_Target;       //연결 파편 Key (Key_Parts)
        public string TagPurchase;    //결제처 태그

        /// <summary>
        /// True only for Gold, Cube and Point. Every other CostType, including any added later,
        /// reports false.
        /// </summary>
        public bool IsIntCost {
            get {
                switch (this.CostType)
                {
                    case E_CostType.Gold:
                    case E_CostType.Cube:
                    case E_CostType.Point:
                        return true;
                }
                return false;
            }
        }

        public void Set_Packet_Store(Packet_Store packet, KeyWorker<int, string> Set_TagPurchase)
        {
            if (packet == null) return;
            this.IDX = packet.IDX;
            this.Key_Category = (short)packet.Key_Category;
            this.Key_SaleSubject = packet.Key_SaleSubject;
            this.Key_SaleDesc = packet.Key_SaleDesc;
            this.Key_UseSubject = packet.Key_UseSubject;
            this.Key_UseDesc = packet.Key_UseDesc;
            this.Key_Purchase = packet.Key_Purchase;
            this.Tag_ResStore = packet.Tag_ResStore;
            this.IsConsumable = packet.IsConsumable;
            this.IsDC = packet.IsDC;
            this.DCPercent = packet.DCPercent;
            this.CostType = packet.CostType;
            this.CostBase_Int = packet.CostBase_Int;
            // The parsed price goes straight into the field, and TryParse assigns it even when
            // parsing fails.
            Mono.Math.BigInteger.TryParse(packet.CostBase_XInt, out this.CostBase_XInt);
            this.IsPowCount = packet.IsPowCount;
            this.CostLimitCount = packet.CostLimitCount;
            this.CostInterval = packet.CostInterval;
            this.ItemType = packet.ItemType;
            this.Key_Target = packet.Key_Target;
            this.ItemCount = packet.ItemCount;

            // TagPurchase is resolved only for a positive Key_Purchase, after that key is set.
            // Otherwise the earlier tag remains, or null on a fresh object.
            if(0 < this.Key_Purchase) this.TagPurchase = Set_TagPurchase((int)this.Key_Purchase);
        }
    }

    // 클라이언트 정보
    public class ClientInfo {
        /// <summary>
        /// ClientInfo has no loader, so its fields are set directly.
        /// </summary>
        public E_Platform Platform;
        public string ClientVersion;
        public long TableVersion;
        public string Url;
    }
    
    // 컨피그 데이터
    public class Data_Config {
        /// <summary>
        /// Setters are private, so only Set_Packet_Config changes these values.
        /// </summary>
        public DataKit.MaskLong GameVersion { get; private set; }                        //게임 버전
        public DataKit.MaskFloat BtnDelaySec { get; private set; }               //버튼 입력 딜레이 시간
        public DataKit.MaskFloat BtnIntervalSec { get; private set; }            //버튼 입력 간격
        public DataKit.MaskFloat CargoSpeed { get; private set; }     //카고 스폰 시간~도착 시간
        public DataKit.MaskFloat  TranslucentSec { get; private set; }       //반투명 화면 유지 시간
        public DataKit.MaskFloat BlackOutSec { get; private set; }       //블랙아웃 유지 시간
        public Mono.Math.BigInteger GasMileage { get; private set; }
        public TimeSpan ADInterval { get; private set; }			//광고 충전 주기
        public DataKit.MaskInt ADMaxCount { get; private set; }			//광고 충전 최대 수
        public DataKit.MaskInt ADClearCube { get; private set; }			//광고 해금 비용
        public DataKit.MaskShort BaseAmmo { get; private set; }					//기본 탄약 수
        public DataKit.MaskShort BaseForce { get; private set; }				//기본 충격량
        public DataKit.MaskFloat BaseReloadSec { get; private set; }			//기본 장전 시간
        public DataKit.MaskFloat TRChargeSec { get; private set; }				//충전율 증가 로테 주기
        public DataKit.MaskFloat CSAdventSec { get; private set; }					//위성 어드벤트 주기
        public DataKit.MaskInt CSAdventNowCube { get; private set; }           //위성 어드벤트 수급량
        public DataKit.MaskInt CSGachaCount { get; private set; }					//위성 가챠 기본 개수
        public DataKit.MaskFloat DamageRate { get; private set; }			//기어 데미지 비율
        public void Set_Packet_Config(Packet_Config packet) {
            if (packet == null) return;
            this.GameVersion = packet.GameVersion;
            this.BtnDelaySec = packet.BtnDelaySec;
            this.BtnIntervalSec = packet.BtnIntervalSec;
            this.CargoSpeed = packet.CargoSpeed;
            this.TranslucentSec = packet.TranslucentSec;
            this.BlackOutSec = packet.BlackOutSec;
            // A property cannot be passed as an out argument, so GasMileage is parsed into a local
            // first.
            Mono.Math.BigInteger gasMileage = 0;
            Mono.Math.BigInteger.TryParse(packet.GasMileage, out gasMileage);
            this.GasMileage = gasMileage;
            // ADIntervalSec is read as seconds, so 90 gives 1 minute 30 seconds.
            this.ADInterval = new TimeSpan(0,0, packet.ADIntervalSec);
            this.ADMaxCount = packet.ADMaxCount;	
            this.ADClearCube = packet.ADClearCube;	
            this.BaseAmmo =	packet.BaseAmmo;
            this.BaseForce = packet.BaseForce;	
            this.BaseReloadSec =	packet.BaseReloadSec;
            this.TRChargeSec =	packet.TRChargeSec;
            this.CSAdventSec =	packet.CSAdventSec;
            this.CSAdventNowCube = packet.CSAdventNowCube;
            this.CSGachaCount =	packet.CSGachaCount;
            this.DamageRate	= packet.DamageRate;
        }
    }

    // 다운로드 URL
    public class Data_Url
    {
        public E_UrlType UrlType;        //URL 종류
        /// <summary>
        /// E_CountryCode_All marks a URL used for every language.
        /// </summary>
        public E_CountryCode CountryCode;       //언어 종류 ( E_CountryCode_All : 모든 언어에서 사용 )
        public string Tag_Res;          //스프라이트 태그
        public string Url;              //URL

        public void Set_Packet_Url(Packet_Url packet)
        {
            if (packet == null) return;
            this.UrlType = packet.UrlType;
            this.CountryCode = packet.CountryCode;
            this.Tag_Res = packet.Tag_Res;
            this.Url = packet.Url;
        }
    }

    // 대화
    public class Data_Talk
    {
        public DataKit.MaskInt IDX;
        public DataKit.MaskInt Key_Target;			//리소스 Key.
        public E_TalkType TalkType;         //대화 연출 타입
        public E_TalkCondition TalkCondition;     //진입시 체크 항목
        public F_TalkLevel TalkLevel;          //체크 항목 레벨
        public F_CostumeType CostumeType;       //코스튬 종류
        public E_ActionType ActionType;       //대화 종료시 연동할 액션 타입
        public DataKit.MaskInt Key_TextTalkDesc;		//대화 내용 (CSV)
        /// <summary>
        /// Key_NextTalk links this talk to the one that follows.
        /// </summary>
        public DataKit.MaskInt Key_NextTalk;			//연결 다음 대화 Key

        public void Set_Packet(Packet_Talk packet)
        {
            if (packet == null) return;
            this.IDX = packet.IDX;
            this.Key_Target = packet.Key_Target;
            this.TalkType = packet.TalkType;
            this.TalkCondition = packet.TalkCondition;
            this.TalkLevel = packet.TalkLevel;
            this.CostumeType = packet.CostumeType;
            this.ActionType = packet.ActionType;
            this.Key_TextTalkDesc = packet.Key_TextTalkDesc;
            this.Key_NextTalk = packet.Key_NextTalk;
        }
    }

    // 언어
    public class Data_Language
    {
        public E_CountryCode CountryCode;      //국가 코드
        public DataKit.MaskInt Key_TextLang;    //언어 이름 (CSV Key)
        public string Tag_ResLang;     //스프라이트 태그

        public void Set_Packet(Packet_Language packet)
        {
            if (packet == null) return;
            this.CountryCode = packet.CountryCode;
            this.Key_TextLang = packet.Key_TextLang;
            this.Tag_ResLang = packet.Tag_ResLang;
        }
    }

    // 텍스트
    public class Data_Text
    {
        public DataKit.MaskInt IDX;
        public E_CountryCode CountryCode;  //국가 코드
        public string LabelText;    //텍스트

        public void Set_Packet(Packet_Text packet)
        {
            if (packet == null) return;
            this.IDX = packet.IDX;
            this.CountryCode = packet.CountryCode;
            this.LabelText = packet.LabelText;
        }
    }
}
