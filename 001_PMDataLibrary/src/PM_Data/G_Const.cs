namespace PM_Data
{
    public static class G_ConstValue
    {
        public const int FPS_Max = 60;
        public const int FPS_Min = 40;
        public const float MinTimeSec = 1.0f; //최소 시간
        public const float MinTimeMultiple = 200f; //시간 비율
        public const float MinGuageAniSec = 1f; //최소가이지 변경시간
        public const int Precision = 1000;  //정밀도 값
        /// <summary>
        /// On this scale 10000 is 100%, so 20% is stored as 2000.
        /// </summary>
        public const int PrecisionDotTwo = 10000;  //정밀도 값2    0.1% 20% => 2000
        public const int MaxCube = 99999; //큐브 맥스 값
        public const int MaxScore = int.MaxValue; //Int 맥스값
        public const short MaxBSPoint = 1000; //전투함 수용 포인트
        public const float WormHoleScale = 0.3f;	//웜홀 크기
        public const int BattleShipAdventGalaxy = 3; //전투함 해금 갤럭시 번호
        public const int MaxSkillRequisiteCount = 3; //스킬 조건 필요 갯수
        public const float ChargeAttackBonusCoefficient = 0.05f;//차지 상승 계수
        public const short ChargeMaxTick = 15; //차지 최대 횟수
        public const float DisruptionAtkDelayTime = 0.3f;//붕괴공격딜레이
        public const float DisruptionAliveTime = 4f;//붕괴유지시간
        public const float MinWeaponDelayValue = 0.05f;//최소 딜레이값
        public const int MainSceinario_StartIDX = 1000; //본 시나리오 시작 인덱스
        public const int PersonalScenario_StartIDX = 4000; //퍼스널 시나리오 시작 인덱스
        public const int Manager_Skill_Lv15 = 15; //시설 스킬최대치
        public const int ShipGirl_Desirability_MaxLv = 16; //호감도 최대
        /// <summary>
        /// Matches the 100-nanosecond DateTime/TimeSpan tick: 10,000,000 ticks make one second.
        /// </summary>
        public const int OneSecTick = 10000000; //틱당 시간

        /// <summary>
        /// The sum is taken in long so it cannot wrap. The result is clamped to 0..MaxValue:
        /// (99990, 20, 99999) gives 99999, and (5, -8, 99999) gives 0.
        /// </summary>
        public static int SumValue(int NowValue, int AddValue, int MaxValue)
        {
            long iValue = (long)NowValue + AddValue;
            if (MaxValue < iValue)
                NowValue = MaxValue;
            else if (iValue < 0)
                NowValue = 0;
            else
                NowValue = (int)iValue;
            return NowValue;
        }
        public static short SumValue(short NowValue, short AddValue, short MaxValue)
        {
            // The short operands are promoted to int, so the sum cannot overflow before the clamp.
            int iValue = NowValue + AddValue;
            if (MaxValue < iValue)
                NowValue = MaxValue;
            else if (iValue < 0)
                NowValue = 0;
            else
                NowValue = (short)iValue;
            return NowValue;
        }
    }
}
