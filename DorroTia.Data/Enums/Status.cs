/*
 * Two-value status whose explicit numbers are the integers stored in the database.
 */
namespace DorroTia.Data.Enums
{
    public enum Status
    {
        Inactive = 0,
        Active = 1
    }
}
