// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.OpportunitiesWidgetIndexedSearchQueryParametersDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The parameters of the opportunities widgets search: the words typed, the advanced fields (title, description, widget code, company, market, procedure profile), the page and the order.</summary>
    [Serializable]
    [DataContract]
    public class OpportunitiesWidgetIndexedSearchQueryParametersDataContract
    {
        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string WidgetCode { get; set; }

        [DataMember]
        public string MarketCode { get; set; }

        [DataMember]
        public string ProcedureProfileName { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public OpportunitiesWidgetIndexedSearchOrderParamDataContract? OrderParam { get; set; }
    }
}
