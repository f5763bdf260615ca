/*
 * Value node that wraps one cancellation entity model so it can be held inside a node tree. Both
 * constructors forward to the generated entity value node base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [global::System.Serializable]
    public class ContractNoticeCancelDataModelValueNode : Generated.ContractNoticeCancelDataModelValueNodeGenerated
    {
        public ContractNoticeCancelDataModelValueNode()
            : base()
        { }
        
        /// <summary>
        /// Hands the given cancellation model straight to the base constructor. There is no null
        /// check here.
        /// </summary>
        public ContractNoticeCancelDataModelValueNode(ContractNoticeCancelDataModel value)
            : base(value)
        { }
    }
}
