/*
 * Generated base of the company-code result-set value node on MVCModelValueNodeBase of the model.
 * Its empty and value-taking constructors forward directly to the base so the concrete subclass
 * can offer both.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [global::System.Serializable]
    public abstract class ContractNoticeCompanyCodeByPPIQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<ContractNoticeCompanyCodeByPPIQueryResultSetModel>
    {
        public ContractNoticeCompanyCodeByPPIQueryResultSetModelValueNodeGenerated()
            : base()
        { }

        public ContractNoticeCompanyCodeByPPIQueryResultSetModelValueNodeGenerated(ContractNoticeCompanyCodeByPPIQueryResultSetModel value)
            : base(value)
        { }
    }
}
