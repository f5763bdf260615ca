// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeCancelDataSupplierSideQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get contract notice cancel data supplier side query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetContractNoticeCancelDataSupplierSideQueryResultSetDataContract : Fenlalio.CommonLibrary.SOA.EntityDataContract
    {
        // The members the supplier-side cancel data model (part 004) holds, which the opportunity dossier's cancelation popup shows.
        [DataMember]
        public string ContractNoticeUniqueIdentifier { get; set; }

        [DataMember]
        public string ContractNoticeMarket { get; set; }

        [DataMember]
        public DateTime? CancelDate { get; set; }

        [DataMember]
        public string CancelCompanyName { get; set; }

        [DataMember]
        public string CancelUserCode { get; set; }

        [DataMember]
        public string CancelCompanyCode { get; set; }

        [DataMember]
        public string InternalComments { get; set; }

        [DataMember]
        public string ExternalComments { get; set; }

        [DataMember]
        public string CancelReceiptUniqueIdentifier { get; set; }

        [DataMember]
        public long? CancelReceiptId { get; set; }

        [DataMember]
        public long? ContractNoticeId { get; set; }
    }
}
