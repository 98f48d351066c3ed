/*
 * Tests the OPAC extension methods that build library URLs, QR text and metadata lookups. The
 * search-hit and record URL tests contrast what happens when the code or the category is missing.
 * The QR tests pin the exact text layout, including trailing spaces.
 */
using System.Collections.Generic;
using GALREVAN.Framework.Entities.Metadata;
using GALREVAN.SearchService.Entities;
using GALREVAN.SLibrary.Business.Model;
using Xunit;

namespace GALREVAN.OPACMVC.Tests
{
    public class OPACExtensionsTests
    {
        /// <summary>
        /// Code is added only when it is non-null, so the missing-key case can be tested.
        /// maincategory is always set, even to null.
        /// </summary>
        private static SearchDocument Hit(string code, string mainCategory)
        {
            SearchDocument document = new SearchDocument();
            if (code != null)
            {
                document.AdditionProperties["Code"] = code;
            }
            document.AdditionProperties["maincategory"] = mainCategory;
            return document;
        }

        [Fact]
        public void SearchHitUrls()
        {
            Assert.Equal("/thu-vien/sach/mfn-12.html", Hit("MFN 12", "sach").BuildLibraryUrl("filenet-record"));
            // A search hit with no category yields "#" for a record URL.
            Assert.Equal("#", Hit("MFN 12", null).BuildLibraryUrl("filenet-record"));
            // The collection node type uses only the slugged code, so no category is needed.
            Assert.Equal("/thu-vien/sach-quy.html", Hit("Sách Quý", null).BuildLibraryUrl("filenet-record-collection"));
            Assert.Equal("#", Hit(null, "sach").BuildLibraryUrl("filenet-record"));
        }

        [Fact]
        public void RecordUrls()
        {
            Assert.Equal("/thu-vien/sach-quy/a01.html", new LibraryFilenetRecordSearchDocument { Code = "A01", MainCategory = "Sách Quý" }.BuildRecordUrl("filenet-record"));
            // Unlike a search hit, a record with no MainCategory still gets a URL, just without
            // the category segment.
            Assert.Equal("/thu-vien/a01.html", new LibraryFilenetRecordSearchDocument { Code = "A01" }.BuildRecordUrl("filenet-record"));
            Assert.Equal("/thu-vien/bo-suu-tap.html", new LibraryFilenetRecordSearchDocument { Code = "Bộ sưu tập" }.BuildRecordUrl("filenet-record-collection"));
            // With no Code, the result is "#" whatever the category.
            Assert.Equal("#", new LibraryFilenetRecordSearchDocument { MainCategory = "Sách" }.BuildRecordUrl("filenet-record"));
        }

        [Fact]
        public void QrContentPutsEachFieldOnItsOwnLine()
        {
            LibraryFilenetRecordSearchDocument record = new LibraryFilenetRecordSearchDocument
            {
                Name = "Toán", Title = "T", Author = "An", PublicationInformation = "HN", PhysicalDescription = "200tr", DDCC = "510",
                DocumentType = "Sách", Language = "vie", AllCategoryNames = new List<string> { "Sách quý", "Khoa học" },
                ShortDescription = "x", KeyWord = "số", Variant = "DK1", IsDigitized = true
            };

            // The expected text is exact: most lines end with a space before "\n", and categories
            // are joined with "; ".
            Assert.Equal("Tên sách: Toán \nTác giả: An \nThông tin xuất bản : HN \nMô tả vật lý: 200tr\nKý hiệu phân loại: 510\n"
                + "Kiểu tài liệu: Sách \nNgôn ngữ: vie \nBộ sưu tập: Sách quý; Khoa học \nTóm tắt: x \nTừ Khóa: số \nĐKCB:DK1 \n"
                + "Trạng thái số hóa: Đã số hóa", OPACExtensions.BuidBookQrContentAsync(record));
        }

        [Fact]
        public void QrContentFallsBackToTitleAndNotDigitized()
        {
            LibraryFilenetRecordSearchDocument record = new LibraryFilenetRecordSearchDocument { Title = "Lý" };

            // Name is null, so Title fills the name line. Null fields are left out, and a null
            // IsDigitized gives the not-digitized text.
            Assert.Equal("Tên sách: Lý \nTrạng thái số hóa: Chưa số hóa", OPACExtensions.BuidBookQrContentAsync(record));
        }

        [Fact]
        public void MetaFieldLookup()
        {
            List<MetaField> fields = new List<MetaField> { new MetaField { FieldName = "language", FieldValueTexts = "vie" } };

            // Matches on FieldName and returns that field's FieldValueTexts.
            Assert.Equal("vie", fields.GetMetaFieldValueTexts("language"));
            Assert.Null(fields.GetMetaFieldValueTexts("tentacgia"));
            // A null list is expected to return null rather than throw.
            Assert.Null(((List<MetaField>)null).GetMetaFieldValueTexts("language"));
        }
    }
}
