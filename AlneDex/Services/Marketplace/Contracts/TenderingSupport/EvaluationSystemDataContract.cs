// Stand-in for the product's own code: an evaluation system.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.TenderingSupport")]
    public class EvaluationSystemDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        // The identifier the template is known by (the edit screen opens a saved template by it).
        [DataMember]
        public string TemplateIdentifier { get; set; }

        // The template's name, one text per language (the evaluation configuration edit shows it for the configuration's template).
        [DataMember]
        public Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> TemplateName { get; set; }

        // The template's description, sharing and state as its edit gives them (the evaluation system management lists and filters them).
        [DataMember]
        public Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> Description { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.TemplateSharingTypeDataContract? TemplateSharingType { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? ActivationState { get; set; }
    }
}
