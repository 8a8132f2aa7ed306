/*
 * Filter and sort input that TraodoiService.GetAllPaging reads for listing discussion posts.
 */
namespace DorroTia.Application.Traodoi.Dtos
{
    public class GetTraodoiRequest
    {
        public int? IdKhoahoc { set; get; }

        public int? IdMonhoc { set; get; }
        
        public string Username { get; set; }

        public string SortOrder { get; set; }

    }
}
