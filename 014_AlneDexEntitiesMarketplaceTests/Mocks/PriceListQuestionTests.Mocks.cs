// The cache manager and outline repository mocks that PriceListQuestionTests calls and the first commit does not hold.
using AlneDex.BusinessItemLibraryProperties;
using AlneDex.Entities.Marketplace.CacheManager;
using AlneDex.Entities.Marketplace.DataSheet;
using AlneDex.Entities.Marketplace.TenderingSupport;
using Moq;

namespace AlneDex.Entities.Marketplace.Tests.ProcurementInformationModel.PriceListQuestionImplementation
{
    public partial class PriceListQuestionTests
    {
        /// <summary>
        /// A cache manager that answers every configuration name with the fixture's configuration.
        /// </summary>
        private BusinessItemLibraryPropertiesCacheManager CreateBusinessItemLibraryPropertiesCacheManagerMock()
        {
            var mock = new Mock<BusinessItemLibraryPropertiesCacheManager>(MockBehavior.Strict);
            mock.Setup(m => m.GetConfiguration(It.IsAny<string>())).Returns<string>(name => this.Configuration);
            return mock.Object;
        }

        /// <summary>
        /// An outline repository that puts question 1 in every lot and each other question in a lot of its own.
        /// </summary>
        private static BusinessItemOutlineRepository CreateOutlineGetLotByQuestionIdMock()
        {
            var mock = new Mock<BusinessItemOutlineRepository>(MockBehavior.Strict);
            mock.Setup(r => r.GetLotByQuestionId(It.IsAny<long>())).Returns<long>(questionId => new OutlineLotValueQueryResultSet
            {
                LotCode = questionId == 1 ? IDataSheetHelper.AllLotsCode : "Lot" + questionId
            });
            return mock.Object;
        }
    }
}
