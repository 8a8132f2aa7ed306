using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace DorroTia.Utilities.Helper
{
    public static class MHelper
    {
        /// <summary>
        /// Chuyển chuỗi tiếng Việt thành alias URL: "Khoá học Tiếng Việt" thành "khoa-hoc-tieng-viet".
        /// </summary>
        public static string ConvertStringToUrl(string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            string normalized = text.Replace('đ', 'd').Replace('Đ', 'D').Normalize(NormalizationForm.FormD);
            string ascii = new string(normalized.Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark).ToArray());
            return Regex.Replace(ascii.ToLowerInvariant(), "[^a-z0-9]+", "-").Trim('-');
        }
    }
}
