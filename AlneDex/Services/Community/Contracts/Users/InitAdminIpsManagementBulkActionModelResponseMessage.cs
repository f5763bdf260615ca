// Stand-in for the product's own code: the response message of the Community users service's InitAdminIpsManagementBulkActionModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the admin IPs management bulk action.</summary>
    [MessageContract]
    public class InitAdminIpsManagementBulkActionModelResponseMessage : InitManagementModelResponseMessage<AdminIpsSearchQueryResultSetDataContract, AdminIpsSearchQueryParametersDataContract>
    {
        [MessageBodyMember]
        public CustomListDataContract<long> AdminIpsSelected { get; set; }
    }
}
