/*
 * A serializable value node for one detail model. It can be built empty, or from a model that is
 * handed to the base unchanged.
 */
using System;
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class BuyerDossierWorkspaceDetailModelValueNode : Generated.BuyerDossierWorkspaceDetailModelValueNodeGenerated
    {
        public BuyerDossierWorkspaceDetailModelValueNode()
        {
        }

        public BuyerDossierWorkspaceDetailModelValueNode(BuyerDossierWorkspaceDetailModel value) : base(value)
        {
        }
    }
}
