using System;
using System.Collections.Generic;
using DataKit;

namespace PM_Data
{
    /// <summary>
    /// Every table travels under a short JSON key, a to z and then aa to ad, so the wire name is
    /// the letter and not the field name. A field can be renamed without effect on the wire, but
    /// changing or reusing a letter breaks payloads written by the other side. A new table needs an
    /// unused key such as ae. No list has an initializer, so a key missing from the payload leaves
    /// that list null rather than empty.
    /// </summary>
    [Serializable]
    public class Ack_GameTable : Packet_Header_Old
    {
        /// <summary> 클라이언트 Config </summary>
        [Newtonsoft.Json.JsonProperty("a")] public Packet_Config ConfigInfo;
        /// <summary> URl Info Table </summary>
        [Newtonsoft.Json.JsonProperty("b")] public List<Packet_Url> UrlInfo;
        /// <summary> Galaxy Info Table </summary>
        [Newtonsoft.Json.JsonProperty("c")] public List<Packet_Galaxy> GalaxyInfo;
        /// <summary>Manager Info Table </summary>
        [Newtonsoft.Json.JsonProperty("d")] public List<Packet_Manager> ManagerInfo;
        /// <summary> Planet Info Table </summary>
        [Newtonsoft.Json.JsonProperty("e")] public List<Packet_Planet> PlanetInfo;
        /// <summary> Satellite Info Table </summary>
        [Newtonsoft.Json.JsonProperty("f")] public List<Packet_Satellite> SatelliteInfo;
        /// <summary> Satellite Exp Info Table </summary>
        [Newtonsoft.Json.JsonProperty("g")] public List<Packet_Satellite_Exp> SatelliteExpInfo;
        /// <summary> Satellite Grade Info Table </summary>
        [Newtonsoft.Json.JsonProperty("h")] public List<Packet_Satellite_Grade> SatelliteGradeInfo;
        /// <summary> Skill Info Table </summary>
        [Newtonsoft.Json.JsonProperty("i")] public List<Packet_Skill> SkillInfo;
        /// <summary> Skill Cost Info Table </summary>
        [Newtonsoft.Json.JsonProperty("j")] public List<Packet_SkillCost> SkillCostInfo;
        /// <summary> Skill Requisite Info Table </summary>
        [Newtonsoft.Json.JsonProperty("k")] public List<Packet_SkillRequisite> SkillRequisiteInfo;
        /// <summary> ShipParts Info Table </summary>
        [Newtonsoft.Json.JsonProperty("l")] public List<Packet_Blueprint> BlueprintInfo;
        /// <summary> ShipGirl Info Table </summary>
        [Newtonsoft.Json.JsonProperty("m")] public List<Packet_ShipGirl> ShipGirlInfo;
        /// <summary> Weapon Info Table </summary>
        [Newtonsoft.Json.JsonProperty("n")] public List<Packet_Weapon> WeaponInfo;
        /// <summary> Advent Plan Table </summary>
        [Newtonsoft.Json.JsonProperty("o")] public List<Packet_AdventPlan> AdventPlanInfo;
        /// <summary> Space Object Table </summary>
        [Newtonsoft.Json.JsonProperty("p")] public List<Packet_SpaceObject> SpaceObjectInfo;
        /// <summary> Parts Object Table </summary>
        [Newtonsoft.Json.JsonProperty("q")] public List<Packet_PartsObject> PartsObjectInfo;
        /// <summary> Achieve Info Table </summary>
        [Newtonsoft.Json.JsonProperty("r")] public List<Packet_Achieve> AchieveInfo;
        /// <summary> Leaderboard Table </summary>
        [Newtonsoft.Json.JsonProperty("s")] public List<Packet_Leaderboard> LeaderboardInfo;
        /// <summary> DailyQuest Table </summary>
        [Newtonsoft.Json.JsonProperty("t")] public List<Packet_DailyQuest> DailyQuestInfo;
        /// <summary> Campaign Table </summary>
        [Newtonsoft.Json.JsonProperty("u")] public List<Packet_Campaign> CampaignInfo;
        /// <summary> Campaign Scroll Table </summary>
        [Newtonsoft.Json.JsonProperty("v")] public List<Packet_CampaignScroll> CampaignScrollInfo;
        /// <summary> Campaign Quest Table </summary>
        [Newtonsoft.Json.JsonProperty("w")] public List<Packet_CampaignQuest> CampaignQuestInfo;
        /// <summary> 인앱결재 상품 테이블 </summary>
        [Newtonsoft.Json.JsonProperty("x")] public List<Packet_Purchase> PurchaseInfo;
        /// <summary> Store </summary>
        [Newtonsoft.Json.JsonProperty("y")] public List<Packet_Store> StoreInfo;
        /// <summary> AD Info Table </summary>
        [Newtonsoft.Json.JsonProperty("z")] public List<Packet_AD> ADInfo;
        /// <summary> Talk Table </summary>
        [Newtonsoft.Json.JsonProperty("aa")] public List<Packet_Talk> TalkInfo;
        /// <summary> 함대원 Talk Table </summary>
        [Newtonsoft.Json.JsonProperty("ab")] public List<Packet_Talk> TalkShipInfo;
        /// <summary> LanguageTable </summary>
        [Newtonsoft.Json.JsonProperty("ac")] public List<Packet_Language> LanguageInfo;
        /// <summary> TextTable </summary>
        [Newtonsoft.Json.JsonProperty("ad")] public List<Packet_Text> TextInfo;
    }

    /// <summary>
    /// Keys are scoped per class, so "a" here has no relation to "a" in Ack_GameTable. Url_Client
    /// is a string and stays null when the key is absent.
    /// </summary>
    [Serializable]
    public class Ack_Version : Packet_Header_Old
    {
        /// <summary> PatchURL </summary>
        [Newtonsoft.Json.JsonProperty("a")] public string Url_Client;
    }

    /// <summary>
    /// TalkInfo and TalkShipInfo both hold this type, so a field added here appears in both tables.
    /// With Newtonsoft's default settings the enum-typed fields are written as their numeric
    /// values, so renumbering or reordering those enums changes what existing rows mean.
    /// Key_NextTalk is a plain int and nothing here checks that it matches a row.
    /// </summary>
    [Serializable]
    public class Packet_Talk
    {
        /// <summary> TableIDX </summary>
        [Newtonsoft.Json.JsonProperty("a")] public int IDX;
        /// <summary> 대상 KeyID </summary>
        [Newtonsoft.Json.JsonProperty("b")] public int Key_Target;
        /// <summary> 호감도 증가 조건 타입 <see cref="E_TalkType"/> </summary>
        [Newtonsoft.Json.JsonProperty("c")] public E_TalkType TalkType;
        /// <summary> 터치 타입 <see cref="E_TalkCondition"/> </summary>
        [Newtonsoft.Json.JsonProperty("d")] public E_TalkCondition TalkCondition;
        /// <summary> 선택된 호감도 레벨. <see cref="F_TalkLevel"/> </summary>
        [Newtonsoft.Json.JsonProperty("e")] public F_TalkLevel TalkLevel;
        /// <summary> 코스튬 타입. <see cref="F_CostumeType"/> </summary>
        [Newtonsoft.Json.JsonProperty("f")] public F_CostumeType CostumeType;
        /// <summary> 연출 타입 <see cref="E_ActionType"/> </summary>
        [Newtonsoft.Json.JsonProperty("g")] public E_ActionType ActionType;
        /// <summary> 대화 TextKey </summary>
        [Newtonsoft.Json.JsonProperty("h")] public int Key_TextTalkDesc;
        /// <summary> 다음 대화 KeyTalk </summary>
        [Newtonsoft.Json.JsonProperty("i")] public int Key_NextTalk;
    }

    /// <summary>
    /// Every row carries a CountryCode, so the same IDX can occur once per language. Picking a
    /// single LabelText then takes both IDX and CountryCode.
    /// </summary>
    [Serializable]
    public class Packet_Text
    {
        /// <summary> TextKey </summary>
        [Newtonsoft.Json.JsonProperty("a")] public int IDX;
        /// <summary> 국가 코드 <see cref="E_CountryCode"/> </summary>
        [Newtonsoft.Json.JsonProperty("b")] public E_CountryCode CountryCode;
        /// <summary> 문자 </summary>
        [Newtonsoft.Json.JsonProperty("c")] public string LabelText;
    }

    /// <summary>
    /// Key_TextLang is an int key and Tag_ResLang a separate string. Both are selected by the same
    /// E_CountryCode enum used in Packet_Text.
    /// </summary>
    [Serializable]
    public class Packet_Language
    {
        /// <summary> 국가 코드 <see cref="E_CountryCode"/> </summary>
        [Newtonsoft.Json.JsonProperty("a")] public E_CountryCode CountryCode;
        /// <summary> LanguageKey </summary>
        [Newtonsoft.Json.JsonProperty("b")] public int Key_TextLang;
        /// <summary> 리소스 태그 </summary>
        [Newtonsoft.Json.JsonProperty("c")] public string Tag_ResLang;
    }
}
