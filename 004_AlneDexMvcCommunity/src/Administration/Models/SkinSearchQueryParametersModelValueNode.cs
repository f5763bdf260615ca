/*
 * Concrete value node wrapping a SkinSearchQueryParametersModel; the parameterless constructor
 * leaves it empty, and the other passes the model to the generated base.
 */
using System;

using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class SkinSearchQueryParametersModelValueNode : SkinSearchQueryParametersModelValueNodeGenerated
    {
        public SkinSearchQueryParametersModelValueNode()
        {
        }

        public SkinSearchQueryParametersModelValueNode(SkinSearchQueryParametersModel value) : base(value)
        {
        }
    }
}
