using System;
using AlneDex.CommonBusiness.Mvc.Categories.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
    /// <summary>
    /// Implementation of <see cref="CategorizationModelValueNodeGenerated"/>
    /// </summary>
    [Serializable]
    public class CategorizationModelValueNode : CategorizationModelValueNodeGenerated
    {
        /// <summary>
        /// Creates an instance of type <see cref="CategorizationModelValueNode"/>
        /// </summary>
        public CategorizationModelValueNode()
            : base()
        {

        }

        /// <summary>
        /// Creates an instance of type <see cref="CategorizationModelValueNode"/>
        /// </summary>
        public CategorizationModelValueNode(CategorizationModel value)
            : base(value)
        {

        }
    }
}
