/*
 * Value node that wraps one company-code result-set model so it can be held as a value inside a
 * node tree. Both constructors only forward to the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [global::System.Serializable]
    public class ContractNoticeCompanyCodeByPPIQueryResultSetModelValueNode : Generated.ContractNoticeCompanyCodeByPPIQueryResultSetModelValueNodeGenerated
    {
        public ContractNoticeCompanyCodeByPPIQueryResultSetModelValueNode()
            : base()
        { }
        
        /// <summary>
        /// Hands the given company-code result-set model straight to the base constructor. No null
        /// check is made at this level.
        /// </summary>
        public ContractNoticeCompanyCodeByPPIQueryResultSetModelValueNode(ContractNoticeCompanyCodeByPPIQueryResultSetModel value)
            : base(value)
        { }
    }
}
