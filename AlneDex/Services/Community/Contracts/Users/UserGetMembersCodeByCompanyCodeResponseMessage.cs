// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Community.Contracts.Users.UserGetMembersCodeByCompanyCodeResponseMessage.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The codes of the members of a company.</summary>
    [MessageContract]
    public class UserGetMembersCodeByCompanyCodeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<UserCodesDataContract> QueryResult { get; set; }
    }
}
