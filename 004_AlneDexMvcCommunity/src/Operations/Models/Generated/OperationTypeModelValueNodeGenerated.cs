using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
    /// <summary>
    /// Generated full value node
    /// </summary>
    [Serializable]
    public abstract partial class OperationTypeModelValueNodeGenerated : MVCEntityModelValueNodeBase<OperationTypeModel>
    {
        /// <summary>
        /// Creates the value node
        /// </summary>
        public OperationTypeModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Creates the value node
        /// </summary>
        /// <param name="value">Value to initialize to</param>
        public OperationTypeModelValueNodeGenerated(OperationTypeModel value):base(value)
        {
        }
    }
}
