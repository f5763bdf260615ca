// Stand-in for the product's own code: the data contract CertificateInfoUpdateDataContract of the Community Certificatekb service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Certificatekb")]
    public class CertificateInfoUpdateDataContract : EntityDataContract
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Issuer { get; set; }

        [DataMember]
        public CustomListDataContract<string> ParentIssuerList { get; set; }

        [DataMember]
        public string Subject { get; set; }
    }
}
