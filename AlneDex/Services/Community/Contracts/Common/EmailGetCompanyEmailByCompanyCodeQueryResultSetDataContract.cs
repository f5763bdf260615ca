// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.EmailGetCompanyEmailByCompanyCodeQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The email get company email by company code query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class EmailGetCompanyEmailByCompanyCodeQueryResultSetDataContract
    {
    }
}
