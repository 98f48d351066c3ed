namespace GALREVAN.OPACModules.Constant
{
    /// <summary>
    /// Tĩnh các hằng số sử dụng trong các mhànhf thuwjc hiện của class LibrarySearchPageController
    /// </summary>
    public static class LibrarySearchPageConstant
    {
        /// <summary>
        /// Đường dẫn của module
        /// </summary>
        public static string LibrarySearchPageModulePath = "LibrarySearchPage.cshtml";
        /// <summary>
        /// File name of the books-collection view; the spelling must stay as is, because it is
        /// matched against the view file on disk.
        /// </summary>
        public static string LibraryBooksCollectioncsModelePath = "LibraryBooksCollectioncs.cshtml";
    }
}
