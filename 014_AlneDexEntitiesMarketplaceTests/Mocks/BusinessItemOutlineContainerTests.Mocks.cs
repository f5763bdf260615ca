// The repository mock that BusinessItemOutlineContainerTests calls and the first commit does not hold.
using AlneDex.Entities.Marketplace.TenderingSupport;
using Moq;

namespace AlneDex.Entities.Marketplace.Tests.TenderingSupport
{
    public partial class BusinessItemOutlineContainerTests
    {
        /// <summary>
        /// An outline repository that answers the question outlines of a container with GetAllOutlineQuestions.
        /// </summary>
        private BusinessItemOutlineRepository BusinessItemOutlineContainerRepository_ProcessBidValueQuestion_Mock()
        {
            var mock = new Mock<BusinessItemOutlineRepository>(MockBehavior.Strict);
            mock.Setup(r => r.GetAllOutlineQuestionsByQuestionTypesAndBusinessItemOutlineContainerId(It.IsAny<GetAllOutlineQuestionsByQuestionTypesAndBusinessItemOutlineContainerIdQueryParameters>()))
                .Returns<GetAllOutlineQuestionsByQuestionTypesAndBusinessItemOutlineContainerIdQueryParameters>(GetAllOutlineQuestions);
            return mock.Object;
        }
    }
}
