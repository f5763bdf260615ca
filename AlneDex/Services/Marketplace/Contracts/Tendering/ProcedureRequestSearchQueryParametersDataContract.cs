// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestSearchQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure request search query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureRequestSearchQueryParametersDataContract
    {
        /// <summary>
        /// Each member has no explicit DataMember Name, so its property name is its name on the
        /// wire; renaming a property changes the contract that the other side reads.
        /// </summary>
        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string BuyerDossierUniqueIdentifier { get; set; }

        [DataMember]
        public string ProcedureType { get; set; }

        [DataMember]
        public string ProcedureCountry { get; set; }

        [DataMember]
        public string BusinessOperation { get; set; }

        /// <summary>
        /// The dates arrive as two From and To pairs of nullable bounds, and each bound is set on
        /// its own. A caller may send only one end of a range, and this class does not check that
        /// From comes before To.
        /// </summary>
        [DataMember]
        public DateTime? CreateDateFrom { get; set; }

        [DataMember]
        public DateTime? CreateDateTo { get; set; }

        [DataMember]
        public DateTime? DueDateForReceivingRepliesFrom { get; set; }

        [DataMember]
        public DateTime? DueDateForReceivingRepliesTo { get; set; }

        [DataMember]
        public ProcedureRequestStateDataContract? BaseState { get; set; }

        /// <summary>
        /// A null value and the NONE value can both be sent; this contract does not treat them as
        /// the same.
        /// </summary>
        [DataMember]
        public ProcedureRequestSearchOrderParamDataContract? OrderParam { get; set; }

        /// <summary>
        /// StartIdx and EndIdx are independent nullable values; this class fills in no defaults and
        /// does not check their order.
        /// </summary>
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }
    }
}
