// Stand-in for the maker's framework: the parameters of a search of an owner's documents (the words as a LIKE pattern, the
// owner's code and type, the rows asked for).
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Documents")]
    public class SearchDocumentsQueryParametersDataContract
    {
        [DataMember]
        public string SearchString { get; set; }

        [DataMember]
        public string OwnerCode { get; set; }

        [DataMember]
        public string OwnerType { get; set; }

        // The rows asked for, counted from 1.
        [DataMember]
        public int? StartIdx { get; set; }

        [DataMember]
        public int? EndIdx { get; set; }
    }
}
