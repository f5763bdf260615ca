// The repository and cache manager mocks that PriceListQuestionRepositoryTests calls and the first commit does not hold.
using AlneDex.Entities.Marketplace.CacheManager;
using AlneDex.Entities.Marketplace.TenderingSupport;
using Fenlalio.CommonLibrary.Entities;
using Moq;
using NUnit.Framework;

namespace AlneDex.Entities.Marketplace.Tests.ProcurementInformationModel.PriceListQuestionImplementation
{
    public partial class PriceListQuestionRepositoryTests
    {
        /// <summary>
        /// The repository under test, whose stored procedures run through executeProcedureStub.
        /// </summary>
        [SetUp]
        public void CreateRepository()
        {
            var mock = new Mock<PriceListQuestionRepository>(MockBehavior.Strict);
            mock.Setup(r => r.ExecuteProcedure(It.IsAny<RepositoryParameterCollection>(), It.IsAny<string>())).Returns(executeProcedureStub);
            Repository = mock.Object;
        }

        /// <summary>
        /// A cache manager that answers every configuration name with getConfigurationStub.
        /// </summary>
        private static BusinessItemLibraryPropertiesCacheManager Create_BusinessItemLibraryPropertiesCacheManager_Mock()
        {
            var mock = new Mock<BusinessItemLibraryPropertiesCacheManager>(MockBehavior.Strict);
            mock.Setup(m => m.GetConfiguration(It.IsAny<string>())).Returns(getConfigurationStub);
            return mock.Object;
        }
    }
}
