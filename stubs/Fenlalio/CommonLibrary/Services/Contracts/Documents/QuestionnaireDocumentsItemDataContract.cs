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
    }
}
