// Stand-in for the product's own code: the request message GetCompanyFeedbacksByContractRequestMessage of the Community Directory service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The feedbacks (non-compliances) given on a procurement contract.</summary>
    [MessageContract]
    public class GetCompanyFeedbacksByContractRequestMessage : RequestMessageDataContract
    {
        public GetCompanyFeedbacksByContractRequestMessage()
        {
        }

        public GetCompanyFeedbacksByContractRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ProcurementContract { get; set; }
    }
}
