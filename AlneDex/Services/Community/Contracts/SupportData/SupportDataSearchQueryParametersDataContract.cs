// Stand-in for the product's own code: the data contract SupportDataSearchQueryParametersDataContract of the Community support data service, which no part ships (the members that
// part 004's SupportData models and their models adapter name).
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// Search criteria for SupportDataSearch, carried in
    /// SupportDataSearchRequestMessage.QueryParameters; as a data contract, each DataMember below
    /// is sent whether or not it is set.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.SupportData")]
    public class SupportDataSearchQueryParametersDataContract : EntityDataContract
    {
        /// <summary>
        /// Nullable, unlike AccessType on the result set, so a request can leave the access type
        /// unset instead of sending Portal, the enum's first and default value.
        /// </summary>
        [DataMember]
        public SupportDataAccessTypeDataContract? AccessType { get; set; }

        /// <summary>
        /// Word criteria come in two shapes, as a list here and as a single string in
        /// AllWords2Search; nothing in this contract ties the two together.
        /// </summary>
        [DataMember]
        public StringListDataRecord AllTheseWords { get; set; }

        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public string CurrentLanguage { get; set; }

        [DataMember]
        public MultiLanguageDataContractValueCollection<string> Description { get; set; }

        /// <summary>
        /// StartIdx and EndIdx are both nullable longs, and this contract does not check that
        /// StartIdx is no greater than EndIdx.
        /// </summary>
        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public string ExactPhrase2Search { get; set; }

        [DataMember]
        public EntityIdListDataRecord ExcludedTypes { get; set; }

        [DataMember]
        public StringListDataRecord NoneOfTheseWords { get; set; }

        [DataMember]
        public StringListDataRecord OneOrMoreOfTheseWords { get; set; }

        [DataMember]
        public string OneOrMoreWords2Search { get; set; }

        /// <summary>
        /// Left null, no order is sent; a non-null but unassigned value would be DateUpload, the
        /// enum's first member.
        /// </summary>
        [DataMember]
        public SupportDataSearchOrderParamDataContract? OrderParam { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public string ThisExactWordingOrPhrase { get; set; }

        [DataMember]
        public SupportDataTypeDataContract? Type { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string WordsToExclude2Search { get; set; }
    }
}
