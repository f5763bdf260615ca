// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Companies.CompanyCompanyLogoDataContract.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A company's logo (the image's key and name), on the wire.</summary>
    [Serializable]
    [DataContract]
    public class CompanyCompanyLogoDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string LogoImageKey { get; set; }

        [DataMember]
        public string LogoImageName { get; set; }
    }
}
