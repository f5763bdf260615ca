// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.EmailGetCompanyEmailByCompanyCodeQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The email get company email by company code query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class EmailGetCompanyEmailByCompanyCodeQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string EmailAddress { get; set; }
    }
}
