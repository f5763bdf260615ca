// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Common.SelectOptionModelDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The select option model on the wire.</summary>
    [Serializable]
    [DataContract]
    public class SelectOptionModelDataContract
    {
        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public int? Value { get; set; }

        [DataMember]
        public string Icon { get; set; }
    }
}
