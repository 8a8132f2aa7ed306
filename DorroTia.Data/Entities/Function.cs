using System.ComponentModel.DataAnnotations;

namespace DorroTia.Data.Entities
{
    /// <summary>
    /// Một trang (controller, action) mà giáo viên cần được cấp quyền riêng.
    /// </summary>
    public class Function
    {
        [Key]
        public int Id { get; set; }
        [StringLength(250)]
        public string Name { get; set; }
        [StringLength(150)]
        public string Controller { get; set; }
        [StringLength(150)]
        public string Action { get; set; }
    }
}
