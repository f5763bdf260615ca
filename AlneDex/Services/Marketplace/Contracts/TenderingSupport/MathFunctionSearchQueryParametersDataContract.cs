// Stand-in for the product's own code: the search parameters of math functions.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.TenderingSupport")]
    public class MathFunctionSearchQueryParametersDataContract
    {
        // The words the function's name holds.
        [DataMember]
        public string AllWords2Search { get; set; }

        // Only the functions that read an input (or only those that do not).
        [DataMember]
        public bool? RequiresInput { get; set; }

        [DataMember]
        public bool? IsTemplate { get; set; }

        // The management screen's criteria: a LIKE pattern of the function's label, its sharing type, the order and the company searched.
        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public TemplateSharingTypeDataContract? TemplateSharingType { get; set; }

        [DataMember]
        public MathFunctionSearchOrderParamDataContract? OrderParam { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        // The language of the labels shown (the selection screen's).
        [DataMember]
        public string Language { get; set; }

        // The first and last row of the page asked for (from 1).
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }
    }
}
