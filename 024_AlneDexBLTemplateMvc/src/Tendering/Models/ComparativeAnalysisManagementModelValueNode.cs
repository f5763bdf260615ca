/*
 * Wraps a management model as a value node: the parameterless constructor passes nothing to the
 * base class, and the other constructor forwards the given model to it unchanged.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
                public class ComparativeAnalysisManagementModelValueNode : ComparativeAnalysisManagementModelValueNodeGenerated
    {
        public ComparativeAnalysisManagementModelValueNode()
            : base()
        {
        }

        public ComparativeAnalysisManagementModelValueNode(ComparativeAnalysisManagementModel value)
            : base(value)
        {
        }
    }
}
