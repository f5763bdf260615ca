/*
 * Abstract base that binds NodeBase to the replies-list model type; its protected constructor lets
 * only subclasses, such as the concrete collection, be created.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
                    public abstract class ComparativeAnalysisRepliesListModelCollectionGenerated : NodeBase<ComparativeAnalysisRepliesListModel>
    {
        protected ComparativeAnalysisRepliesListModelCollectionGenerated()
        {
        }

    }
}
