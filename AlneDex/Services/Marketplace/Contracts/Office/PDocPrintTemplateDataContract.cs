// Stand-in for the product's own code: the data contract PDocPrintTemplateDataContract, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Office
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.Office")]
    public class PDocPrintTemplateDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        // What the template is for (part 024's preliminary report template lookup reads it).
        [DataMember]
        public string Description { get; set; }
    }
}
