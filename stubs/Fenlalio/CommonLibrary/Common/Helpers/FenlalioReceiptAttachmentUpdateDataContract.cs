// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Common.Helpers.FenlalioReceiptAttachmentUpdateDataContract.
namespace Fenlalio.CommonLibrary.Common.Helpers
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>The fenlalio receipt attachment update on the wire.</summary>
    [Serializable]
    [DataContract]
    public class FenlalioReceiptAttachmentUpdateDataContract
    {
        [DataMember]
        public long? ItemId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string ItemReference { get; set; }

        [DataMember]
        public DateTime? ItemDate { get; set; }

        [DataMember]
        public string VAT { get; set; }

        [DataMember]
        public SubmissionTypeDataContract? SubmissionType { get; set; }

        [DataMember]
        public bool? IsSigned { get; set; }

        [DataMember]
        public CustomListDataContract<SignatureDataContract> Signatures { get; set; }
    }
}
