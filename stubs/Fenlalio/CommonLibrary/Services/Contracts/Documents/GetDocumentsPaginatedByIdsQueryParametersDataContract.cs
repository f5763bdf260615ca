// Stand-in for the maker's framework: the ids of the documents asked for and the slice of them (from the start index to the end
// index) to answer.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;

    [Serializable]
    [DataContract]
    public class GetDocumentsPaginatedByIdsQueryParametersDataContract
    {
        [DataMember]
        public EntityIdListDataRecord IdList { get; set; }

        [DataMember]
        public int? StartIdx { get; set; }

        [DataMember]
        public int? EndIdx { get; set; }
    }
}
