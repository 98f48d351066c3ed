/*
 * Defines string keys for library queries: English keys for collection, keyword, sort and paging,
 * and unaccented Vietnamese keys for field filters and range bounds, plus one search-filter type
 * value.
 */
namespace GALREVAN.OPACModules.Constant
{
    /// <summary>
    /// These are const, so their values are compiled into each calling assembly, and changing a key
    /// needs those callers rebuilt.
    /// </summary>
    public static class LibraryQueryParam
    {
        public const string CollectionId = "collectionId";
        public const string KeyWord = "keyword";
        public const string Sort = "sort";
        public const string Size = "size";
        public const string Page = "page";
        public const string LabelFilter = "nhande";
        public const string DocumentTypeFilter = "kieutailieu";
        public const string SymbolFilter = "kihieuphanloai";
        public const string AuthorFilter = "tacgia";
        public const string RegisterFilter = "dangkycabiet";
        public const string ArchivesFilter = "khotailieu";
        public const string KeyWordFilter = "tukhoa";
        public const string DigitalStateFilter = "trangthaisohoa";
        public const string CollectionsFilter = "bosuutap";
        public const string YearOfPublicFilter = "namxuatban";
        public const string PublisherFilter = "nhaxuatban";
        public const string Mfn = "mfn";
        /// <summary>
        /// Dates and DKCB each bound a range through two separate keys, one for each end.
        /// </summary>
        public const string DateFrom = "tungay" ;
        public const string ToDate = "denngay";
        public const string DKCBFrom = "tudkcb";
        public const string ToDKCB = "dendkcb";
    }

    public static class LibrarySearchFiltersConstant
    {
        public const string WarehouseType = "warehouse";
    }
}
