// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.PhoneGetCompanyFaxByCompanyCodeQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The phone get company fax by company code query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class PhoneGetCompanyFaxByCompanyCodeQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string FaxPhoneNumber { get; set; }
    }
}
