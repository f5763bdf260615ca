// Stand-in for the product's own code: the data contract AdInstanceSearchQueryParametersDataContract of the Community Advertising service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Search filter for ad instances sent to the service. Every member is a string or a nullable
    /// value, so any filter left unset travels as null. DataContractSerializer writes only the
    /// properties marked DataMember.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Advertising")]
    public class AdInstanceSearchQueryParametersDataContract : EntityDataContract
    {
        /// <summary>
        /// AllWords2Search, ExactPhrase2Search, OneOrMoreWords2Search and WordsToExclude2Search are
        /// separate strings, so several word filters can be set in one request.
        /// </summary>
        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public string ExactPhrase2Search { get; set; }

        [DataMember]
        public string OneOrMoreWords2Search { get; set; }

        [DataMember]
        public string WordsToExclude2Search { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Content { get; set; }

        [DataMember]
        public string TargetCategory { get; set; }

        [DataMember]
        public BaseStateDataContract? State { get; set; }

        /// <summary>
        /// StartIdx and EndIdx are independent nullable bounds, so one can be set without the
        /// other.
        /// </summary>
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public AdInstanceSearchOrderParamDataContract? OrderParam { get; set; }
    }
}
