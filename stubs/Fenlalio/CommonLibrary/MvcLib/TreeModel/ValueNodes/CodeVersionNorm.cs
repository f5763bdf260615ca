// Stand-in for the maker's framework: the identity of a reference data entry (its code, version and norm).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes")]
    public class CodeVersionNorm
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Version { get; set; }

        [DataMember]
        public string Norm { get; set; }
    }
}
