// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchAllResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the procedure team indexed search all operation.</summary>
    [MessageContract]
    public class ProcedureTeamIndexedSearchAllResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The page of teams found, and whether more follow.</summary>
        [MessageBodyMember]
        public CustomListDataContract<ProcedureTeamIndexedSearchAllQueryResultSetDataContract> QueryResult { get; set; }
    }
}
