// Stand-in for the product's own code: the data contract CompanyRegistrationConfirmationCUDListDataContract of the Community companies service, which no part ships (the lists the models adapter fills for one save call).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class CompanyRegistrationConfirmationCUDListDataContract : CUDListDataContract<CompanyRegistrationConfirmationCreateDataContract, CompanyRegistrationConfirmationUpdateDataContract>
    {
    }
}
