// Stand-in for the product's own generated code (not in the first commit): the state flags of the supplier's opportunity dossier
// workspace detail, as its layout tests them (its first bottom line shows once the contract notice is published).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using System;

    [Flags]
    public enum OpportunityDossierWorkspaceDetailState
    {
        None = 0,
        ContractNoticeAlreadyPublished = 1
    }
}
