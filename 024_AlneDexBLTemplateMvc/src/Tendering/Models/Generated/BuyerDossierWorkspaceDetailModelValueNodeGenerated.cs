/*
 * An abstract, serializable base for a value node that holds one detail model through
 * MVCModelValueNodeBase. Because the class is abstract, its public constructors run only through
 * subclasses such as BuyerDossierWorkspaceDetailModelValueNode.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class BuyerDossierWorkspaceDetailModelValueNodeGenerated : MVCModelValueNodeBase<BuyerDossierWorkspaceDetailModel>
    {
        public BuyerDossierWorkspaceDetailModelValueNodeGenerated()
        {
        }

        public BuyerDossierWorkspaceDetailModelValueNodeGenerated(BuyerDossierWorkspaceDetailModel value) : base(value)
        {
        }
    }
}
