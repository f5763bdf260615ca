// Stand-in for the product's own code: the data contract PartnerCompanyUpdateDataContract of the Community companies service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A partner company to update: the members of the partner company and the version read.</summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class PartnerCompanyUpdateDataContract : PartnerCompanyDataContract
    {
    }
}
