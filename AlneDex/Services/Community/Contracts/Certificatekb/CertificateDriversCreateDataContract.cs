// Stand-in for the product's own code: the data contract CertificateDriversCreateDataContract of the Community Certificatekb service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Certificatekb")]
    public class CertificateDriversCreateDataContract : EntityDataContract
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Driver { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public bool? ManualPassword { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public OperatingSystemDataContract? OperatingSystem { get; set; }

        [DataMember]
        public long? RecognizedCertificateDriversId { get; set; }

        [DataMember]
        public bool? UsePkcsEleven { get; set; }
    }
}
