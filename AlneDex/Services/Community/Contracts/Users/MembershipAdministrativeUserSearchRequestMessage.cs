// Stand-in for the product's own code: the request message MembershipAdministrativeUserSearchRequestMessage of the community users service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The administrative users search.</summary>
    [MessageContract]
    public class MembershipAdministrativeUserSearchRequestMessage : SearchRequestMessage<MembershipAdministrativeUserSearchQueryParametersDataContract>
    {
        public MembershipAdministrativeUserSearchRequestMessage()
        {
        }

        public MembershipAdministrativeUserSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
