// Stand-in for the product's own code: the values CompanyNetworkRelationTypeDataContract, which no part ships (the values the callers name: none).
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Directory")]
    public enum CompanyNetworkRelationTypeDataContract
    {
    }
}
