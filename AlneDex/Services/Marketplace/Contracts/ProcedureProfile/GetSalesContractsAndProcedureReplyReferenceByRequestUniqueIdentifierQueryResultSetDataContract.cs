// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get sales contracts and procedure reply reference by request unique identifier query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetDataContract
    {
        // The members the contracts widget's rows show.
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string ProcedureReplyReference { get; set; }

        [DataMember]
        public string ReplyUniqueIdentifier { get; set; }

        [DataMember]
        public bool? IsCounterProposal { get; set; }

        [DataMember]
        public bool? WasCeded { get; set; }

        [DataMember]
        public DateTime? SendToBuyerDate { get; set; }

        [DataMember]
        public string StateLabel { get; set; }

        [DataMember]
        public decimal? ContractValue { get; set; }

        [DataMember]
        public short? TotalDecimalPlaces { get; set; }

        [DataMember]
        public string SalesContractCurrency { get; set; }
    }
}
