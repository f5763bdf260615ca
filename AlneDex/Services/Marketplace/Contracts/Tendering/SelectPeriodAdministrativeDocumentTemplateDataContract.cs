// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.SelectPeriodAdministrativeDocumentTemplateDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The select period administrative document template on the wire.</summary>
    [Serializable]
    [DataContract]
    public class SelectPeriodAdministrativeDocumentTemplateDataContract
    {
        [DataMember]
        public string DocumentTemplateCode { get; set; }
    }
}
