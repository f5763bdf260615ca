// The repository mock that InboxEnvelopeTests calls and the first commit does not hold.
using AlneDex.Entities.Marketplace.Tendering;
using Moq;

namespace AlneDex.Entities.Marketplace.Tests.Tendering
{
    public partial class InboxEnvelopeTests
    {
        /// <summary>
        /// A reply analysis repository that answers every lot with the given reply analysis.
        /// </summary>
        public Mock<ReplyAnalysisRepository> CreateReplyAnalysisRepositoryMock(ReplyAnalysis replyAnalysis)
        {
            var mock = new Mock<ReplyAnalysisRepository>(MockBehavior.Strict);
            mock.Setup(r => r.GetByInboxEnvelopeLotId(It.IsAny<long>())).Returns(replyAnalysis);
            return mock;
        }
    }
}
