// Stand-in for the product's own code: a row of the Community Operations service's public operation search, which no part ships
// (the members the operations models adapter's piece
// OperationsModelsAdapter.TransformOperationTypeSearchQueryResultSetDataContract.cs transforms).
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Operations")]
    public class PublicOperationSearchQueryResultSetDataContract : EntityDataContract
    {
        [DataMember] public long? Id { get; set; }
        [DataMember] public string UniqueIdentifier { get; set; }
        [DataMember] public string Reference { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string CompanyName { get; set; }
        [DataMember] public BaseStateDataContract? State { get; set; }
        [DataMember] public string ResponsibleCompanyCode { get; set; }
        [DataMember] public bool? CanEdit { get; set; }
    }
}
