// Stand-in for the maker's framework: the data contract Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataDataContract.
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The category ref data on the wire: a code of a category type (norm).</summary>
    [Serializable]
    [DataContract]
    public class CategoryRefDataDataContract
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Norm { get; set; }
    }
}
