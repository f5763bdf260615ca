/*
 * Concrete management model whose constructor hands the optional init action and perspective
 * unchanged to its base class, which supplies defaults whenever either one is null.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
                public partial class ComparativeAnalysisManagementModel : ComparativeAnalysisManagementModelGenerated
    {
        public ComparativeAnalysisManagementModel(ComparativeAnalysisManagementInitActionEnum? initAction, ComparativeAnalysisManagementPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }

}
