// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.ProcedureTeams.GetTeamMembersDetailsByIdResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the details of a procedure team member.</summary>
    [MessageContract]
    public class GetTeamMembersDetailsByIdResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The lines of the member's details.</summary>
        [MessageBodyMember]
        public CustomListDataContract<GetTeamMembersDetailsByIdQueryResultSetDataContract> QueryResult { get; set; }
    }
}
