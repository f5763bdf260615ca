// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Office.PDocPrintTemplateDropDownDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Office
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The p doc print template drop down on the wire.</summary>
    [Serializable]
    [DataContract]
    public class PDocPrintTemplateDropDownDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
