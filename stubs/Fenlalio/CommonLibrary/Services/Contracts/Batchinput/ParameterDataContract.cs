// Stand-in for the maker's framework: a batch-input parameter (a name and its value; a permitted value), with the members its callers read.
namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Batchinput")]
    public class ParameterDataContract
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Value { get; set; }
    }
}
