// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.PhoneGetCompanyFaxByCompanyCodeQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The phone get company fax by company code query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class PhoneGetCompanyFaxByCompanyCodeQueryResultSetDataContract
    {
    }
}
