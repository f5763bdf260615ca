/*
 * Abstract base that fixes MVCModelValueNodeCollectionBase to replies-list value node elements
 * carrying replies-list models; its protected constructor allows creation only through subclasses.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
                    public abstract class ComparativeAnalysisRepliesListModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ComparativeAnalysisRepliesListModelValueNode, ComparativeAnalysisRepliesListModel>
    {
        protected ComparativeAnalysisRepliesListModelValueNodeCollectionValueNodeGenerated()
        {
        }

    }

}
