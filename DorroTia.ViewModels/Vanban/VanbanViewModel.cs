/*
 * Flat Vanban record with a long Id and an int VanbanLoaiId, declared in a file-scoped namespace.
 */
using System;

namespace DorroTia.ViewModels.Vanban;

public class VanbanViewModel
{
    public long Id { get; set; }
    /// <summary>
    /// No DataAnnotations appear in this class, so nothing here limits string lengths or requires
    /// fields, and NgayKy and DateCreated default to DateTime.MinValue when unset.
    /// </summary>
    public string SoKyHieu { get; set; }
    public string TenVanban { get; set; }
    public string DonviXaydung { get; set; }
    public string Trichyeu { get; set; }
    public string Noidung { get; set; }
    public DateTime NgayKy { get; set; }
    public string NguoiKy { get; set; }
    public int Status { get; set; }
    public int DoUutien { get; set; }
    public bool CongKhai { get; set; }
    public string CreatedBy { get; set; }
    public string ModifiedBy { get; set; }
    public DateTime DateCreated { get; set; }
    public DateTime? DateModified { get; set; }
    public string SeoAlias { get; set; }
    public string SeoDescription { get; set; }
    public string SeoKeywords { get; set; }
    public string SeoPageTitle { get; set; }
    public int ViewCount { get; set; }
    public int VanbanLoaiId { get; set; }
}
