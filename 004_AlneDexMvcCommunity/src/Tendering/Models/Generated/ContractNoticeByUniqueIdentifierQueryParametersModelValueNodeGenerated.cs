/*
 * Generated base of the query-parameters value node, built on MVCModelValueNodeBase of the model.
 * Its two constructors, one empty and one taking a model value, forward straight to the base so
 * the concrete subclass can offer both.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [global::System.Serializable]
    public abstract class ContractNoticeByUniqueIdentifierQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<ContractNoticeByUniqueIdentifierQueryParametersModel>
    {
        public ContractNoticeByUniqueIdentifierQueryParametersModelValueNodeGenerated()
            : base()
        { }

        public ContractNoticeByUniqueIdentifierQueryParametersModelValueNodeGenerated(ContractNoticeByUniqueIdentifierQueryParametersModel value)
            : base(value)
        { }
    }
}
