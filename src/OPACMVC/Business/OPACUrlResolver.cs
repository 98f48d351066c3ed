using GALREVAN.UrlMng.Business;

namespace GALREVAN.OPACMVC.Business
{
    /// <summary>
    /// Bộ phân giải url của OPAC, đăng ký làm IUrlResolver của trang
    /// </summary>
    public class OPACUrlResolver : IUrlResolver
    {
    }
}
