// Stand-in for the product's own code: the response message of the Community Certificatekb service's InitRecognizedCertificateDataRulesEditModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Holds the opening data for the data-rules step: the certificate, the chosen field and
    /// expression rule, and the rule choices. These members match the edit response in both name
    /// and type.
    /// </summary>
    [MessageContract]
    public class InitRecognizedCertificateDataRulesEditModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public RecognizedCertificateDataContract CurrentRecognizedCertificate { get; set; }

        [MessageBodyMember]
        public string RCGDEModelKey { get; set; }

        [MessageBodyMember]
        public string FieldName { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> FieldsId { get; set; }

        [MessageBodyMember]
        public CertificateValidationRulesDataContract Thumbprints { get; set; }

        /// <summary>
        /// Nullable, so an unset rule stays distinct from ChainThumbprints, which has the value 0.
        /// </summary>
        [MessageBodyMember]
        public ExpressionRuleDataContract? ExpressionRule { get; set; }

        [MessageBodyMember]
        public string ExpressionRuleToGet { get; set; }

        [MessageBodyMember]
        public string ExpressionRuleToValidate { get; set; }

        /// <summary>
        /// Lists the rule choices as enum values. Each value is serialized by its member name, so
        /// only names defined in ExpressionRuleDataContract can be sent.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<ExpressionRuleDataContract> ExpressionRuleList { get; set; }
    }
}
