namespace DorroTia.Work.Models.Account
{
    /// <summary>
    /// Logger category of UserController.
    /// </summary>
    public class RegisterModel
    {
    }
}
