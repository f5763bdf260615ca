// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The business item line on the wire.</summary>
    [Serializable]
    [DataContract]
    public class BusinessItemLineDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Identifier { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<BusinessItemLineValueDataContract> Values { get; set; }
    }
}
