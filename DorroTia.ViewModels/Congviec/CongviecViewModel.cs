/*
 * Describes a Congviec with its dates, status and people, plus an attached collection of
 * CongviecFileViewModel items, each pointing back through its Guid CongviecId.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DorroTia.ViewModels.Congviec
{
    public class CongviecViewModel
    {
        public Guid Id { get; set; }
        [StringLength(500)]
        public string  TenCongviec { get; set; }
        public int ParentId { get; set; }
        public string Noidung { get; set; }
        public DateTime StartDate { get; set; }//ngày bắt đầu
        /// <summary>
        /// EndDate and DateModified are nullable, so an absent date is null, whereas StartDate and
        /// DateCreated default to DateTime.MinValue.
        /// </summary>
        public DateTime? EndDate { get; set; }//ngày phải hoàn thành
        public int Status { get; set; }
        public int DoUutien { get; set; }
        public bool CongKhai { get; set; }
        /// <summary>
        /// NguoiThuchien and NguoiTheodoi are capped at 50 characters when the model is validated.
        /// </summary>
        [StringLength(50)]
        public string NguoiThuchien { get; set; }
        [StringLength(50)]
        public string NguoiTheodoi { get; set; }
        public int ViewCount { get; set; }
        public string CreatedBy { get; set; }
        public DateTime DateCreated { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime? DateModified { get; set; }//ngày cập nhật gần nhât trạng thái công việc
        public virtual ICollection<CongviecFileViewModel> CongviecFileViewModel { get; set; }
    }
}
