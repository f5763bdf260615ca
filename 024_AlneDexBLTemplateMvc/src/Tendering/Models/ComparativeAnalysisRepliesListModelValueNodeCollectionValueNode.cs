/*
 * Concrete node holding a collection of replies-list model value nodes; it only calls the base
 * constructor, and its element and value types are fixed by its base class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
                public class ComparativeAnalysisRepliesListModelValueNodeCollectionValueNode : ComparativeAnalysisRepliesListModelValueNodeCollectionValueNodeGenerated
    {
        public ComparativeAnalysisRepliesListModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }
}
