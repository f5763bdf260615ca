// Stand-in for the product's own code: a row of the Community Operations service's public operations search, which no part ships
// (the members the operations models adapter's piece
// OperationsModelsAdapter.TransformSearchPublicOperationsQueryParametersDataContract.cs transforms).
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Operations")]
    public class SearchPublicOperationsQueryResultSetDataContract : EntityDataContract
    {
        [DataMember] public long? PublicOperationId { get; set; }
        [DataMember] public string PublicOperationCode { get; set; }
        [DataMember] public string PublicOperationName { get; set; }
        [DataMember] public string OwnerName { get; set; }
        [DataMember] public string StreetAddress { get; set; }
        [DataMember] public string ZipCode { get; set; }
        [DataMember] public string LocationUniqueIdentifier { get; set; }
    }
}
