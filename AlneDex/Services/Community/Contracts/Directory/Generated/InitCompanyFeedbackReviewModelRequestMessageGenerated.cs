// Stand-in for the product's own code: the generated request message InitCompanyFeedbackReviewModelRequestMessageGenerated of the Community Directory service, which no part ships (the members the company feedback review's generated controller sets through it).
namespace AlneDex.Services.Community.Contracts.Directory.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the company feedback review on a feedback record, with the action (Review, View, Cancel) that opens it.</summary>
    [MessageContract]
    public class InitCompanyFeedbackReviewModelRequestMessageGenerated : RequestMessageDataContract
    {
        public InitCompanyFeedbackReviewModelRequestMessageGenerated()
        {
        }

        public InitCompanyFeedbackReviewModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? FeedbackId { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
