// Stand-in for the maker's framework: the data contract Fenlalio.ReferenceData.Services.Contracts.Core.CategoryTypeRefDataDataContract.
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The category type ref data on the wire.</summary>
    [Serializable]
    [DataContract]
    public class CategoryTypeRefDataDataContract
    {
        // The category type's code (part 024's invite more suppliers dialog lists the types by it).
        [DataMember]
        public string Code { get; set; }
    }
}
