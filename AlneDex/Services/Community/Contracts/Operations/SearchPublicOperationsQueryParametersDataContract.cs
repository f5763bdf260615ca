// Stand-in for the product's own code: the criteria of the Community Operations service's public operations search, which no part
// ships (the members the operations models adapter's pieces
// OperationsModelsAdapter.TransformOperationTypeSearchQueryParametersModel.cs and
// .TransformSearchPublicOperationsQueryParametersDataContract.cs transform).
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Operations")]
    public class SearchPublicOperationsQueryParametersDataContract : EntityDataContract
    {
        [DataMember] public string Address { get; set; }
        [DataMember] public string ZipCode { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string OwnerCompanyCode { get; set; }
        [DataMember] public long? StartIdx { get; set; }
        [DataMember] public long? EndIdx { get; set; }
        [DataMember] public SearchPublicOperationsOrderParamDataContract? OrderParam { get; set; }
    }
}
