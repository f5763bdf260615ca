// The cache manager mock that the price list importer tests call from PriceListQuestionMocks and the first commit does not hold.
using AlneDex.BusinessItemLibraryProperties;
using AlneDex.Entities.Marketplace.CacheManager;
using Moq;

namespace AlneDex.Entities.Marketplace.Tests.ProcurementInformationModel.PriceListQuestionImplementation
{
    internal static partial class PriceListQuestionMocks
    {
        /// <summary>
        /// A cache manager that answers every configuration name with the given configuration.
        /// </summary>
        public static BusinessItemLibraryPropertiesCacheManager CreateBusinessItemLibraryPropertiesCacheManagerMock(BusinessItemConfiguration configuration)
        {
            var mock = new Mock<BusinessItemLibraryPropertiesCacheManager>(MockBehavior.Strict);
            mock.Setup(m => m.GetConfiguration(It.IsAny<string>())).Returns(configuration);
            return mock.Object;
        }
    }
}
