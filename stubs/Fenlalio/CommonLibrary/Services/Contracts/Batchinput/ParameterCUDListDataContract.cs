// Stand-in for the maker's framework: the batch-input parameters (permitted values) to create, update and delete.
namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Batchinput")]
    public class ParameterCUDListDataContract : CUDListDataContract<ParameterDataContract, ParameterDataContract>
    {
    }
}
