// Stand-in for the product's own code: the data contract CompanyRegistryConfigDataContract, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class CompanyRegistryConfigDataContract
    {
    }
}
