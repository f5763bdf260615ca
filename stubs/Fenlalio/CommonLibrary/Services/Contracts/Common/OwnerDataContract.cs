// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The owner on the wire.</summary>
    [Serializable]
    [DataContract]
    public class OwnerDataContract
    {
        [DataMember]
        public OwnerTypeDataContract OwnerType { get; set; }

        // The user's code (Me) or the company's code (Company).
        [DataMember]
        public string OwnerCode { get; set; }

        [DataMember]
        public string CreatedByUserCode { get; set; }
    }
}
