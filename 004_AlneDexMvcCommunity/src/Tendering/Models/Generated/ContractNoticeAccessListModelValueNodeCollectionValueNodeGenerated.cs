/*
 * Provides the abstract generated base for a value node that holds a collection of contract notice
 * access list value nodes, built on the entity-model collection base.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Uses the entity variant of the collection base, which matches the access list model being an
    /// entity with an Id.
    /// </summary>
    [Serializable]
    public abstract class ContractNoticeAccessListModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ContractNoticeAccessListModelValueNode, ContractNoticeAccessListModel>
    {
        protected ContractNoticeAccessListModelValueNodeCollectionValueNodeGenerated() : base()
        {
            // Nothing
        }
    }
}
