// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.ComparativeMapLineDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The comparative map line on the wire: the buyer's line and its suppliers' lines.</summary>
    [Serializable]
    [DataContract]
    public class ComparativeMapLineDataContract
    {
        [DataMember]
        public BusinessItemLineDataContract NorlaRen { get; set; }

        [DataMember]
        public CustomListDataContract<BusinessItemLineDataContract> SupplierLines { get; set; }
    }
}
