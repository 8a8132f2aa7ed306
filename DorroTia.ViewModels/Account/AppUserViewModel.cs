/*
 * Declares an empty AppUserViewModel and a UserEditRequest whose DataAnnotations attributes are
 * what model validation checks on submitted account fields. In each ErrorMessage, {0} is filled
 * with the Display name, {1} with the maximum length and {2} with MinimumLength.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DorroTia.ViewModels.Account
{
    public class AppUserViewModel
    {
    }

    public class UserEditRequest
    {
        public Guid Id { get; set; }

        [Display(Name = "Họ tên")]
        [StringLength(60, ErrorMessage = "{0} tối đa {1} ký tự.")]
        public string FullName { get; set; }

        /// <summary>
        /// UserName must be present and 5 to 30 characters long; a 4-character value fails with the
        /// message built from 5 and 30.
        /// </summary>
        [Required]
        [Display(Name = "Tên đăng nhập")]
        [StringLength(30, ErrorMessage = "{0} tối thiểu từ {2} đến {1} ký tự.", MinimumLength = 5)]
        public string UserName { get; set; }

        [Display(Name = "Email")]
        [EmailAddress]
        public string Email { get; set; }

        [Required]
        [StringLength(60, ErrorMessage = "{0} tối thiểu từ {2} đến {1} ký tự.", MinimumLength = 6)]
        [DataType(DataType.Password)]
        [Display(Name = "Mật khẩu")]
        public string Password { get; set; }

        /// <summary>
        /// Compare rejects any value that does not equal Password; there is no Required here, so
        /// this field is checked only against Password's value.
        /// </summary>
        [DataType(DataType.Password)]
        [Display(Name = "Nhập lại Mật khẩu")]
        [Compare("Password", ErrorMessage = "Mật khẩu nhập lại không chính xác")]
        public string ConfirmPassword { get; set; }

        [Display(Name = "Số điện thoại")]
        [StringLength(16, ErrorMessage = "{0} dài nhất {1}")]
        public string PhoneNumber { get; set; }

        public string Role { get; set; }
        public string Cccd { get; set; }
        [StringLength(250)]
        public string Company { get; set; }
        [StringLength(250)]
        public string Jobtitle { get; set; }
        [StringLength(250)]
        public string Department { get; set; }
        [StringLength(50)]
        public string Code { get; set; }//mã nhân viên
        [StringLength(250)]
        public string Address { get; set; }
        [StringLength(150)]
        public string Country { get; set; }
        [StringLength(150)]
        public string Province { get; set; }
        [StringLength(150)]
        public string District { get; set; }
        /// <summary>
        /// BirthDay is a non-nullable DateTime, so an unbound value stays DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime BirthDay { get; set; }
    }
}
