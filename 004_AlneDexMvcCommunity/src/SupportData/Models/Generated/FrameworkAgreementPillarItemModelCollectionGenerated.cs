/*
 * Abstract serializable base for the pillar item collection: a NodeBase of
 * FrameworkAgreementPillarItemModel with only a protected constructor, so node handling comes from
 * NodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class FrameworkAgreementPillarItemModelCollectionGenerated : NodeBase<FrameworkAgreementPillarItemModel>
    {
        protected FrameworkAgreementPillarItemModelCollectionGenerated()
        {
        }
    }
}
