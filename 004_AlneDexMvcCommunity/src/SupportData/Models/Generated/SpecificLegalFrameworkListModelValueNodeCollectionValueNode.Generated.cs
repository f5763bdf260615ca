/*
 * Abstract collection value node whose entries are SpecificLegalFrameworkListModelValueNode, each
 * wrapping a SpecificLegalFrameworkListModel; its behavior comes from
 * MVCEntityModelValueNodeCollectionBase, and the protected constructor only calls the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class SpecificLegalFrameworkListModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AlneDex.Mvc.Community.SupportData.Models.SpecificLegalFrameworkListModelValueNode, AlneDex.Mvc.Community.SupportData.Models.SpecificLegalFrameworkListModel>
    {
        protected SpecificLegalFrameworkListModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }
    }
}
