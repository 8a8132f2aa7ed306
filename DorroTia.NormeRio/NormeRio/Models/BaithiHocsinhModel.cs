using DorroTia.Data.Entities;

namespace DorroTia.NormeRio.Models
{
    /// <summary>
    /// Trang làm bài: các câu của đề, câu đang làm và câu trả lời đã lưu của nó.
    /// </summary>
    public class BaithiHocsinhModel
    {
        public List<Dethi> Dethis { get; set; }
        public Cauhoi Cauhoi { get; set; }
        public KyThi Kythi { get; set; }
        public string Cautraloi { get; set; }
        public Guid MaDethi { get; set; }
        public int DethiId { get; set; }
        public string Username { get; set; }
        /// <summary>
        /// Giờ kết thúc cho countdown, dạng yyyy/MM/dd HH:mm:ss.
        /// </summary>
        public string EndDateime { get; set; }
    }
}
