// Stand-in for the maker's framework: the data contract Fenlalio.ReferenceData.Services.Contracts.Core.LanguageRefDataDataContract.
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The language ref data on the wire.</summary>
    [Serializable]
    [DataContract]
    public class LanguageRefDataDataContract : ReferenceDataItemDataContract
    {
        [DataMember]
        public string HtmlCode { get; set; }
    }
}
