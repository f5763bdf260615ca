// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The validation message object on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ValidationMessageObjectDataContract
    {
        // The message's text.
        [DataMember]
        public string MessageText { get; set; }
    }
}
