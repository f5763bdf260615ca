// Stand-in for the product's own code: the criteria of the Community Operations service's operation type search, which no part
// ships (the members the models adapter's piece OperationsModelsAdapter.TransformOperationTypeSearchQueryParametersModel.cs
// transforms).
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Operations")]
    public class OperationTypeSearchQueryParametersDataContract : EntityDataContract
    {
        [DataMember] public string Reference { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public BaseStateDataContract? State { get; set; }
        [DataMember] public string CurrentLanguage { get; set; }
        [DataMember] public long? StartIdx { get; set; }
        [DataMember] public long? EndIdx { get; set; }
        [DataMember] public OperationTypeSearchOrderParamDataContract? OrderParam { get; set; }
        [DataMember] public string AllWords2Search { get; set; }
    }
}
