// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierReactionSelectionDataContract,
// a supplier's reaction to an opportunity (part 024's supplier opportunity dossier workspace reads a found dossier's interest state
// as one).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum OpportunityDossierReactionSelectionDataContract
    {
        [EnumMember]
        None,
        [EnumMember]
        Interested,
        [EnumMember]
        NotInterested
    }
}
