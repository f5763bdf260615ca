/*
 * Abstract base that fixes MVCModelValueNodeCollectionBase to management-model value node elements
 * carrying management models; its protected constructor allows creation only through subclasses.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
                    public abstract class ComparativeAnalysisManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ComparativeAnalysisManagementModelValueNode, ComparativeAnalysisManagementModel>
    {
        protected ComparativeAnalysisManagementModelValueNodeCollectionValueNodeGenerated()
        {
        }

    }

}
