// Stand-in for the product's own code: the response message of the Community users service's InitMembershipAdministrativeUserManagementModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Users.Generated;

    /// <summary>The model of the administrative users management, with the portals it lists.</summary>
    [MessageContract]
    public class InitMembershipAdministrativeUserManagementModelResponseMessage : InitMembershipAdministrativeUserManagementModelResponseMessageGenerated
    {
    }
}
