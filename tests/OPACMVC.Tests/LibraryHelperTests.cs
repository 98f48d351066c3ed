/*
 * Tests the query-string filter builder and the batch book URL builder. The Filter helper parses a
 * raw query string the same way a request's Query is filled, then runs BuildPropertiesFilters on a
 * fresh model, so each test only inspects Property, Metadata and the date range.
 */
using System;
using System.Collections.Generic;
using GALREVAN.FileManagementService.Models;
using GALREVAN.OPACModules.Constant;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.WebUtilities;
using Xunit;

namespace GALREVAN.OPACMVC.Tests
{
    public class LibraryHelperTests
    {
        /// <summary>
        /// Every Property result asserted here carries this key, even when the search type is
        /// unknown and nothing else is set.
        /// </summary>
        private const string GroupNames = "[\"TacGia\",\"KhoTaiLieu\",\"NhaXuatBan\",\"ArchiveTypeName\"]";

        private static FileSearchQueryModel Filter(string queryString)
        {
            FileSearchQueryModel model = new FileSearchQueryModel();
            // ParseQuery accepts the leading "?", and QueryCollection wraps the result the way
            // HttpRequest.Query exposes it.
            model.BuildPropertiesFilters(new QueryCollection(QueryHelpers.ParseQuery(queryString)));
            return model;
        }

        [Fact]
        public void KeywordAndAuthorBecomeProperties()
        {
            // With searchType=title the keyword is expected under NhanDe, and the author filter
            // under TacGia.
            FileSearchQueryModel model = Filter($"?searchType=title&{LibraryQueryParam.KeyWord}=Toán&{LibraryQueryParam.AuthorFilter}=Nguyễn");

            Assert.Equal(new Dictionary<string, string> { ["NhanDe"] = "Toán", ["GroupNames"] = GroupNames, ["TacGia"] = "Nguyễn" }, model.Property);
            // Metadata is expected to be an empty dictionary, not null, when no filter maps to it.
            Assert.Empty(model.Metadata);
        }

        [Fact]
        public void EachFilterKeyFillsItsProperty()
        {
            FileSearchQueryModel model = Filter($"?{LibraryQueryParam.LabelFilter}=n&{LibraryQueryParam.DocumentTypeFilter}=k&{LibraryQueryParam.SymbolFilter}=s"
                + $"&{LibraryQueryParam.RegisterFilter}=d&{LibraryQueryParam.ArchivesFilter}=a&{LibraryQueryParam.KeyWordFilter}=t"
                + $"&{LibraryQueryParam.DigitalStateFilter}=true&{LibraryQueryParam.CollectionsFilter}=b&{LibraryQueryParam.YearOfPublicFilter}=2020"
                + $"&{LibraryQueryParam.PublisherFilter}=p&{LibraryQueryParam.Mfn}=m&{LibraryQueryParam.DKCBFrom}=1&{LibraryQueryParam.ToDKCB}=9");

            // IsHighLight is expected as "true" even though no query value carries it.
            Dictionary<string, string> expected = new Dictionary<string, string>
            {
                ["GroupNames"] = GroupNames, ["NhanDe"] = "n", ["IsHighLight"] = "true", ["ArchiveTypeId"] = "k", ["PhanLoai"] = "s",
                ["DangKyCaBiet"] = "d", ["KhoTaiLieu"] = "a", ["TuKhoa"] = "t", ["Is_Digitized"] = "true", ["AllCategories"] = "b",
                ["NamXuatBan"] = "2020", ["NhaXuatBan"] = "p", ["Code"] = "m", ["StartDangKyCaBiet"] = "1", ["EndDangKyCaBiet"] = "9"
            };
            Assert.Equal(expected, model.Property);
        }

        [Fact]
        public void SearchTypeChoosesPropertyOrMetadata()
        {
            // The publicationtime search type routes the keyword into Metadata under "260c"
            // instead of Property.
            Assert.Equal(new Dictionary<string, string> { ["260c"] = "1999" }, Filter("?searchType=publicationtime&keyword=1999").Metadata);

            // An unrecognized search type drops the keyword entirely, leaving only GroupNames.
            FileSearchQueryModel unknown = Filter("?searchType=other&keyword=x");
            Assert.Equal(new[] { "GroupNames" }, unknown.Property.Keys);
            Assert.Empty(unknown.Metadata);

            // When the keyword and the matching filter target the same property, the filter's
            // value is the one kept.
            Assert.Equal("y", Filter($"?searchType=title&keyword=x&{LibraryQueryParam.LabelFilter}=y").Property["NhanDe"]);
            Assert.Equal("y", Filter($"?searchType=author&keyword=x&{LibraryQueryParam.AuthorFilter}=y").Property["TacGia"]);
        }

        [Fact]
        public void DateRangeKeepsOnlyParsableDates()
        {
            // An unparsable end date is expected to be left null rather than cause an error.
            FileSearchQueryModel model = Filter($"?{LibraryQueryParam.DateFrom}=2024-01-15&{LibraryQueryParam.ToDate}=not-a-date");

            Assert.Equal(new DateTime(2024, 1, 15), model.CreatedOnDateFrom);
            Assert.Null(model.CreatedOnDateTo);
        }

        [Fact]
        public void BookUrlsFollowInputOrder()
        {
            // The second entry has no CollectionCode, so its URL is expected to fall back to "#".
            List<LibraryBookUrlBuildResponseModel> urls = LibraryHelper.BuildBookLibraryUrl(new List<LibraryBookUrlBuildModel>
            {
                new LibraryBookUrlBuildModel { CollectionCode = "Sach", DocumentCode = "A01" },
                new LibraryBookUrlBuildModel { DocumentCode = "B02" }
            });

            Assert.Equal(new[] { "A01", "B02" }, urls.ConvertAll(x => x.DocumentCode));
            // The collection and document codes are lower-cased into
            // /thu-vien/{collection}/{code}.html.
            Assert.Equal(new[] { "/thu-vien/sach/a01.html", "#" }, urls.ConvertAll(x => x.Url));
        }
    }
}
