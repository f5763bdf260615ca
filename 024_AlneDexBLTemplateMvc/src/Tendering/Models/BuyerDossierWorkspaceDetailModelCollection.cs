/*
 * A concrete, serializable collection type. Its parameterless constructor lets code create it
 * directly, which its abstract base does not allow.
 */
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class BuyerDossierWorkspaceDetailModelCollection : Generated.BuyerDossierWorkspaceDetailModelCollectionGenerated
    {
        public BuyerDossierWorkspaceDetailModelCollection()
        {}
    }
}
