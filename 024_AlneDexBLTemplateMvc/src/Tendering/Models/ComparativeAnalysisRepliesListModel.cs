/*
 * Concrete replies-list model whose constructor passes the optional init action and perspective to
 * its base class, which falls back to View and Default when either is null.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
                public class ComparativeAnalysisRepliesListModel : ComparativeAnalysisRepliesListModelGenerated
    {
        public ComparativeAnalysisRepliesListModel(ComparativeAnalysisRepliesListInitActionEnum? initAction, ComparativeAnalysisRepliesListPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }

}
