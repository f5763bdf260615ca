// Stand-in for the product's own code: the data contract CompanyIndustrialClassificationUpdateDataContract of the Community companies service, which no part ships: an
// update carries the members of the CompanyIndustrialClassificationDataContract (its id and version with them).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class CompanyIndustrialClassificationUpdateDataContract : CompanyIndustrialClassificationDataContract
    {
    }
}
