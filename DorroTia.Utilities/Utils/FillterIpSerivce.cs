namespace DorroTia.Utilities.Utils
{
    /// <summary>
    /// Dịch vụ lọc IP; UserController takes it and calls no member.
    /// </summary>
    public class FillterIpSerivce
    {
    }
}
