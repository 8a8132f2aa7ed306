namespace DorroTia.ViewModels.System
{
    /// <summary>
    /// Has no members, so binding to it carries no data.
    /// </summary>
    public class SystemLogViewModel
    {
    }
}
