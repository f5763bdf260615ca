// The cache manager mock that BusinessItemLineValueTests calls and the first commit does not hold.
using AlneDex.Entities.Marketplace.CacheManager;
using Moq;

namespace AlneDex.Entities.Marketplace.Tests.TenderingSupport
{
    public partial class BusinessItemLineValueTests
    {
        /// <summary>
        /// A cache manager that answers every configuration name with the fixture's configuration (GetConfigurationMock).
        /// </summary>
        private BusinessItemLibraryPropertiesCacheManager CreateBusinessItemLibraryPropertiesCacheManagerMock()
        {
            var mock = new Mock<BusinessItemLibraryPropertiesCacheManager>(MockBehavior.Strict);
            mock.Setup(m => m.GetConfiguration(It.IsAny<string>())).Returns<string>(this.GetConfigurationMock);
            return mock.Object;
        }
    }
}
