/*
 * Holds the shared codes used across the game data library: small enums for game objects, work and
 * items; bit-flag enums; and two classes of integer constants. Most plain enums are stored as byte
 * and start with None = 0, so a zeroed or unset field reads as None. The flag enums give each
 * member one bit and add an All mask, so values combine with | and are tested with &. TalkValue
 * and ShipTalkValue split a 0 to 100 score into four inclusive bands named like the F_TalkLevel
 * members, each with its own boundaries.
 */
using System;

namespace PM_Data {
    #region Codes
    /// <summary>
    /// The tens digit picks the value rule from the comment below, so value / 10 gives the group:
    /// for example Gas is 11, and 11 / 10 = 1 puts it in the 10-19 amount group.
    /// </summary>
    public enum E_GoodsType : byte {
        // Code ValueRule = 0 - 9 : ValueNumber
        // Code ValueRule = 10 - 19 : Amount
        // Code ValueRule = 20 - 29 : Durability
        // Code ValueRule = 30 - 39 : Special
        // Magnitude Num : 10, distinct = 3
        None = 0,

        /// <summary>
        /// Implicit numbering continues from None, so CollectBoost is 1, NowCollect 2 and Cube 3.
        /// </summary>
        CollectBoost,
        NowCollect,
        Cube,

        /// <summary>
        /// Set explicitly to 5, so 4 has no member.
        /// </summary>
        TotalPlanetBoost = 5,

        /// <summary>
        /// 11 - 1 evaluates to 10, the start of the amount group, so Gas is 11, Gas_Collect 12 and
        /// Point 13.
        /// </summary>
        Crystal = 11 - 1,
        Gas,
        Gas_Collect,
        Point,

        /// <summary>
        /// Starts the 20-29 durability group, so ADAmmo follows as 22.
        /// </summary>
        Ammo = 21,
        ADAmmo,
    }

    /// <summary>
    /// 통상적인 패킷 처리 함수에 사용됨.
    /// </summary>
    /// <param name="KeyNumber"><typeparamref name="Key"/></param>
    public delegate Data KeyWorker<Key, Data>(Key KeyNumber);
    /// <summary>
    /// 단순 조회 및 패킷 처리 함수에 사용됨.
    /// <typeparamref name="SearchType"/>에 enum을 사용하면 된다.
    /// </summary>
    /// <typeparam name="Key">검색에 사용하는 Key 객채</typeparam>
    /// <typeparam name="SearchType">검색하고자하는 값을 기재하는 값.</typeparam>
    /// <typeparam name="Data">반환할 데이터</typeparam>
    /// <param name="KeyNumber"><typeparamref name="Key"/></param>
    /// <param name="WorkType"><typeparamref name="SearchType"/></param>
    public delegate Data KeyWorker<Key, SearchType, Data>(Key KeyNumber, SearchType WorkType);

    /// <summary>
    /// ParsonalManager.Costume, .costumeAcquired의 bit flag
    /// 각각의 비트가 DB ItemList에 존재하는 의상 아이템에 매칭됨.
    /// ItemList 최대 갯수가 변경되면 변경해줘야함.
    /// </summary>
    [System.Flags]
    public enum F_CostumeType : ushort {
        /// <summary>
        /// None is 0 so an empty costume mask reads as None.
        /// </summary>
        None = 0,

        Costume01 = 1,
        Costume02 = 2,
        Costume03 = 4,
        Costume04 = 8,
        Costume05 = 16,
        Costume06 = 32,
        Costume07 = 64,
        Costume08 = 128,
        Costume09 = 256,
        Costume10 = 512,
        Costume11 = 1024,
        Costume12 = 2048,
        Costume13 = 4096,
        Costume14 = 8192,
        Costume15 = 16384,

        /// <summary>
        /// All is every bit of the ushort, so it also holds 32768, which no named costume uses; a
        /// check with HasFlag(All) passes only when all 16 bits are set.
        /// </summary>
        All = 65535
    }
    [System.Flags]
    public enum F_UpdateInfo : uint {
        None = 0,

        Ammo = 1,
        Force = 2,

        Reload = 4,

        /// <summary>
        /// All sets all 32 bits, so any combination of the named flags is a subset of it.
        /// </summary>
        All = 0xFFFFFFFF
    }
    [System.Flags]
    public enum F_WeaponType : byte {
        None = 0,

        Normal = 1,
        Cluster = 2,
        Charge = 4,
        Disruption = 8,
        Rapid = 16,

        /// <summary>
        /// All fills the whole byte, so it also covers the three bits above Rapid that have no
        /// name.
        /// </summary>
        All = 0xFF
    }
    public enum E_ShipClass : byte {
        None = 0,

        Kiraba = 1,
        Aitsu,
        Morugo,
        Zeruga,
        Leiga,
    }
    public enum E_SpaceObjectType : byte {
        None = 0,

        Scout = 1,
        Fighter,
        Corvette,
        Frigate,
        Destroyer,
        Cruiser,
        BattleShip,
        CommandShip,
        Transport,

        /// <summary>
        /// Probe is written as 10, the same value implicit numbering would give after Transport at
        /// 9.
        /// </summary>
        Probe = 10,

        Wreck = 11,
        Meteor = 12,
    }
    public enum E_MoveType : byte {
        None = 0,

        /// <summary>
        /// 가로좌표만 변경됨.
        /// </summary>
        Horizontal = 1,
        /// <summary>
        /// 세로좌표만 변경됨.
        /// </summary>
        Vertical = 2,

        /// <summary>
        /// Planet moves start at 10, apart from the single-axis moves at 1 and 2.
        /// </summary>
        Planet_Earth = 10,
        Planet_InGalaxyRand = 11,
    }

    public enum E_EventType : byte {
        None = 0,

        /// <summary>
        /// 부대의 매니저만 표시됨.
        /// </summary>
        Manager = 1,
        /// <summary>
        /// 부대의 보조만 표시됨.
        /// </summary>
        Satellite = 2,
        /// <summary>
        /// 부대의 함선 소녀만 표시됨.
        /// </summary>
        ShipGirl = 3,

        /// <summary>
        /// 1/1 멤버 필터 이벤트, 그 외 용도 미정
        /// </summary>
        Planet = 4,

        /// <summary>
        /// 전대의 항공모함 자리에 함선 소녀 |
        /// 전대에 항공모함이 있을 경우, 전대의 대다수가 좋아함.
        /// </summary>
        BattleShip = 5,
        /// <summary>
        /// 그 외
        /// </summary>
        CommandShip,

        /// <summary>
        /// CommandShip above takes 6 from BattleShip = 5, and UserCustomize is set apart at 99.
        /// </summary>
        UserCustomize = 99,
    }
    public enum E_PrefabType : byte {
        None = 0,

        /// <summary>
        /// Manager, Satellite and ShipGirl take 1, 2 and 3, the same values as the members of the
        /// same names in E_EventType.
        /// </summary>
        Manager = 1,
        Satellite,
        ShipGirl,
        Misc,
    }

    public enum E_TalkType : byte {
        None = 0,

        Greeting, //첫 인사
        Login, //로그인

        /// <summary>
        /// Touch is written as 3, the value it would take anyway after Login at 2; the members
        /// after it run from Idle at 4 to TouchHead at 11.
        /// </summary>
        Touch = 3, //그냥 일반적을 터치
        Idle, //일정 시간 idle

        ReLogin,
        AddFriend,
        StockPlus,
        StockMinus,
        TouchBust,
        TouchFace,
        TouchHead,
    }
    public enum E_TalkCondition : byte {
        None = 0,

        Basic, //일반 표정

        Shy, //부끄러움
        Happy, //행복
        Angry, //화남
        Sad, //슬픔
        /// <summary>
        /// Face999 takes 6 from the implicit numbering after Sad at 5; CloseEyes is set apart at
        /// 99.
        /// </summary>
        Face999,

        CloseEyes = 99,
    }

    [System.Flags]
    public enum F_TalkLevel : byte {
        None = 0,

        /// <summary>
        /// One bit per level, so Normal | Fine is 5; the levels share names with the bands in
        /// TalkValue and ShipTalkValue.
        /// </summary>
        Normal = 1,
        LittleGood = 2,
        Fine = 4,
        Trippy = 8,

        All = 0xFF,
    }

    public enum E_UrlType : byte {
        None = 0,

        Twitter = 1,
        Facebook,

        /// <summary>
        /// Store services are numbered from 100 and the rest from 200, leaving room after the
        /// social services at 1 and 2.
        /// </summary>
        GooglePlay = 100,
        GameCenter,

        Cafe = 200,

        Notification = 201,
    }



    public enum E_Device : byte {
        None = 0,

        Android = 1,
        IOS = 2,

        PC = 10,

        /// <summary>
        /// Each test device is its base value plus 100: Android 1 gives 101, IOS 2 gives 102 and PC
        /// 10 gives 110.
        /// </summary>
        Android_Test = 101,
        IOS_Test = 102,

        PC_Test = 110,
    }
    public enum E_Debuff : byte {
        None = 0,

        CollectRate_50Down = 1,
        AutoCollect_Off = 2,
    }
    public enum E_WorkType : byte {
        None = 0,

        Purchase = 1,
        Store = 2,
        /// <summary>
        /// Members are not declared in numeric order; AD takes 3 from Store, not from Achievement,
        /// which is declared after it.
        /// </summary>
        AD,

        Achievement = 200,

        Manager = 5,
        Costume = 6,

        SatelliteGacha = 50,
        /// <summary>
        /// Implicit numbering follows SatelliteGacha, so SatellitePromotion is 51.
        /// </summary>
        SatellitePromotion,

        Campaign = 9,
        Battle = 10,
        NowAdventCS = 11,

        SkillUp = 20,
        /// <summary>
        /// SkillUntrain takes 21 from SkillUp.
        /// </summary>
        SkillUntrain,

        Coupon = 30,

        Post = 40,
    }
    public enum E_RequireType : byte {
        None = 0,

        Level = 1,
        Desirability,
        Adventage,
    }
    public enum E_ReqType : byte {
        None = 0,

        Manager = 1,
        Skill,
        Planet,
        Satellite,
    }
    /// <summary>
    /// No underlying type is given, so the enum is int; it has no None member, so
    /// default(E_GiftType) is Gold_Multiplyx10 at 0.
    /// </summary>
    public enum E_GiftType {
        /// <summary>
        /// 골드를 10배로 증가하는 이펙트
        /// </summary>
        Gold_Multiplyx10 = 0,
        /// <summary>
        /// 1시간동안 골드를 3배로 증가하는 이펙트
        /// </summary>
        Gold_1H_Multiplyx3,
        /// <summary>
        /// 수집된 큐브를 1 추가
        /// </summary>
        Cube_Plus1,
    }

    public enum E_ItemType : byte {
        None = 0,

        /// <summary>
        /// 돈 주고 구매하는 상품
        /// </summary>
        Point = 1,

        /// <summary>
        /// 돈 주고 구매하는 상품 종류
        /// </summary>
        PremiumResource = 2,

        /// <summary>
        /// 48시간 가속 성운
        /// </summary>
        TimeWarp,
        /// <summary>
        /// 대기중인 인원 가속 성운
        /// </summary>
        WormHole,

        /// <summary>
        /// PlanetBoost is written as 5, the value implicit numbering would give after WormHole at
        /// 4; Ring through Cube then run from 6 to 10.
        /// </summary>
        PlanetBoost = 5,
        Ring, //행성의 수집량에 따른 링이 표시됨.

        //행성 수집량 +50% 5분 성운
        PlanetFarm,
        //기간 중 가스 채굴량 증가 성운
        GasMining,
        //미니게임에서 젬머 개조권
        CargoReform,

        //큐브 아이템
        Cube,

        /// <summary>
        /// From here values are explicit and spaced out: Costume is 99, Reset 100, SpaceWork 120,
        /// ResetPoint 130 and SatelliteGacha 150.
        /// </summary>
        Costume = 99,

        Reset = 100,

        SpaceWork = 120,
        ResetPoint = 130,

        SatelliteGacha = 150,

    }

    public enum E_QuestType : byte {
        /// <summary>
        /// There is no zero member, so default(E_QuestType) is 0, which matches no name here.
        /// </summary>
        SpaceObject_Target = 1,
        SpaceObject_Type = 2,

        Exploration = 50,

        GroupClear = 250,

    }

    public enum E_LogType : byte {
        /// <summary>
        /// Error is 0, so an unset log type reads as Error.
        /// </summary>
        Error = 0, //로그에 표현될 타입 에러
        Assert = 1, //로그에 표현될 타입 어설트
        Warning = 2, //로그에 표현될 타입 경고
        Log = 3, //로그에 표현될 타입 로그
        Exception = 4, //로그에 표현될 타입 익셉션
    }
    /// <summary>
    /// Test platforms follow the same plus-100 rule as E_Device; Off_Test at 250 has no base
    /// platform.
    /// </summary>
    public enum E_Platform : byte {
        None = 0,
        Android = 1,
        IOS = 2,

        Android_Test = 101,
        IOS_Test = 102,

        Off_Test = 250,
    }
    /// <summary>
    /// Names are ISO 3166 alpha-3 codes with the numeric code as the value, so the enum uses short
    /// to hold values up to 891. C# has no octal literals, so a leading zero such as 010 for ATA is
    /// plain decimal 10.
    /// </summary>
    public enum E_CountryCode : short {
        International = 0,

        GHA = 288,
        GAB = 266,
        GUY = 328,
        GMB = 270,
        GLP = 312,
        GTM = 320,
        GUM = 316,
        GRD = 308,
        GEO = 268,
        GRC = 300,
        GRL = 304,
        GIN = 324,
        GNB = 624,
        NAM = 516,
        NRU = 520,
        NGA = 566,
        ATA = 010,
        ZAF = 710,
        NLD = 528,
        ANT = 530,
        NPL = 524,
        NOR = 578,
        NFK = 574,
        NCL = 540,
        NZL = 554,
        NIU = 570,
        NER = 562,
        NIC = 558,
        KOR = 410,
        DNK = 208,
        DMA = 212,
        DOM = 214,
        DEU = 276,
        TLS = 626,
        LAO = 418,
        LBR = 430,
        LVA = 428,
        RUS = 643,
        LBN = 422,
        LSO = 426,
        REU = 638,
        ROU = 642,
        LUX = 442,
        RWA = 646,
        LBY = 434,
        LTU = 440,
        LIE = 438,
        MDG = 450,
        MTQ = 474,
        MHL = 584,
        MYT = 175,
        MAC = 446,
        MKD = 807,
        MWI = 454,
        MYS = 458,
        MLI = 466,
        MEX = 484,
        MCO = 492,
        MAR = 504,
        MUS = 480,
        MRT = 478,
        MOZ = 508,
        MSR = 500,
        MDA = 498,
        MDV = 462,
        MLT = 470,
        MNG = 496,
        USA = 840,
        UMI = 581,
        VIR = 850,
        MMR = 104,
        FSM = 583,
        VUT = 548,
        BHR = 48,
        BRB = 52,
        VAT = 336,
        BHS = 44,
        BGD = 50,
        BMU = 60,
        BEN = 204,
        VEN = 862,
        VNM = 704,
        BEL = 56,
        BLR = 112,
        BLZ = 84,
        BIH = 70,
        BWA = 72,
        BOL = 68,
        BDI = 108,
        BFA = 854,
        BVT = 74,
        BTN = 64,
        MNP = 580,
        BGR = 100,
        BRA = 76,
        BRN = 96,
        WSM = 882,
        SAU = 682,
        SGS = 239,
        SMR = 674,
        STP = 678,
        SPM = 666,
        ESH = 732,
        SEN = 686,
        SCG = 891,
        SYC = 690,
        LCA = 662,
        VCT = 670,
        KNA = 659,
        SHN = 654,
        SOM = 706,
        SLB = 090,
        SDN = 736,
        SUR = 740,
        LKA = 144,
        SJM = 744,
        SWZ = 748,
        SWE = 752,
        CHE = 756,
        ESP = 724,
        SVK = 703,
        SVN = 705,
        SYR = 760,
        SLE = 694,
        SGP = 702,
        ARE = 784,
        ABW = 533,
        ARM = 051,
        ARG = 032,
        ASM = 016,
        ISL = 352,
        HTI = 332,
        IRL = 372,
        AZE = 031,
        AFG = 004,
        AND = 020,
        ALB = 008,
        DZA = 012,
        AGO = 024,
        ATG = 028,
        AIA = 660,
        ERI = 232,
        EST = 233,
        ECU = 218,
        ETH = 231,
        SLV = 222,
        GBR = 826,
        VGB = 092,
        IOT = 086,
        YEM = 887,
        OMN = 512,
        AUS = 036,
        AUT = 040,
        HND = 340,
        ALA = 248,
        JOR = 400,
        UGA = 800,
        URY = 858,
        UZB = 860,
        UKR = 804,
        WLF = 876,
        IRQ = 368,
        IRN = 364,
        ISR = 376,
        EGY = 818,
        ITA = 380,
        IDN = 360,
        IND = 356,
        JPN = 392,
        JAM = 388,
        ZMB = 894,
        GNQ = 226,
        PRK = 408,
        CAF = 140,
        TWN = 158,
        CHN = 156,
        DJI = 262,
        GIB = 292,
        ZWE = 716,
        TCD = 148,
        CZE = 203,
        CHL = 152,
        CMR = 120,
        CPV = 132,
        KAZ = 398,
        QAT = 634,
        KHM = 116,
        CAN = 124,
        KEN = 404,
        CYM = 136,
        COM = 174,
        CRI = 188,
        CCK = 166,
        CIV = 384,
        COL = 170,
        COG = 178,
        COD = 180,
        CUB = 192,
        KWT = 414,
        COK = 184,
        HRV = 191,
        CXR = 162,
        KGZ = 417,
        KIR = 296,
        CYP = 196,
        THA = 764,
        TJK = 762,
        TZA = 834,
        TCA = 796,
        TUR = 792,
        TGO = 768,
        TKL = 772,
        TON = 776,
        TKM = 795,
        TUV = 798,
        TUN = 788,
        TTO = 780,
        PAN = 591,
        PRY = 600,
        PAK = 586,
        PNG = 598,
        PLW = 585,
        PSE = 275,
        FRO = 234,
        PER = 604,
        PRT = 620,
        FLK = 238,
        POL = 616,
        PRI = 630,
        FRA = 250,
        GUF = 254,
        ATF = 260,
        PYF = 258,
        FJI = 242,
        FIN = 246,
        PHL = 608,
        PCN = 612,
        HMD = 334,
        HUN = 348,
        HKG = 344,
    }

    /// <summary>
    /// Monday is bit 0, while System.DayOfWeek puts Sunday at 0, so a DayOfWeek value cannot be
    /// shifted into this mask without remapping.
    /// </summary>
    [System.Flags]
    public enum F_Week : byte {
        None = 0,

        Monday = 1 << 0,
        Tuesday = 1 << 1,
        Wednesday = 1 << 2,
        Thursday = 1 << 3,
        Friday = 1 << 4,
        Saturday = 1 << 5,
        Sunday = 1 << 6,

        /// <summary>
        /// The seven day bits OR to 127, leaving the top bit of the byte unset; for example Monday
        /// | Friday is 1 | 16 = 17.
        /// </summary>
        EveryDay = (1 << 0 | 1 << 1 | 1 << 2 | 1 << 3 | 1 << 4 | 1 << 5 | 1 << 6),
    }
    #endregion

    /// <summary>
    /// Bands are inclusive and contiguous over 0 to 100: a score of 50 falls in LittleGood (34 to
    /// 66), and Trippy holds only the single value 100.
    /// </summary>
    public static class TalkValue {
        public const int
            NormalMin = 0, NormalMax = 33,
            LittleGoodMin = 34, LittleGoodMax = 66,
            FineMin = 67, FineMax = 99,
            TrippyMin = 100, TrippyMax = 100;
    }

    /// <summary>
    /// Four even quarters with inclusive bounds: 25 is still Normal, 26 starts LittleGood and 76 to
    /// 100 is Trippy.
    /// </summary>
    public static class ShipTalkValue {
        public const int
            NormalMin = 0,
                NormalMax = 25,
            LittleGoodMin = 26,
                LittleGoodMax = 50,
            FineMin = 51,
                FineMax = 75,
            TrippyMin = 76,
                TrippyMax = 100;
        /// <summary>
        /// A separate constant held with the ship bands.
        /// </summary>
        public const int
            LikeAbilityMaxLevel = 16;
    }

}
