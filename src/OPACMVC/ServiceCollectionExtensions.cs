/*
 * Registers the OPAC site's services in the dependency injection container by calling the portal,
 * portal news, URL, news, news search and ads registration extensions in turn, then adding
 * OPACUrlResolver as the scoped IUrlResolver.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Configuration;
using GALREVAN.PortalMVC;
using GALREVAN.UrlMng.Business;
using GALREVAN.OPACMVC.Business;
using GALREVAN.NewsMng.Business;
using GALREVAN.PortalNewsMng.Business;
using GALREVAN.NewsMng.SearchBusiness;
using GALREVAN.AdsMng.Business;

namespace GALREVAN.OPACMVC
{
    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection RegisterOPACComponents(this IServiceCollection services, IConfiguration configuration)
        {
            services.RegisterPortalComponents(configuration);
            
            services.RegisterPortalNewsMngComponents(configuration);
            services.RegisterUrlMngComponents(configuration);

            services.RegisterNewsMngComponents(configuration);

            services.RegisterNewsMngSearchComponents(configuration);
            services.RegisterAdsMngComponents(configuration);
            // Added last, so resolving a single IUrlResolver yields this implementation even if an
            // earlier registration call added another.
            services.AddScoped<IUrlResolver, OPACUrlResolver>();
            return services;
        }
    }
}
