// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Documents.QuestionnaireDocumentsItemDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The questionnaire documents item on the wire.</summary>
    [Serializable]
    [DataContract]
    public class QuestionnaireDocumentsItemDataContract
    {
        /// <summary>The question the document answers, its reference and the questionnaire division it is in.</summary>
        [DataMember]
        public string Question { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string DivisionIdentifier { get; set; }

        /// <summary>The document's name and its id in the archive.</summary>
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int? DocumentId { get; set; }
    }
}
