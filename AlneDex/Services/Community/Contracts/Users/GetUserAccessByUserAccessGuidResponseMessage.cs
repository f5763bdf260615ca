// Stand-in for the product's own code: the response message GetUserAccessByUserAccessGuidResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The accesses found (at most one).</summary>
    [MessageContract]
    public class GetUserAccessByUserAccessGuidResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The accesses found.</summary>
        [MessageBodyMember]
        public CustomListDataContract<UserAccessDataContract> QueryResult { get; set; }
    }
}
