/*
 * Generated base of the cancellation value node, built on MVCEntityModelValueNodeBase rather than
 * the plain model variant. Both constructors, empty and with a model value, forward straight to
 * the base for the concrete subclass to reuse.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [global::System.Serializable]
    public abstract class ContractNoticeCancelDataModelValueNodeGenerated : MVCEntityModelValueNodeBase<ContractNoticeCancelDataModel>
    {
        public ContractNoticeCancelDataModelValueNodeGenerated()
            : base()
        { }

        public ContractNoticeCancelDataModelValueNodeGenerated(ContractNoticeCancelDataModel value)
            : base(value)
        { }
    }
}
