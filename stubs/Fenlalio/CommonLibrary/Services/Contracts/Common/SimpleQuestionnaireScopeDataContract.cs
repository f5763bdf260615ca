// Stand-in for the maker's framework: the scopes of a simple questionnaire; the two the reply analysis edit names (it prefers an ITTSC questionnaire to an ITT one).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum SimpleQuestionnaireScopeDataContract
    {
        [EnumMember] ITT,
        [EnumMember] ITTSC,
        [EnumMember]
        Custom,
        [EnumMember]
        Common,
        // Named by part 024's award edit.
        [EnumMember]
        Local,
        [EnumMember]
        Area
    }
}
