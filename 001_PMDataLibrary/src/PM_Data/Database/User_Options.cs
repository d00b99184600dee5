using PM_Data;

namespace PM_Data{
    /// <summary>
    /// A fresh instance has both volumes at 1.0, and screen saving and vibration off.
    /// </summary>
    [System.Serializable]
    public class User_Options
    {
        public bool IsBGM_Mute;
        public bool IsSE_Mute;

        public float BGM_Volume = 1.0f;
        public float SE_Volume = 1.0f;

        public bool IsScreenSaving = false; // 화면 켜짐 방지 사용여부.
        public bool IsVibrate = false; // 진동 사용여부.

        public int SelectManagerKey = 0; // 플레이어가 선택한 매니져 Key

        public bool IsManagerSD;

        public E_CountryCode CountryCode; // 국가 코드.
    }

}
