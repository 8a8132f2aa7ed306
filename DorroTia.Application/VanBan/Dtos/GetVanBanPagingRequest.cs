/*
 * Carries search and sort input for paging text documents; nullable NamKy, DateCreated and
 * VanbanLoaiId let a caller leave the year, date and type filters unset.
 */
using System;

namespace DorroTia.Application.VanBan.Dtos
{
    public class GetVanBanPagingRequest
    {
        public string SoKyHieu { get; set; }

        public string TenVanban { get; set; }

        public string DonviXaydung { get; set; }

        public string Trichyeu { get; set; }

        public string Noidung { get; set; }

        public int? NamKy { get; set; }

        public string NguoiKy { get; set; }

        public string CreatedBy { get; set; }

        public DateTime? DateCreated { get; set; }

        public int? VanbanLoaiId { get; set; }

        public string SortOrder { get; set; }

    }
}
