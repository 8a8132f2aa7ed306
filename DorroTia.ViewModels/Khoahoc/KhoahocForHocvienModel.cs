/*
 * Combines Khoahoc catalogue fields with one registration date, NgayDangkyKhoahoc, in a single
 * flat object.
 */
using System;

namespace DorroTia.ViewModels.Khoahoc
{
    public class KhoahocForHocvienModel
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Alias { get; set; }
        public string Name { get; set; }
        public int SoMonhoc { get; set; }
        /// <summary>
        /// The three prices are nullable decimals, so an unset price is null rather than zero, and
        /// code reading them must handle null.
        /// </summary>
        public decimal? Price { get; set; }
        public decimal? OriginalPrice { get; set; }
        public decimal? PromotionPrice { get; set; }
        /// <summary>
        /// Thoigian and SortOrder are nullable ints, and null means no value was set.
        /// </summary>
        public int? Thoigian { get; set; }
        public string Description { get; set; }
        public int? SortOrder { get; set; }
        public string SeoAlias { get; set; }
        public string CreatedBy { get; set; }
        public DateTime DateCreated { get; set; }
        /// <summary>
        /// EndDate is optional, while DateCreated and NgayDangkyKhoahoc default to
        /// DateTime.MinValue when unset.
        /// </summary>
        public DateTime? EndDate { get; set; }
        public bool HotFlag { get; set; }
        public string Image { get; set; }
        public string SeoDescription { get; set; }
        public string SeoKeywords { get; set; }
        public string SeoPageTitle { get; set; }
        public int Status { get; set; }
        public int ViewCount { get; set; }
        public int KhoahocCategoryId { get; set; }
        // thông tin đăng ký khóa học 
        public DateTime NgayDangkyKhoahoc { get; set; }
    }
}
