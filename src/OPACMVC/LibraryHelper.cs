using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using GALREVAN.FileManagementService.Models;
using System.Collections.Generic;
using System;

namespace GALREVAN.OPACMVC
{
    /// <summary>
    /// Cung cấp các phương thức trợ giúp cho phòng thư viện
    /// </summary>
    public static class LibraryHelper
    {
        /// <summary>
        /// Xây dựng filter tìm kiếm
        /// </summary>
        /// <param name="fileSearchQueryModel"></param>
        /// <param name="query"></param>
        public static void BuildPropertiesFilters(this FileSearchQueryModel fileSearchQueryModel, IQueryCollection query)
        {
            // filter theo properties
            Dictionary<string, string> properties = new Dictionary<string, string>();
            // MARC-style field/subfield codes go here, kept apart from plain document properties.
            Dictionary<string, string> metaData = new Dictionary<string, string>();
            // tiếp nhận keyword search và kiểu search
            string keyword = query["keyword"].ToString();
            string searchType = query["searchType"].ToString();
            #region xử lí keyword trong ô tìm kiếm

            // Unknown or missing searchType adds nothing, so the keyword is silently ignored.
            switch (searchType)
            {
                // xử lí tiêu đề
                case "title":
                    properties.Add("NhanDe", keyword);
                    break;
                //xử lí từ khóa 
                case "tukhoa":
                    properties.Add("TuKhoa", keyword);
                    break;
                // xử lí đăng kí cá biệt
                case "dangkycabiet":
                    properties.Add("DangKyCaBiet", keyword);
                    break;
                case "author":
                    properties.Add("TacGia", keyword);
                    break;
                case "namxuatban":
                    properties.Add("NamXuatBan", keyword);
                    break;
                case "nhaxuatban":
                    properties.Add("NhaXuatBan", keyword);
                    break;
                case "kyhieuphanloai":
                    properties.Add("PhanLoai", keyword);
                    break;
                case "mfn":
                    properties.Add("Code", keyword);
                    break;
                case "classificationSymbol":
                    // Keys here are metadata tags such as 260c, not property names.
                    metaData.Add("0822", keyword);
                    break;
                case "publicationtime":
                    metaData.Add("260c", keyword);
                    break;
                case "language":
                    metaData.Add("041a", keyword);
                    break;
            }
            #endregion


            #region filter chức năng
            // An advanced field replaces the keyword box's value for the same property.
            // nhóm thuộc tính tài liệu
            string[] groupNames = new string[] { "TacGia", "KhoTaiLieu", "NhaXuatBan", "ArchiveTypeName" };
            // Always added, so the search returns facets for these four groups even when no filter
            // is set.
            properties.Add("GroupNames", JsonConvert.SerializeObject(groupNames));
            // tìm kiếm nhan đề
            var titleFilter = query["nhande"].ToString();
            if (!string.IsNullOrEmpty(titleFilter))
            {
                properties["NhanDe"] = titleFilter;
                // Highlighting is asked for only by the advanced title field, not by the keyword
                // box.
                properties.Add("IsHighLight", "true");
            }
            // tìm kiếm kiểu tài liệu
            var documentTypeFilter = query["kieutailieu"].ToString();
            if (!string.IsNullOrEmpty(documentTypeFilter))
            {
                properties.Add("ArchiveTypeId", documentTypeFilter);
            }
            // tìm kiếm kí hiệu phân loại
            var symbolFilter = query["kihieuphanloai"].ToString();
            if (!string.IsNullOrEmpty(symbolFilter))
            {
                properties["PhanLoai"] = symbolFilter;
            }
            // tìm kiếm tác giả
            var authorFilter = query["tacgia"].ToString();
            if (!string.IsNullOrEmpty(authorFilter))
            {
                properties["TacGia"] = authorFilter;
            }
            // tìm kiếm đăng kí cá biệt
            var variantFilter = query["dangkycabiet"].ToString();
            if (!string.IsNullOrEmpty(variantFilter))
            {
                properties["DangKyCaBiet"] = variantFilter;
            }
            // tìm kiếm kho tài liệu
            var archiveFilter = query["khotailieu"].ToString();
            if (!string.IsNullOrEmpty(archiveFilter))
            {
                properties.Add("KhoTaiLieu", archiveFilter);
            }
            // tìm kiếm tu khóa
            var keyWordFilter = query["tukhoa"].ToString();
            if (!string.IsNullOrEmpty(keyWordFilter))
            {
                properties["TuKhoa"] = keyWordFilter;
            }
            // tìm kiếm theo trạng thái số hóa
            var digitizedFilter = query["trangthaisohoa"].ToString();
            if (!string.IsNullOrEmpty(digitizedFilter))
            {
                properties.Add("Is_Digitized", digitizedFilter);
            }
            // tìm kiếm theo bộ sưu tập
            var categoryFilter = query["bosuutap"].ToString();
            if (!string.IsNullOrEmpty(categoryFilter))
            {
                properties.Add("AllCategories", categoryFilter);
            }
            // tìm kiếm theo năm xuất bản
            var publicationYearFilter = query["namxuatban"].ToString();
            if (!string.IsNullOrEmpty(publicationYearFilter))
            {
                properties["NamXuatBan"] = publicationYearFilter;
            }
            // tìm kiếm nhà xuất bản
            var publisherFilter = query["nhaxuatban"].ToString();
            if (!string.IsNullOrEmpty(publisherFilter))
            {
                properties["NhaXuatBan"] = publisherFilter;
            }
            // tìm kiếm theo mfn
            var mfnFilter = query["mfn"].ToString();
            if (!string.IsNullOrEmpty(mfnFilter))
            {
                properties["Code"] = mfnFilter;
            }
            // tìm kiếm thời gian tài liệu
            var fromDateFilter = query["tungay"].ToString();
            if (!string.IsNullOrEmpty(fromDateFilter))
            {
                // Unparsable dates are dropped without error; parsing follows the server's current
                // culture.
                if (DateTime.TryParse(fromDateFilter, out DateTime fromDate))
                {
                    fileSearchQueryModel.CreatedOnDateFrom = fromDate;
                }
            }
            var toDateFilter = query["denngay"].ToString();
            if (!string.IsNullOrEmpty(toDateFilter))
            {
                if (DateTime.TryParse(toDateFilter, out DateTime toDate))
                {
                    fileSearchQueryModel.CreatedOnDateTo = toDate;
                }
            }
            // tìm kiếm thời gian đăng kí cá biệt
            var startDKCBFilter = query["tudkcb"].ToString();
            if (!string.IsNullOrEmpty(startDKCBFilter))
            {
                properties.Add("StartDangKyCaBiet", startDKCBFilter);
            }
            var endDKCBFilter = query["dendkcb"].ToString();
            if (!string.IsNullOrEmpty(endDKCBFilter))
            {
                properties.Add("EndDangKyCaBiet", endDKCBFilter);
            }

            // Replaces any Property or Metadata already on the model rather than merging with it.
            fileSearchQueryModel.Property = properties;
            fileSearchQueryModel.Metadata = metaData;
            #endregion
        }
        /// <summary>
        /// Hàm xây dựng url cho mục tài liệu
        /// </summary>
        /// <param name="models"></param>
        public static List<LibraryBookUrlBuildResponseModel> BuildBookLibraryUrl(List<LibraryBookUrlBuildModel> models)
        {
            // Builds one result per input in the same order; a null list throws in foreach.
            string prefixUrl = "/thu-vien/";
            List<LibraryBookUrlBuildResponseModel> responseModels = new();

            foreach (var model in models)
            {
                LibraryBookUrlBuildResponseModel response = new LibraryBookUrlBuildResponseModel();
                response.DocumentCode = model.DocumentCode;
                // kiểm tra có mã bộ sưu tập hay không
                // không có bộ sưu tập
                if (string.IsNullOrEmpty(model.CollectionCode))
                {
                    // "#" marks a book with no collection, so the link stays on the current page.
                    response.Url = "#";
                }
                // có bộ sưu tập
                else
                {
                    // Whole path is lowercased, e.g. collection "Sach" and code "A01" give
                    // /thu-vien/sach/a01.html; codes are not URL-encoded.
                    response.Url = $"{prefixUrl}{model.CollectionCode}/{model.DocumentCode}.html".ToLower();
                }
                responseModels.Add(response);
            }
            return responseModels;
        }
    }
}
