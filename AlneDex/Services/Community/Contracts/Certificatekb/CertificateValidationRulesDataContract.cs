// Stand-in for the product's own code: the data contract CertificateValidationRulesDataContract of the Community Certificatekb service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Certificatekb")]
    public class CertificateValidationRulesDataContract : EntityDataContract
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public ExpressionRuleDataContract? ExpressionRule { get; set; }

        [DataMember]
        public string ExpressionRuleToGet { get; set; }

        [DataMember]
        public int? ExpressionRuleToGetGroup { get; set; }

        [DataMember]
        public string ExpressionValidate { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public long? RecognizedCertificateCertificateValidationRulesId { get; set; }
    }
}
