#if UNITY_EDITOR
    #define USE_DEBUG
#endif
using System;
using UnityEngine;
using Debug = UnityEngine.Debug;
using Object = UnityEngine.Object;


// 主な用途
// Debugクラスを書き換えています。

// カテゴリ分けをして一気にオンオフできます。
public static class G_Debug
{



    [Flags]
    public enum F_DebugType : ulong
    {
        None = 0,           // 0000000
        Default = 1 << 0,   // 0000001

        // 以下カテゴリ分けを追加します。カテゴリ分けは、フラグ二乗で行います。
        // 以下、全ての式で使うことになります。
        //  ( 1 << 0 ) == 2 の0乗
        //  ( 1 << 1 ) == 2 の1乗
        //  ( 1 << 2 ) == 2 の2乗
        //  ( 1 << 3 ) == 2 の3乗

        All = ~0UL,         // 1111111
    }

    // デバッグを有効にするカテゴリ分け
    // 0 ~ 63 の64種です。
    public static ulong F_Category = ~0UL;
    public static bool[] CategoryPrefix { get { return _CategoryPrefix; } }
    private static bool[] _CategoryPrefix = new bool[64];
    public static string[,] CategoryColor { get { return _CategoryColor; } }
    private static string[,] _CategoryColor = new string[4, 64];
    public static string Marker = "▷ ";
    public static string Marker_Exception = "▶ ";

    // デバッグビルドかどうか
    public static bool isDebugBuild { get { return Debug.isDebugBuild; } }



    #region "基本ログ"



    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void Log(object message)
    { Log_Normal(LogType.Log, F_DebugType.Default, message); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void Log(object message, Object context)
    { Log_Normal(LogType.Log, F_DebugType.Default, message, context); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogWarning(object message)
    { Log_Normal(LogType.Warning, F_DebugType.Default, message); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogWarning(object message, Object context)
    { Log_Normal(LogType.Warning, F_DebugType.Default, message, context); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogAssertion(object message)
    { Log_Normal(LogType.Assert, F_DebugType.Default, message); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogAssertion(object message, Object context)
    { Log_Normal(LogType.Assert, F_DebugType.Default, message, context); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogError(object message)
    { Log_Normal(LogType.Error, F_DebugType.Default, message); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogError(object message, Object context)
    { Log_Normal(LogType.Error, F_DebugType.Default, message, context); }





    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void Log(params object[] messageArray)
    { Log_Normal(LogType.Log, F_DebugType.Default, messageArray); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void Log(Object context, params object[] messageArray)
    { Log_Normal(LogType.Log, F_DebugType.Default, messageArray, context); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogWarning(params object[] messageArray)
    { Log_Normal(LogType.Warning, F_DebugType.Default, messageArray); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogWarning(Object context, params object[] messageArray)
    { Log_Normal(LogType.Warning, F_DebugType.Default, messageArray, context); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogAssertion(params object[] messageArray)
    { Log_Normal(LogType.Assert, F_DebugType.Default, messageArray); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogAssertion(Object context, params object[] messageArray)
    { Log_Normal(LogType.Assert, F_DebugType.Default, messageArray, context); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogError(params object[] messageArray)
    { Log_Normal(LogType.Error, F_DebugType.Default, messageArray); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogError(Object context, params object[] messageArray)
    { Log_Normal(LogType.Error, F_DebugType.Default, messageArray, context); }




    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogFormat(string format, params object[] args)
    { Log_Format(LogType.Log, F_DebugType.Default, null, format, args); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogFormat(Object context, string format, params object[] args)
    { Log_Format(LogType.Log, F_DebugType.Default, context, format, args); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogWarningFormat(string format, params object[] args)
    { Log_Format(LogType.Warning, F_DebugType.Default, null, format, args); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogWarningFormat(Object context, string format, params object[] args)
    { Log_Format(LogType.Warning, F_DebugType.Default, context, format, args); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogAssertionFormat(string format, params object[] args)
    { Log_Format(LogType.Assert, F_DebugType.Default, null, format, args); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogAssertionFormat(Object context, string format, params object[] args)
    { Log_Format(LogType.Assert, F_DebugType.Default, context, format, args); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogErrorFormat(string format, params object[] args)
    { Log_Format(LogType.Error, F_DebugType.Default, null, format, args); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogErrorFormat(Object context, string format, params object[] args)
    { Log_Format(LogType.Error, F_DebugType.Default, context, format, args); }




    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void Log(Enum category, object message)
    { Log_Normal(LogType.Log, category, message); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void Log(Enum category, object message, Object context)
    { Log_Normal(LogType.Log, category, message, context); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogWarning(Enum category, object message)
    { Log_Normal(LogType.Warning, category, message); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogWarning(Enum category, object message, Object context)
    { Log_Normal(LogType.Warning, category, message, context); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogAssertion(Enum category, object message)
    { Log_Normal(LogType.Assert, category, message); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogAssertion(Enum category, object message, Object context)
    { Log_Normal(LogType.Assert, category, message, context); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogError(Enum category, object message)
    { Log_Normal(LogType.Error, category, message); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogError(Enum category, object message, Object context)
    { Log_Normal(LogType.Error, category, message, context); }




    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void Log(Enum category, params object[] messageArray)
    { Log_Normal(LogType.Log, category, messageArray); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void Log(Enum category, Object context, params object[] messageArray)
    { Log_Normal(LogType.Log, category, messageArray, context); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogWarning(Enum category, params object[] messageArray)
    { Log_Normal(LogType.Warning, category, messageArray); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogWarning(Enum category, Object context, params object[] messageArray)
    { Log_Normal(LogType.Warning, category, messageArray, context); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogAssertion(Enum category, params object[] messageArray)
    { Log_Normal(LogType.Assert, category, messageArray); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogAssertion(Enum category, Object context, params object[] messageArray)
    { Log_Normal(LogType.Assert, category, messageArray, context); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogError(Enum category, params object[] messageArray)
    { Log_Normal(LogType.Error, category, messageArray); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogError(Enum category, Object context, params object[] messageArray)
    { Log_Normal(LogType.Error, category, messageArray, context); }




    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogFormat(Enum category, string format, params object[] args)
    { Log_Format(LogType.Log, category, null, format, args); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogFormat(Enum category, Object context, string format, params object[] args)
    { Log_Format(LogType.Log, category, context, format, args); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogWarningFormat(Enum category, string format, params object[] args)
    { Log_Format(LogType.Warning, category, null, format, args); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogWarningFormat(Enum category, Object context, string format, params object[] args)
    { Log_Format(LogType.Warning, category, context, format, args); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogAssertionFormat(Enum category, string format, params object[] args)
    { Log_Format(LogType.Assert, category, null, format, args); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogAssertionFormat(Enum category, Object context, string format, params object[] args)
    { Log_Format(LogType.Assert, category, context, format, args); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogErrorFormat(Enum category, string format, params object[] args)
    { Log_Format(LogType.Error, category, null, format, args); }

    // 通常ログ
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogErrorFormat(Enum category, Object context, string format, params object[] args)
    { Log_Format(LogType.Error, category, context, format, args); }


    // 例外処理
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogException(String WorkName, System.Exception Error)
    { if (Error != null) { Debug.LogError(Get_Exception(WorkName, Error)); } }

    // 例外処理
    [System.Diagnostics.Conditional("USE_DEBUG")]
    public static void LogException(String WorkName, System.Exception Error, Object context)
    { if (Error != null) { Debug.LogError(Get_Exception(WorkName, Error), context); } }


    #endregion




    #region "ビット演算式"




    // DebugType.Default が入っているなら
    private static bool HasFlag(this ulong variable)
    { return (variable & (ulong)F_DebugType.Default) == (ulong)F_DebugType.Default; }

    // enumで取り込んでいるビットが入っているか？
    private static bool HasFlag(this ulong variable01, Enum variable02, out ulong number02)
    {
        number02 = variable02 == null ? 0 : Convert.ToUInt64(variable02);
        return (variable01 & number02) == number02;
    }

    // 加算
    public static void AddFlag(Enum variable)
    { F_Category |= Convert.ToUInt64(variable); }

    // 減算
    public static void RemoveFlag(Enum variable)
    { F_Category &= ~Convert.ToUInt64(variable); }

    // 加算
    public static void AddFlag(ulong variable)
    { F_Category |= variable; }

    // 減算
    public static void RemoveFlag(ulong variable)
    { F_Category &= ~variable; }




    /// <summary>
    /// どのビットが一番最初に入っているか、見つけ出します
    /// </summary>
    private static byte? GetFirstBit(this ulong number)
    {
        if (number != 0)
        {
            for (byte i = 0; i < 64; i++)
            {
                ulong bitMask = 1UL << i;
                if ((number & bitMask) == bitMask) { return i; }
            }
        }
        return null;
    }




    /// <summary>
    /// 色を取得する
    /// </summary>
    public static String GetColor(LogType type, Enum variable)
    { return GetColor(type, Convert.ToUInt64(variable)); }

    /// <summary>
    /// 色を取得する
    /// </summary>
    public static String GetColor(LogType type, ulong variable)
    {
        byte? b = GetFirstBit(variable);
        if (b == null) { return String.Empty; }
        return CategoryColor[GetTypePoint(type), b.Value];
    }

    /// <summary>
    /// 色を設定する
    /// </summary>
    public static void SetColor(LogType type, Enum variable, String colorHex)
    { SetColor(type, Convert.ToUInt64(variable), colorHex); }

    /// <summary>
    /// 色を設定する
    /// </summary>
    public static void SetColor(LogType type, ulong variable, String colorHex)
    {
        byte? b = GetFirstBit(variable);
        if (b != null) { CategoryColor[GetTypePoint(type), b.Value] = colorHex; }
    }

    private static byte GetTypePoint(LogType type)
    {
        switch (type)
        {
            case LogType.Warning: return 1;
            case LogType.Assert: return 2;
            case LogType.Error: return 3;
            case LogType.Log:
            default: return 0;
        }
    }

    /// <summary>
    /// プレフィックス表示を取得する
    /// </summary>
    public static bool GetPrefix(Enum variable)
    { return GetPrefix(Convert.ToUInt64(variable)); }

    /// <summary>
    /// プレフィックス表示を取得する
    /// </summary>
    public static bool GetPrefix(ulong variable)
    {
        byte? b = GetFirstBit(variable);
        if (b == null) { return false; }
        return CategoryPrefix[b.Value];
    }

    /// <summary>
    /// プレフィックス表示を設定する
    /// </summary>
    public static void SetPrefix(Enum variable, bool isPrefix)
    { SetPrefix(Convert.ToUInt64(variable), isPrefix); }

    /// <summary>
    /// プレフィックス表示を設定する
    /// </summary>
    public static void SetPrefix(ulong variable, bool isPrefix)
    {
        byte? b = GetFirstBit(variable);
        if (b != null) { CategoryPrefix[b.Value] = isPrefix; }
    }


    /// <summary>
    /// 表示名を取得する
    /// </summary>
    private static String GetName(Enum variable)
    {
        ulong number = Convert.ToUInt64(variable);
        if (variable == null || GetPrefix(number) == false) { return string.Empty; }
        return variable.ToString();
    }


    private static String Get_Message(String color, String category, object message)
    {
        if (String.IsNullOrEmpty(color))
        {
            if (!String.IsNullOrEmpty(category))
            { return String.Format("{0}[{1}]{2}", Marker, category, message); }
            return Marker + message;
        }
        else
        {
            if (!String.IsNullOrEmpty(category))
            { return String.Format("<color={0}>{1}[{2}]{3}</color>", color, Marker, category, message); }
            return String.Format("<color={0}>{1}{2}</color>", color, Marker, message);
        }
    }
    private static String Get_Message(String color, String category, params object[] message)
    {
        string Mes = String.Concat(message);
        if (String.IsNullOrEmpty(color))
        {
            if (!String.IsNullOrEmpty(category))
            { return String.Format("{0}[{1}]{2}", Marker, category, Mes); }
            return Marker + Mes;
        }
        else
        {
            if (!String.IsNullOrEmpty(category))
            { return String.Format("<color={0}>{1}[{2}]{3}</color>", color, Marker, category, Mes); }
            return "<color=" + color + ">" + Marker + Mes + "</color>";
        }
    }



    private static String Get_Exception(String WorkName, System.Exception Error)
    { return Marker_Exception + WorkName + "\n" + Error.Message + "\n" + Error.StackTrace; }


    #endregion



    #region コアシステム




    private static void Log_Normal(LogType type, Enum category, object message, Object context = null)
    {
        // カテゴリが無効なら動かさない
        ulong number;
        if (!F_Category.HasFlag(category, out number)) { return; }
        String mes = Get_Message(G_Debug.GetColor(type, number), GetName(category), message);
        switch (type)
        {
            case LogType.Log:
                if (context == null) { Debug.Log(mes); } else { Debug.Log(mes, context); }
                break;

            case LogType.Warning:
                if (context == null) { Debug.LogWarning(mes); } else { Debug.LogWarning(mes, context); }
                break;

            case LogType.Error:
            case LogType.Exception:
            case LogType.Assert:
#pragma warning disable 0252
                if (context == null) { Debug.LogError(mes); } else { Debug.LogError(mes, context); }
#pragma warning restore 0252
                break;
        }
    }
    private static void Log_Normal(LogType Type, Enum category, object[] message, Object context = null)
    {
        // カテゴリが無効なら動かさない
        ulong number;
        if (!F_Category.HasFlag(category, out number)) { return; }
        String mes = Get_Message(G_Debug.GetColor(Type, number), GetName(category), message);
        switch (Type)
        {
            case LogType.Log:
                if (context == null) { Debug.Log(mes); } else { Debug.Log(mes, context); }
                break;

            case LogType.Warning:
                if (context == null) { Debug.LogWarning(mes); } else { Debug.LogWarning(mes, context); }
                break;

            case LogType.Error:
            case LogType.Exception:
            case LogType.Assert:
#pragma warning disable 0252
                if (context == null) { Debug.LogError(mes); } else { Debug.LogError(mes, context); }
#pragma warning restore 0252
                break;
        }
    }
    private static void Log_Format(LogType Type, Enum category, Object context, String format, params object[] args)
    {
        // カテゴリが無効なら動かさない
        ulong number;
        if (!F_Category.HasFlag(category, out number)) { return; }
        if (args == null) { args = new object[0]; }
        String mes = Get_Message(G_Debug.GetColor(Type, number), GetName(category), format);
        switch (Type)
        {
            case LogType.Log:
                if (context == null) { Debug.LogFormat(mes, args); } else { Debug.LogFormat(context, mes, args); }
                break;

            case LogType.Warning:
                if (context == null) { Debug.LogWarningFormat(mes, args); } else { Debug.LogWarningFormat(context, mes, args); }
                break;

            case LogType.Error:
            case LogType.Exception:
            case LogType.Assert:
#pragma warning disable 0252
                if (context == null) { Debug.LogErrorFormat(mes, args); } else { Debug.LogErrorFormat(context, mes, args); }
#pragma warning restore 0252
                break;
        }
    }

    #endregion






}
