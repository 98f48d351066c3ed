// Stand-in for the portal platform's GALREVAN.Framework module (Common.Utils and
// Entities.Metadata.MetaField), with only the members that the OPAC code calls.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace GALREVAN.Framework.Common
{
    /// <summary>
    /// Xử lí chuỗi tiếng Việt
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// Drops the Vietnamese tone and vowel marks and turns đ/Đ into d/D; "sách-quý" gives "sach-quy".
        /// </summary>
        public static string RemoveVietnameseSign(string text)
        {
            StringBuilder builder = new StringBuilder();
            foreach (char c in text.Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                {
                    builder.Append(c);
                }
            }
            return builder.ToString().Normalize(NormalizationForm.FormC).Replace('đ', 'd').Replace('Đ', 'D');
        }

        /// <summary>
        /// URL slug: signs removed, lower case, each run of other characters than letters and
        /// digits turned into one "-"; "MFN 12" gives "mfn-12".
        /// </summary>
        public static string ConvertToUrl(string text)
        {
            return Regex.Replace(RemoveVietnameseSign(text).ToLowerInvariant(), @"[^\p{L}\p{N}]+", "-").Trim('-');
        }
    }
}

namespace GALREVAN.Framework.Entities.Metadata
{
    /// <summary>
    /// Trường metadata
    /// </summary>
    public class MetaField
    {
        public string FieldName { get; set; }
        public string FieldValueTexts { get; set; }
    }
}
