// Stand-in for the product's own code: the data contract CompanyTypeCreateDataContract of the Community companies service, which no part ships (it carries the members of the CompanyTypeDataContract, from which it derives).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class CompanyTypeCreateDataContract : CompanyTypeDataContract
    {
    }
}
