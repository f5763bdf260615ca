using System;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
    /// <summary>
    /// A ValueNode that holds a BusinessProcessModel.
    /// </summary>
    [Serializable]
    public abstract class BusinessProcessModelValueNodeGenerated : MVCEntityModelValueNodeBase<BusinessProcessModel>
    {
        /// <summary>
        /// Constructs a new BusinessProcessValueNode.
        /// </summary>
        public BusinessProcessModelValueNodeGenerated() : base() { }

        /// <summary>
        /// Constructs a new BusinessProcessValueNode with the given value.
        /// </summary>
        /// <param name="value">an optional initial value.</param>
        public BusinessProcessModelValueNodeGenerated(BusinessProcessModel value) : base(value) { }
    }
}
