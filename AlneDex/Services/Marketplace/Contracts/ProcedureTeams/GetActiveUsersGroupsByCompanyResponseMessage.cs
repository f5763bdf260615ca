// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.ProcedureTeams.GetActiveUsersGroupsByCompanyResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A page of a company's active users groups.</summary>
    [MessageContract]
    public class GetActiveUsersGroupsByCompanyResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<UsersGroupDataContract> QueryResult { get; set; }
    }
}
