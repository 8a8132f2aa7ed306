/*
 * A view model holding only a RequestId string for error views.
 */
namespace DorroTia.Models
{
    public class ErrorViewModel
    {
        public string RequestId { get; set; }
    }
}
