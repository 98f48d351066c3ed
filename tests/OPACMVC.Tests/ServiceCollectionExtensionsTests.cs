/*
 * Checks that registering the OPAC components makes the OPAC resolver the IUrlResolver that gets
 * resolved.
 */
using GALREVAN.OPACMVC.Business;
using GALREVAN.UrlMng.Business;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace GALREVAN.OPACMVC.Tests
{
    public class ServiceCollectionExtensionsTests
    {
        [Fact]
        public void UrlResolverIsTheOPACOne()
        {
            ServiceCollection services = new ServiceCollection();
            // An empty configuration is enough for the registration to succeed.
            services.RegisterOPACComponents(new ConfigurationBuilder().Build());

            using IServiceScope scope = services.BuildServiceProvider().CreateScope();
            // Resolving from a scope works whatever lifetime the resolver was registered with.
            Assert.IsType<OPACUrlResolver>(scope.ServiceProvider.GetRequiredService<IUrlResolver>());
        }
    }
}
