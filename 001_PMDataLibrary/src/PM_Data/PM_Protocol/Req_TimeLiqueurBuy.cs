using System;

namespace PM_Data
{
    /// <summary>
    /// [Request] 우주류 구매
    /// Kind : Req
    /// Direction : Client -> Server
    /// </summary>
    [Serializable]
    public class Req_TimeLiqueurBuy : Req_UserWork
    {
    }
}
