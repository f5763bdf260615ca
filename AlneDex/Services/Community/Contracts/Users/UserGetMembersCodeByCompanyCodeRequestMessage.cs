// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Community.Contracts.Users.UserGetMembersCodeByCompanyCodeRequestMessage.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the codes of the members of a company.</summary>
    [MessageContract]
    public class UserGetMembersCodeByCompanyCodeRequestMessage : RequestMessageDataContract
    {
        public UserGetMembersCodeByCompanyCodeRequestMessage()
        {
        }

        public UserGetMembersCodeByCompanyCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string CompanyCode { get; set; }
    }
}
