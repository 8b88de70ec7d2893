/*
 * Enumerates control types: on/off, then P, PI, PD and PID, valued 0 to 4.
 */
namespace BRISAVIA
{
    /// <summary>
    /// 制御タイプ
    /// </summary>
    public enum EPID
    {
        _OnOff,
        _P,
        _PI,
        _PD,
        _PID,
    }
}
