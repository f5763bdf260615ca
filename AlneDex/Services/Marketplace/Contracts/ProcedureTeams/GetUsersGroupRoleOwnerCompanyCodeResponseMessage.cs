// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.ProcedureTeams.GetUsersGroupRoleOwnerCompanyCodeResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The owner company of a users group's role.</summary>
    [MessageContract]
    public class GetUsersGroupRoleOwnerCompanyCodeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public GetUsersGroupRoleOwnerCompanyCodeQueryResultSetDataContract QueryResult { get; set; }
    }
}
