/*
 * A concrete, serializable collection of detail-model value nodes. Unlike its abstract base, it
 * can be created through its parameterless constructor.
 */
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class BuyerDossierWorkspaceDetailModelValueNodeCollectionValueNode : Generated.BuyerDossierWorkspaceDetailModelValueNodeCollectionValueNodeGenerated
    {
        public BuyerDossierWorkspaceDetailModelValueNodeCollectionValueNode()
        {}
    }
}
