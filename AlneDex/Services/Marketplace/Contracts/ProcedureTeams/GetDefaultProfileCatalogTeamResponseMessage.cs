// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.ProcedureTeams.GetDefaultProfileCatalogTeamResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The default team of the catalog (none when it has none).</summary>
    [MessageContract]
    public class GetDefaultProfileCatalogTeamResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ProcedureTeamDataContract QueryResult { get; set; }
    }
}
