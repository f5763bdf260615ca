// Stand-in for the product's own code: the criteria of the Community Operations service's public operation search, which no part
// ships (the members the operations models adapter's piece
// OperationsModelsAdapter.TransformOperationTypeSearchQueryResultSetDataContract.cs transforms).
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Operations")]
    public class PublicOperationSearchQueryParametersDataContract : EntityDataContract
    {
        [DataMember] public string Reference { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public string OwnerCompanyName { get; set; }
        [DataMember] public string OwnerCompanyCode { get; set; }
        [DataMember] public BaseStateDataContract? State { get; set; }
        [DataMember] public long? StartIdx { get; set; }
        [DataMember] public long? EndIdx { get; set; }
        [DataMember] public PublicOperationSearchOrderParamDataContract? OrderParam { get; set; }
        [DataMember] public string AllWords2Search { get; set; }
    }
}
