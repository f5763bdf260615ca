// Stand-in for the maker's framework: where a company evaluation questionnaire is answered: on a document or outside one.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum QuestionnaireEvaluationDocumentDataContract
    {
        [EnumMember] OnDocument = 0,
        [EnumMember] OutsideDocument = 1
    }
}
