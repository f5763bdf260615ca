// Stand-in for the product's own code: the request message InitCompanyFeedbackReviewModelRequestMessage of the Community Directory service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the company feedback review (its members in the generated base).</summary>
    [MessageContract]
    public class InitCompanyFeedbackReviewModelRequestMessage : Generated.InitCompanyFeedbackReviewModelRequestMessageGenerated
    {
        public InitCompanyFeedbackReviewModelRequestMessage()
        {
        }

        public InitCompanyFeedbackReviewModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
