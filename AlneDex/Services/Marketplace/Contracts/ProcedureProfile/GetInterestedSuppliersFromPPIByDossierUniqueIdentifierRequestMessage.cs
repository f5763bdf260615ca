// Stand-in for the product's own code: the request message GetInterestedSuppliersFromPPIByDossierUniqueIdentifierRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetInterestedSuppliersFromPPIByDossierUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public GetInterestedSuppliersFromPPIByDossierUniqueIdentifierRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public GetInterestedSuppliersFromPPIByDossierUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryParametersDataContract QueryParameters { get; set; }
    }
}
