// Stand-in for the product's own code: the generated base of the request message of the Community users service's
// InitMembershipAdministrativeUserManagementModel (the administrative users management's opening search), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitMembershipAdministrativeUserManagementModelRequestMessageGenerated : InitManagementModelRequestMessage<MembershipAdministrativeUserSearchQueryParametersDataContract>
    {
        public InitMembershipAdministrativeUserManagementModelRequestMessageGenerated()
        {
        }

        public InitMembershipAdministrativeUserManagementModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
