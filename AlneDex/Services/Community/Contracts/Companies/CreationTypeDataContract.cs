// Stand-in for the product's own code: the values CreationTypeDataContract (how a company was created), which no part ships; no caller
// names one of its values yet.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public enum CreationTypeDataContract
    {
    }
}
