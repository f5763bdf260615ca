// Stand-in for the product's own code: the request message of the Community users service's InitMembershipAdministrativeUserManagementModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Users.Generated;

    /// <summary>The model of the administrative users management: its opening search.</summary>
    [MessageContract]
    public class InitMembershipAdministrativeUserManagementModelRequestMessage : InitMembershipAdministrativeUserManagementModelRequestMessageGenerated
    {
        public InitMembershipAdministrativeUserManagementModelRequestMessage()
        {
        }

        public InitMembershipAdministrativeUserManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
