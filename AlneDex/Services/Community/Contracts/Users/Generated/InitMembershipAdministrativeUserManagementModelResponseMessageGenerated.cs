// Stand-in for the product's own code: the generated base of the response message of the Community users service's
// InitMembershipAdministrativeUserManagementModel (the administrative users management's initial data), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Administration;

    [MessageContract]
    public class InitMembershipAdministrativeUserManagementModelResponseMessageGenerated : InitManagementModelResponseMessage<MembershipAdministrativeUserSearchQueryResultSetDataContract, MembershipAdministrativeUserSearchQueryParametersDataContract>
    {
        [MessageBodyMember]
        public CustomListDataContract<PortalDataContract> AllPortals { get; set; }
    }
}
