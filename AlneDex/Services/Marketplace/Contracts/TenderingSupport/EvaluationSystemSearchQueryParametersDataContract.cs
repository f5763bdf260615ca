// Stand-in for the product's own code: the search parameters of evaluation systems.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.TenderingSupport")]
    public class EvaluationSystemSearchQueryParametersDataContract
    {
        // The words the system's name holds (a LIKE pattern).
        [DataMember]
        public string AllWords2Search { get; set; }

        // True to find the systems kept as templates.
        [DataMember]
        public bool? IsTemplate { get; set; }

        // LIKE patterns of the system's name, description and associated market codes.
        [DataMember]
        public string TemplateName { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string AssociatedMarketCode { get; set; }

        [DataMember]
        public TemplateSharingTypeDataContract? TemplateSharingType { get; set; }

        [DataMember]
        public BaseStateDataContract? State { get; set; }

        [DataMember]
        public EvaluationSystemSearchOrderParamDataContract? OrderParam { get; set; }

        // The company whose systems are searched, the language of the names shown and whether an administrator searches.
        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string Language { get; set; }

        [DataMember]
        public bool? InAdminMode { get; set; }

        // The first and last row of the page asked for (from 1).
        // The bulk action screen's filters: the systems a non-administrator may deactivate, whose validation passed, used in procedures.
        [DataMember]
        public bool? DeactivateAction { get; set; }

        [DataMember]
        public bool? IsValidationOk { get; set; }

        [DataMember]
        public bool? HasBeenUsedInProcedures { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        // Leaves out the systems whose functions read the other replies' least or greatest value.
        [DataMember]
        public bool? ExcludeResultsWithMaxOrMinFunctions { get; set; }
    }
}
