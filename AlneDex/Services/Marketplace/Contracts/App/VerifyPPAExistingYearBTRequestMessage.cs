// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.App.VerifyPPAExistingYearBTRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the plan of the same year check operation.</summary>
    [MessageContract]
    public class VerifyPPAExistingYearBTRequestMessage : RequestMessageDataContract
    {
        public VerifyPPAExistingYearBTRequestMessage()
        {
        }

        public VerifyPPAExistingYearBTRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string CompanyCode { get; set; }

        [MessageBodyMember]
        public long Id { get; set; }

        [MessageBodyMember]
        public int APPYear { get; set; }
    }
}
