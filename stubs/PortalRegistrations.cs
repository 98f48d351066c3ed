// Stand-ins for the portal platform's service registrations (PortalMVC, PortalNewsMng, UrlMng,
// NewsMng, NewsMng search, AdsMng) and its IUrlResolver. The platform is the host program that
// the OPAC site runs in and is not rebuilt here: these register nothing of their own.
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace GALREVAN.PortalMVC
{
    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection RegisterPortalComponents(this IServiceCollection services, IConfiguration configuration)
        {
            return services;
        }
    }
}

namespace GALREVAN.PortalNewsMng.Business
{
    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection RegisterPortalNewsMngComponents(this IServiceCollection services, IConfiguration configuration)
        {
            return services;
        }
    }
}

namespace GALREVAN.UrlMng.Business
{
    /// <summary>
    /// Bộ phân giải url của nền tảng
    /// </summary>
    public interface IUrlResolver
    {
    }

    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection RegisterUrlMngComponents(this IServiceCollection services, IConfiguration configuration)
        {
            return services;
        }
    }
}

namespace GALREVAN.NewsMng.Business
{
    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection RegisterNewsMngComponents(this IServiceCollection services, IConfiguration configuration)
        {
            return services;
        }
    }
}

namespace GALREVAN.NewsMng.SearchBusiness
{
    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection RegisterNewsMngSearchComponents(this IServiceCollection services, IConfiguration configuration)
        {
            return services;
        }
    }
}

namespace GALREVAN.AdsMng.Business
{
    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection RegisterAdsMngComponents(this IServiceCollection services, IConfiguration configuration)
        {
            return services;
        }
    }
}
