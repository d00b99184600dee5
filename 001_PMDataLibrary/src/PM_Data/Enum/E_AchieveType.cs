namespace PM_Data
{
    /// <summary>
    /// Byte-backed. None is 0, which is also what an unset field of this type holds.
    /// </summary>
    public enum E_AchieveType : byte
    {
        None                = 0, // 없음

        MasterOfPlanet      = 1, // 달에 모든 스킬 언락
        MasterOfManager     = 2, // 행성에 모든 스킬 언락
        PlanetLv999         = 3, // 달 레벨 업그레이드 9
        ManagerLv15         = 4, // 매니저 에너지 14
        SpaceReset          = 5, // 스페이스 리셋 1
        HeadTouch           = 6, // 머리 터치 횟수 50
        FaceTouch           = 7, // 얼굴 터치 횟수 50
        BreastTouch         = 8, // 가슴 터치 횟수 50
        BodyTouch           = 9, // 바디 터치 횟수 50
        ManagerHeartFull    = 20, // 매니저 하트 Lv10(9)는 2번 땃다
    }

}
