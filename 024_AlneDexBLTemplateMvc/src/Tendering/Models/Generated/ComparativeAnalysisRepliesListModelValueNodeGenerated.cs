/*
 * Abstract base that binds MVCModelValueNodeBase to the replies-list model; one constructor passes
 * no value and the other forwards the given model, but only subclasses can be instantiated.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
                    public abstract class ComparativeAnalysisRepliesListModelValueNodeGenerated : MVCModelValueNodeBase<ComparativeAnalysisRepliesListModel>
    {
        public ComparativeAnalysisRepliesListModelValueNodeGenerated()
        {
        }

        public ComparativeAnalysisRepliesListModelValueNodeGenerated(ComparativeAnalysisRepliesListModel value)
            : base(value)
        {
        }

    }
}
