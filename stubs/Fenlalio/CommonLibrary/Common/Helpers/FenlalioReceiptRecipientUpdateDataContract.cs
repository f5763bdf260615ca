// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Common.Helpers.FenlalioReceiptRecipientUpdateDataContract.
namespace Fenlalio.CommonLibrary.Common.Helpers
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The fenlalio receipt recipient update on the wire.</summary>
    [Serializable]
    [DataContract]
    public class FenlalioReceiptRecipientUpdateDataContract
    {
        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string CompanyVAT { get; set; }
    }
}
