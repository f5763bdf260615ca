/*
 * Base for a collection value node of CompanySectorListModelValueNode items. Its constructor is
 * protected, so only subclasses can create one, and all of its behaviour comes from
 * MVCEntityModelValueNodeCollectionBase.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.BaseClasses;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Traversal;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class CompanySectorListModelValueNodeCollectionValueNodeGenerated : 
        MVCEntityModelValueNodeCollectionBase<CompanySectorListModelValueNode, CompanySectorListModel>
    {
        protected CompanySectorListModelValueNodeCollectionValueNodeGenerated() : base()
        {
        }
    }
}
