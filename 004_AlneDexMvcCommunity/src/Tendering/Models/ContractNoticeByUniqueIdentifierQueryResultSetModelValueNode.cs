/*
 * Value node that wraps one unique-identifier result-set model so the model can be held as a value
 * inside a node tree. Both constructors only forward to the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [global::System.Serializable]
    public class ContractNoticeByUniqueIdentifierQueryResultSetModelValueNode : Generated.ContractNoticeByUniqueIdentifierQueryResultSetModelValueNodeGenerated
    {
        public ContractNoticeByUniqueIdentifierQueryResultSetModelValueNode()
            : base()
        { }
        
        /// <summary>
        /// Hands the given result-set model straight to the base constructor. No null check is made
        /// at this level.
        /// </summary>
        public ContractNoticeByUniqueIdentifierQueryResultSetModelValueNode(ContractNoticeByUniqueIdentifierQueryResultSetModel value)
            : base(value)
        { }
    }
}
