// Stand-in for the product's own code: the request message UserGetActiveMembersByCompanyCodeSearchRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The search of the active members of a company (a range of them, by a text).</summary>
    [MessageContract]
    public class UserGetActiveMembersByCompanyCodeSearchRequestMessage : RequestMessageDataContract
    {
        public UserGetActiveMembersByCompanyCodeSearchRequestMessage()
        {
        }

        public UserGetActiveMembersByCompanyCodeSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public UserGetActiveMembersByCompanyCodeSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
