// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The business item outline container on the wire.</summary>
    [Serializable]
    [DataContract]
    public class BusinessItemOutlineContainerDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        // Its name (a reply's main form edit shows it as the questionnaire's legend).
        [DataMember]
        public string Label { get; set; }

        // Whether its answers are open for edition, and whether they were confirmed (none when never asked).
        [DataMember]
        public bool? IsEditable { get; set; }

        [DataMember]
        public bool? Confirmed { get; set; }
    }
}
