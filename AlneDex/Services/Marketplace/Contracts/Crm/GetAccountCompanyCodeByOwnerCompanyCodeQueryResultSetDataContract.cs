// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Crm.GetAccountCompanyCodeByOwnerCompanyCodeQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Crm
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>An account company of an owner company.</summary>
    [Serializable]
    [DataContract]
    public class GetAccountCompanyCodeByOwnerCompanyCodeQueryResultSetDataContract
    {
        [DataMember]
        public string AccountCompanyCode { get; set; }
    }
}
