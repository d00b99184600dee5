namespace PM_Data
{
    /// <summary>
    /// Byte-backed with values out of declaration order. Code should match on values, not on
    /// position in the list.
    /// </summary>
    public enum E_CampaignType : byte
    {
        None = 0,

        PlanetEarth_Unlock      = 1,        // 행성 언락 상태일 때 활성화.
        PlanetEarth_Click       = 2,        // 행성 클릭 1회.
        PlanetEarth_LvUp50      = 3,        // 레벨 1 달성.

        LowerPlanetUIBtn_Click  = 4,        // 플래닛 하위 메뉴 버튼 클릭 시 활성화. (행성 상태 상관없이 무조건 활성 / 3로직 한정)
        AchiveCompBtn_Click     = 5,        // 업적 누르면 활성화.(3로직한정)      
        LowerGirlUIBtn_Click    = 6,        // 소녀 하위메뉴버튼누르면 활성화.(3로직한정)
        ManagerEarth_Employ     = 7,        // 매니저 고용 시 활성화.
        EyeBtn_Click            = 8,        // 매니저 초상화 우하단 지구본 버튼 누르면 활성화.
        SD_Character_Click      = 9,        // SD캐릭터 버튼 클릭으로 스킬창 열었을 때 활성화.

        Scouter_Destroy         = 41,       // 탐사체 격파 시 활성화.
        Wrecked_Repair          = 42,       // 잔해체 수집 시 활성화.

        /// <summary>
        /// Declared after 41 and 42, but Enum.GetValues sorts by value, so it yields 25 and 40
        /// before 41 and 42.
        /// </summary>
        ExplorerBtn_Click        = 25,
        BulletUIBtn_Click        = 40,

        ThirdGalaxy_Unlock      = 50,       // 메테오 스토어 텝이 활성화된 상태일 때 활성화.

        UpperSkillCannonTab_Click       = 60, // 상위 메뉴 스킬에 대포 탭(포탑)
        UpperSkillProductionTab_Click   = 61, // 상위 메뉴 스킬에 생산 탭(지상업무)
        UpperStoreSatelliteTab_Click    = 71, // 상위 메뉴 스토어에 위성 탭(위성 뽑기)
        Satellite_Summon                = 72, // 상위 메뉴 스킬에 위성 탭 / 상위 메뉴 스토어에 위성 탭 (위성 뽑기)
        LowerGirlBtn_Click73            = 73, // 소녀.
        UpperGirlSatelliteTab_Click     = 74, // 상위 메뉴 소녀에 위성 탭 (위성 뽑기)

        BattleShip_Destroy      = 90,       // 전투기 격파.

        QuasarGalaxy_Unlock     = 100,      // 퀘이사 은하 잠금 해제.

        CommandShip_Destroy     = 110,      // 요격 우주선 격파.

        FirstResetTab_Opened = 120, // 첫 리셋 탭(리셋카운트 0인경우) 오픈 (미사일 돌입 독립 진행)
        FirstOptionBtn_Clicked = 130, // 첫 옵션 버튼 클릭 (3/4로직)
    }

}
