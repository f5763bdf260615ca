// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.AwardContractDetailDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract of an award's detail (one supplier's lot), on the wire.</summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(AwardContractDetailCreateDataContract))]
    [KnownType(typeof(AwardContractDetailUpdateDataContract))]
    public class AwardContractDetailDataContract : EntityDataContract
    {
        /// <summary>
        /// The KnownType attributes on the class let DataContractSerializer accept the create and
        /// update subclasses wherever this type is declared. Id itself is a plain long that reads 0
        /// when unsent.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string ContractUniqueIdentifier { get; set; }

        /// <summary>
        /// This member is not nullable, so a state is always sent, and an unset one arrives as the
        /// enum's default value.
        /// </summary>
        [DataMember]
        public ProcurementContractStateDataContract ContractBaseState { get; set; }

        [DataMember]
        public string SupplierCode { get; set; }

        [DataMember]
        public string ReplyUniqueIdentifier { get; set; }

        /// <summary>
        /// The value is a nullable decimal, exact in base ten, unlike the float values of the
        /// auction description.
        /// </summary>
        [DataMember]
        public decimal? ContractValue { get; set; }

        [DataMember]
        public string LotName { get; set; }

        [DataMember]
        public CustomListDataContract<long> ContractDocumentsIds { get; set; }

        [DataMember]
        public bool? WasCeded { get; set; }

        [DataMember]
        public long? AwardDetailAwardContractDetailId { get; set; }
    }
}
