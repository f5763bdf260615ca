// The repository mock that PimHelperTests calls and the first commit does not hold.
using AlneDex.Entities.Marketplace.TenderingSupport;
using Moq;

namespace AlneDex.Entities.Marketplace.Tests
{
    public partial class PimHelperTests
    {
        /// <summary>
        /// An outline repository that answers each question's lot with CreateOutlineLot.
        /// </summary>
        private static BusinessItemOutlineRepository CreateOutlineGetLotByQuestionIdMock()
        {
            var mock = new Mock<BusinessItemOutlineRepository>(MockBehavior.Strict);
            mock.Setup(r => r.GetLotByQuestionId(It.IsAny<long>())).Returns<long>(CreateOutlineLot);
            return mock.Object;
        }
    }
}
