/*
 * Holds fixed Vietnamese messages telling a reader why a book cannot be borrowed, such as a
 * disabled card or not being logged in.
 */
namespace GALREVAN.OPACMVC
{
    public static class VariantMessage
    {
        /// <summary>
        /// Every text ends in a newline, so several reasons joined together stay on separate lines.
        /// </summary>
        public const string THECHUAKICHHOAT = "Thẻ bị vô hiệu hóa, vui lòng kiểm tra lại \n";
        public const string DKCBKHONGTHUOCKHOCAUHINH = "Kho này không được mượn sách mang về \n";
        public const string DKCBNGUNGLUUTHONG = "Sách đang được mượn bởi bạn đọc khác \n";
        public const string CHUACOTHE = "Bạn đọc chưa có thẻ thư viện, vui lòng tạo thẻ để mượn sách \n";
        public const string CHUADANGNHAP = "Bạn chưa đăng nhập, vui lòng đăng nhập để mượn sách \n";
        public const string DKCBKHONGTHUOCKHOBANDOC = "thẻ thư viện của bạn không được mượn được sách kho này \n";
    }
}
