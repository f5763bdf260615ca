/*
 * Generated base of the unique-identifier result-set value node on MVCModelValueNodeBase of the
 * model. Both constructors, empty and with a model value, forward directly to the base so the
 * concrete subclass can expose each form.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [global::System.Serializable]
    public abstract class ContractNoticeByUniqueIdentifierQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<ContractNoticeByUniqueIdentifierQueryResultSetModel>
    {
        public ContractNoticeByUniqueIdentifierQueryResultSetModelValueNodeGenerated()
            : base()
        { }

        public ContractNoticeByUniqueIdentifierQueryResultSetModelValueNodeGenerated(ContractNoticeByUniqueIdentifierQueryResultSetModel value)
            : base(value)
        { }
    }
}
