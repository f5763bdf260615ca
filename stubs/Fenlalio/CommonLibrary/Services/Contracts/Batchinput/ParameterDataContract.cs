// Stand-in for the maker's framework: a batch-input parameter (a permitted value).
namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Batchinput")]
    public class ParameterDataContract
    {
    }
}
