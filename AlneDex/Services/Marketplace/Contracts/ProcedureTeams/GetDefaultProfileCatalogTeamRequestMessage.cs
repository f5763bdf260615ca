// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.ProcedureTeams.GetDefaultProfileCatalogTeamRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the default team of a procedure profile catalog's version for a company and side.</summary>
    [MessageContract]
    public class GetDefaultProfileCatalogTeamRequestMessage : RequestMessageDataContract
    {
        public GetDefaultProfileCatalogTeamRequestMessage()
        {
        }

        public GetDefaultProfileCatalogTeamRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetDefaultProfileCatalogTeamQueryParametersDataContract QueryParameters { get; set; }
    }
}
