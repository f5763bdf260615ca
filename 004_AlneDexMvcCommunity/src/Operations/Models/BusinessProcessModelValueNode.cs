using System;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Operations.Models.Generated;
namespace AlneDex.Mvc.Community.Operations.Models
{
    /// <summary>
    /// A ValueNode that holds a BusinessProcessModel.
    /// </summary>
    [Serializable]
    public class BusinessProcessModelValueNode : BusinessProcessModelValueNodeGenerated
    {
        /// <summary>
        /// Constructs a new BusinessProcessValueNode.
        /// </summary>
        public BusinessProcessModelValueNode() : base() { }

        /// <summary>
        /// Constructs a new BusinessProcessValueNode with the given value.
        /// </summary>
        /// <param name="value">an optional initial value.</param>
        public BusinessProcessModelValueNode(BusinessProcessModel value) : base(value) { }
    }
}
