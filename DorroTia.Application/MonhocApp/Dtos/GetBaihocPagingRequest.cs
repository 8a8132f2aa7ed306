/*
 * Holds optional filter fields and a sort order string for a lesson listing request.
 */
namespace DorroTia.Application.MonhocApp.Dtos
{
    public class GetBaihocPagingRequest
    {
        /// <summary>
        /// Alias Ten bài học
        /// </summary>
        public string Alias { set; get; }
        public string TenBaihoc { set; get; }
        public string CreatedBy { set; get; }
        public int? IdMonhoc { set; get; }
        public string SortOrder { get; set; }
    }
}
