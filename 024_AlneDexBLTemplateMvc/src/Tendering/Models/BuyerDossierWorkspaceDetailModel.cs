/*
 * A serializable model with no members of its own. Its constructor passes both nullable init
 * values, the action and the perspective, to its base unchanged.
 */
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class BuyerDossierWorkspaceDetailModel : Generated.BuyerDossierWorkspaceDetailModelGenerated
    {
        public BuyerDossierWorkspaceDetailModel(BuyerDossierWorkspaceDetailInitActionEnum? initAction, BuyerDossierWorkspaceDetailPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }
}
