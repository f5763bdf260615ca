// Stand-in for the product's own code: the request message GetAllCommercialAgreementRequestMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads every commercial agreement item.</summary>
    [MessageContract]
    public class GetAllCommercialAgreementRequestMessage : RequestMessageDataContract
    {
        public GetAllCommercialAgreementRequestMessage()
        {
        }

        public GetAllCommercialAgreementRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
