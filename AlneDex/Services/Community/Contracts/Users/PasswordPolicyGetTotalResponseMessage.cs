// Stand-in for the product's own code: the response message of the Community users service's PasswordPolicyGetTotal, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The number of default password policies (one row).</summary>
    [MessageContract]
    public class PasswordPolicyGetTotalResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<PasswordPolicyGetTotalQueryResultSetDataContract> QueryResult { get; set; }
    }
}
