namespace GALREVAN.OPACMVC
{
    /// <summary>
    /// Input pair for BuildBookLibraryUrl; either value may be null.
    /// </summary>
    public class LibraryBookUrlBuildModel
    {
        /// <summary>
        /// Mã bộ sưu tập
        /// </summary>
        public string CollectionCode { get; set; }
        /// <summary>
        /// Mã tài liệu
        /// </summary>
        public string DocumentCode { get; set; }
    }
}
