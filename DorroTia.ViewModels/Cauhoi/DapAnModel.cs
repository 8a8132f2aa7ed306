/*
 * Carries only one string, DapanDung, with no validation attributes.
 */
namespace DorroTia.ViewModels.Cauhoi
{
    public class DapAnModel
    {
        public string DapanDung { get; set; }
    }
}
