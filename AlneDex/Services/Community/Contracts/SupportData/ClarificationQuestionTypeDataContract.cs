// Stand-in for the product's own code: a support-data item of the community services, named by the PaymentGateway Core contract's imports.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>
    /// Serializable data contract returned as QueryResult by the GetById response, with the same
    /// members as the create and update contracts. The explicit Namespace string, not the C#
    /// namespace, sets the serialized XML namespace.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.SupportData")]
    public class ClarificationQuestionTypeDataContract : EntityDataContract, ISupportDataItemDataContract
    {

        [DataMember]
        public BaseStateDataContract ActivationState { get; set; }

        /// <summary>
        /// Nullable, so an absent value stays null instead of becoming 0 as Id would.
        /// </summary>
        [DataMember]
        public long? ClarificationQuestionTypesId { get; set; }

        [DataMember]
        public string DefaultLanguage { get; set; }

        [DataMember]
        public MultiLanguageDataContractValueCollection<string> Description { get; set; }

        /// <summary>
        /// A plain bool, so a message that omits it leaves it false.
        /// </summary>
        [DataMember]
        public bool Disabled { get; set; }

        [DataMember]
        public string ExternalID { get; set; }

        /// <summary>
        /// Non-nullable; an unset Id reads as 0.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string MappingID { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }
    }
}
