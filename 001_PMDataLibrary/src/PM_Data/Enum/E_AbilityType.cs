namespace PM_Data
{
    /// <summary>
    /// Byte-backed, so every value must stay within 0–255. Values are grouped with gaps: 6–19 are
    /// unused and the weapon entries start at 100.
    /// </summary>
    public enum E_AbilityType : byte
    {
        None = 0,

        Glo_CryCol_PerUp        = 1, // 글로벌능력. 결정 획득량 상승. PerInt_Up
        Pla_CryCol_PerUp        = 2, // 행성에만. 결정 획득량 상승. PerInt_Up
        Glo_CryCol_TimeDown     = 3, // 글로벌능력. 결정 획득 시간 감소.
        Pla_CryCol_TimeDown     = 4, // 행성에만. 결정 획득 시간 감소.

        Glo_GasMilCol_PerUp     = 5, // 글로벌능력. 주행거리 상승. PerInt_Up


        Glo_CriRand_PerUp       = 20, // 글로벌능력. 치명타 확률 상승. PerInt_Up
        Glo_CriDmg_PerUp        = 21, // 글로벌능력. 치명타 공격력. PerInt_Up

        Can_Dmg_PerUp           = 22, // 포탑능력. 포탑 공격력 상승. PerInt_Up
        Can_Dmg_IntUp           = 23, // 포탑능력. 포탑 공격력 상승. Int_Up
        Can_Ammo_PerUp          = 24, // 포탑능력. 포탑 탄수 상승. PerInt_Up
        Can_Ammo_IntUp          = 25, // 포탑능력. 포탑 탄수 상승. Int_Up
        Can_Rld_TimeDown        = 26, // 포탑능력. 포탑 장전 시간 감소.

        Glo_CryBuf_PerUp        = 40, // 글로벌능력. 결정 획득량 상승. PerInt_UpBuf
        Pla_TimeBuf_PerUp       = 41, // 글로벌능력. 노력 획득량 상승. PerInt_UpBuf
        Glo_TimeBuf_PerUp       = 42, // 글로벌능력. 노력 획득량 상승. PerInt_UpBuf

        Glo_LvCost_PerDown      = 43, // 행성에만. 레벨업에 필요한 비용 감소.
        Pla_LvCost_PerDown      = 44, // 행성에만. 레벨업에 필요한 비용 감소.

        Mgr_LvCost_PerDown      = 60, // 매니져 전용! 레벨업에 필요한 비용 감소.

        /// <summary>
        /// Each weapon trait takes a block of ten. The base trait sits on the round number (110,
        /// 120, 130, 140, 150) and its upgrades follow it.
        /// </summary>
        Weapon_Basic_Dmg        = 100, // 무기기본, 대미지 증가
        Weapon_Basic_Ammo       = 101, // 무기기본, 탄환 수 증가

        Weapon_Normal           = 110, // 무기특성: 일반 발사

        Weapon_Cluster          = 120, // 무기특성: 산탄 발사
        Weapon_Cluster_RangeUp  = 121, // 무기특성: 산탄 발사(유탄수 증가)
        Weapon_Cluster_UseAmmoDown = 122, // 무기특성: 산탄 발사(장전-소모 탄수 감소)

        Weapon_Charge           = 130, // 무기특성: 과전류-충전 발사
        Weapon_Charge_AddTick   = 131, // 무기특성: 과전류-틱 증가
        Weapon_Charge_AddOverchargeDam = 132, // 무기특성: 과전류-과전류시 발사 대미지 상승

        Weapon_Disruption       = 140, // 무기특성: 흩날림 발사
        Weapon_Disruption_AddDam = 141, // 무기특성: 흩날림 - 총 탄의 대미지를 포탑 지속 공격력의 일정 수치로 계산
        Weapon_Disruption_AtkDelayDown = 142, // 무기특성: 흩날림 - 공격 방법 변경 - 각 탄별로 공격 딜레이가 발생함

        Weapon_Rapid            = 150, // 무기특성: 연사
        Weapon_Rapid_NoUseAmmo  = 151, // 무기특성: 연사-연사중이면 탄수 소모 X
    }

}
