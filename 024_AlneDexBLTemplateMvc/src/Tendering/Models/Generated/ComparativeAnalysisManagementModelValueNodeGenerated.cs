/*
 * Abstract base that binds MVCModelValueNodeBase to the management model; one constructor passes
 * no value and the other forwards the given model, but only subclasses can be instantiated.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
                    public abstract class ComparativeAnalysisManagementModelValueNodeGenerated : MVCModelValueNodeBase<ComparativeAnalysisManagementModel>
    {
        public ComparativeAnalysisManagementModelValueNodeGenerated()
        {
        }

        public ComparativeAnalysisManagementModelValueNodeGenerated(ComparativeAnalysisManagementModel value)
            : base(value)
        {
        }

    }
}
