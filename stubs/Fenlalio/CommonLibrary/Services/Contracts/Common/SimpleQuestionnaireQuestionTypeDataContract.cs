// Stand-in for the maker's framework: the kinds of question of a simple questionnaire.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum SimpleQuestionnaireQuestionTypeDataContract
    {
        [EnumMember] Text = 0,
        [EnumMember] Number = 1,
        [EnumMember] Logical = 2,
        [EnumMember] MultiChoice = 3,
        [EnumMember] Matrix = 4,
        [EnumMember] Acknowledge = 5
    }
}
