namespace GarlaVo.TenKey
{
    /// <summary>
    /// Data of a TenKey setting change (carried by SettingChangeEventArgs).
    /// </summary>
    public class TenKeyDataInfor
    {
    }
}
