/*
 * Abstract serializable base that binds MVCEntityModelValueNodeCollectionBase to pillar item value
 * nodes holding FrameworkAgreementPillarItemModel; its protected constructor adds nothing, so all
 * collection logic is inherited.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class FrameworkAgreementPillarItemModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<FrameworkAgreementPillarItemModelValueNode, FrameworkAgreementPillarItemModel>
    {
        protected FrameworkAgreementPillarItemModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}
