// Stand-in for the product's own contracts (no part ships them): the names of an evaluation system (one per language) to check
// against the other systems of the company.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract]
    public class EvaluationSystemInvalidTemplateNamesQueryParametersDataContract
    {
        // The system edited (none for a new one), left out of the check.
        [DataMember]
        public long? EvaliationSystemEditId { get; set; }

        [DataMember]
        public StringListDataRecord CultureTemplateNames { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public TemplateSharingTypeDataContract TemplateSharingType { get; set; }
    }
}
