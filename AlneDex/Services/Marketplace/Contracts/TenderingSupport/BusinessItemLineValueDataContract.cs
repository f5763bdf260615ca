// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineValueDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>One value of a business item line on the wire: its key and its text.</summary>
    [Serializable]
    [DataContract]
    public class BusinessItemLineValueDataContract
    {
        [DataMember]
        public string Key { get; set; }

        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public BusinessItemLineValueTypeDataContract? Type { get; set; }

        [DataMember]
        public bool? IsHighlighted { get; set; }
    }
}
