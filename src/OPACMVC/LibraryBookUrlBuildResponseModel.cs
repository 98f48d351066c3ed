namespace GALREVAN.OPACMVC
{
    /// <summary>
    /// DocumentCode echoes the input so callers can match each URL to its book.
    /// </summary>
    public class LibraryBookUrlBuildResponseModel
    {
        /// <summary>
        /// Mã tài liệu
        /// </summary>
        public string DocumentCode { get; set; }
        /// <summary>
        /// Url trả về cho tài liệu
        /// </summary>
        public string Url { get; set; }
    }
}
