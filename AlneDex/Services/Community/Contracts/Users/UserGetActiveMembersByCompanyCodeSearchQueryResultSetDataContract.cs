// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Users.UserGetActiveMembersByCompanyCodeSearchQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The user get active members by company code search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class UserGetActiveMembersByCompanyCodeSearchQueryResultSetDataContract
    {
    }
}
