using System.Collections.Generic;
using System.Linq;

using GALREVAN.Framework.Common;
using GALREVAN.Framework.Entities.Metadata;
using GALREVAN.SLibrary.Business.Model;
using GALREVAN.SearchService.Entities;

namespace GALREVAN.OPACMVC
{
    /// <summary>
    /// Phương thức mở rộng của OPAC
    /// </summary>
    public static class OPACExtensions
    {
        /// <summary>
        /// Lấy dữ liệu trả về của field
        /// </summary>
        /// <param name="metaFields"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public static string GetMetaFieldValueTexts(this List<MetaField> metaFields, string fieldName)
        {
            // A null list is treated like a list with no match: both give null.
            if(metaFields == null)
            {
                return null;
            }
            // First match wins when a field name repeats; the name comparison is case-sensitive.
            return metaFields.FirstOrDefault(x => x.FieldName == fieldName)?.FieldValueTexts;
        }

        /// <summary>
        /// Xây dựng url
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        public static string BuildLibraryUrl(this SearchDocument document, string nodeType)
        {
            string prefixUrl = "/thu-vien/";
            // kiểm tra có trường mã không
            if (!document.AdditionProperties.TryGetValue("Code", out object mfnValue))
            {
                // With no Code entry there is nothing to identify the page, so no link is made.
                return "#";
            }
            // node type là tài liệu
            switch (nodeType)
            {
                // mã tài liệu
                case "filenet-record":
                    // kiểm tra có thuộc tính bộ sưu tập hay không
                    if (document.AdditionProperties.TryGetValue("maincategory", out object collections) && collections != null)
                    {
                        // nếu như có mã bộ sưu tập ta sẽ trả về duy nhất 1 mã bộ sưu tập /
                        if (mfnValue != null && collections != null)
                        {
                            // The collection value is inserted as given, without the ConvertToUrl
                            // step used for the code.
                            prefixUrl = prefixUrl + $"{collections}" + "/" + $"{Utils.ConvertToUrl(mfnValue.ToString())}";
                        }

                    }
                    // A record with no maincategory keeps the bare prefix and so ends in "#".
                    break;
                // bộ sưu tập
                case "filenet-record-collection":
                    // ta chỉ trả về url là id của bộ sưu tập
                    if (mfnValue != null)
                    {
                        prefixUrl = prefixUrl + Utils.ConvertToUrl(mfnValue.ToString());
                    }
                    break;
            }
            // nếu như url khác tiền tố ban đầu, ta thêm html để tất cả tiền tố đều đi đến trang web
            if (prefixUrl != "/thu-vien/")
            {
                prefixUrl = prefixUrl + ".html";
                return prefixUrl;
            }
            return "#";
        }

        /// <summary>
        /// Same rules as BuildLibraryUrl, except that a record without a collection still gets
        /// /thu-vien/{code}.html.
        /// </summary>
        public static string BuildRecordUrl(this LibraryFilenetRecordSearchDocument filenetRecord, string nodeType)
        {
            string prefixUrl = "/thu-vien/";
            // kiểm tra có trường mã không
            if (filenetRecord.Code == null)
            {
                return "#";
            }
            // node type là tài liệu
            switch (nodeType)
            {
                // mã tài liệu
                case "filenet-record":
                    // kiểm tra có thuộc tính bộ sưu tập hay không
                    if (filenetRecord.MainCategory == null)
                    {
                        // Only this branch is reached when there is no collection, so the
                        // collection step below is skipped.
                        prefixUrl = prefixUrl + Utils.ConvertToUrl(filenetRecord.Code);
                    }
                    // nếu như có mã bộ sưu tập ta sẽ trả về duy nhất 1 mã bộ sưu tập /
                    if (filenetRecord.MainCategory != null && filenetRecord.Code != null)
                    {
                        // Collection name is lowercased, trimmed, spaces turned into hyphens and
                        // Vietnamese accents removed, e.g. "Sách Quý" gives sach-quy.
                        prefixUrl = prefixUrl + $"{Utils.RemoveVietnameseSign(filenetRecord.MainCategory.ToLower().Trim().Replace(' ', '-'))}" + "/" + $"{Utils.ConvertToUrl(filenetRecord.Code)}";

                    }
                    break;
                // bộ sưu tập
                case "filenet-record-collection":
                    // ta chỉ trả về url là id của bộ sưu tập
                    if (filenetRecord.Code != null)
                    {
                        prefixUrl = prefixUrl + Utils.ConvertToUrl(filenetRecord.Code);
                    }
                    break;
            }
            // nếu như url khác tiền tố ban đầu, ta thêm html để tất cả tiền tố đều đi đến trang web
            if (prefixUrl != "/thu-vien/")
            {
                prefixUrl = prefixUrl + ".html";
                return prefixUrl;
            }
            return "#";
        }

        /// <summary>
        /// Name takes priority, with Title used when Name is null. Each field line is added only
        /// when non-empty. The digitized status line is always present, and a null IsDigitized
        /// counts as not digitized.
        /// </summary>
        public static string BuidBookQrContentAsync(LibraryFilenetRecordSearchDocument filenetRecord)
        {
            string content = "Tên sách: " + (filenetRecord.Name ?? filenetRecord.Title) + " \n";
            if (!string.IsNullOrEmpty(filenetRecord.Author))
                content = content + "Tác giả: " + filenetRecord.Author + " \n";
            if (!string.IsNullOrEmpty(filenetRecord.PublicationInformation))
                content = content + "Thông tin xuất bản : " + filenetRecord.PublicationInformation + " \n";
            if (!string.IsNullOrEmpty(filenetRecord.PhysicalDescription))
                content = content + "Mô tả vật lý: " + filenetRecord.PhysicalDescription + "\n";
            if (!string.IsNullOrEmpty(filenetRecord.DDCC))
                content = content + "Ký hiệu phân loại: " + filenetRecord.DDCC + "\n";
            if (!string.IsNullOrEmpty(filenetRecord.DocumentType))
                content = content + "Kiểu tài liệu: " + filenetRecord.DocumentType + " \n";
            if (!string.IsNullOrEmpty(filenetRecord.Language))
                content = content + "Ngôn ngữ: " + filenetRecord.Language + " \n";
            if (filenetRecord.AllCategoryNames != null && filenetRecord.AllCategoryNames.Any())
                content = content + "Bộ sưu tập: " + string.Join("; ", filenetRecord.AllCategoryNames) + " \n";
            if (!string.IsNullOrEmpty(filenetRecord.ShortDescription))
                content = content + "Tóm tắt: " + filenetRecord.ShortDescription + " \n";
            if (!string.IsNullOrEmpty(filenetRecord.KeyWord))
                content = content + "Từ Khóa: " + filenetRecord.KeyWord + " \n";
            if (!string.IsNullOrEmpty(filenetRecord.Variant))
                content = content + "ĐKCB:" + filenetRecord.Variant + " \n";
            content = content + "Trạng thái số hóa: " + (filenetRecord.IsDigitized.HasValue == false || filenetRecord.IsDigitized.Value == false ? "Chưa số hóa" : "Đã số hóa");

            return content;
        }
    }
}
