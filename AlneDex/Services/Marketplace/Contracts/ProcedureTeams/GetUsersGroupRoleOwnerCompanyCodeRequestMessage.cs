// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.ProcedureTeams.GetUsersGroupRoleOwnerCompanyCodeRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the owner company of a users group's role.</summary>
    [MessageContract]
    public class GetUsersGroupRoleOwnerCompanyCodeRequestMessage : RequestMessageDataContract
    {
        public GetUsersGroupRoleOwnerCompanyCodeRequestMessage()
        {
        }

        public GetUsersGroupRoleOwnerCompanyCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string UniqueIdentifier { get; set; }
    }
}
