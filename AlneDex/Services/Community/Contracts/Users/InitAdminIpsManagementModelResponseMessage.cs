// Stand-in for the product's own code: the response message of the Community users service's InitAdminIpsManagementModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;

    /// <summary>The model of the admin IPs management.</summary>
    [MessageContract]
    public class InitAdminIpsManagementModelResponseMessage : InitManagementModelResponseMessage<AdminIpsSearchQueryResultSetDataContract, AdminIpsSearchQueryParametersDataContract>
    {
    }
}
