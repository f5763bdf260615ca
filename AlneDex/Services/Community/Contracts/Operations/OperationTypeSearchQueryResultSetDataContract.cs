// Stand-in for the product's own code: a row of the Community Operations service's operation type search, which no part ships
// (the members the models adapter's pieces OperationsModelsAdapter.TransformSearchPublicOperationsQueryParametersDataContract.cs
// and .TransformOperationTypeSearchQueryResultSetDataContract.cs transform).
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Operations")]
    public class OperationTypeSearchQueryResultSetDataContract : EntityDataContract
    {
        [DataMember] public long Id { get; set; }
        [DataMember] public string Reference { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public BaseStateDataContract State { get; set; }
    }
}
