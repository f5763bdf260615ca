// Stand-in for the product's own code: the response message MembershipGetCompaniesAccessesInAdminModeSearchResponseMessage of the community users service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The companies the search found, in the window asked.</summary>
    [MessageContract]
    public class MembershipGetCompaniesAccessesInAdminModeSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
