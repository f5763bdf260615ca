/*
 * Generated base for the value node that wraps a RequestAmendmentViewModel. Both constructors pass
 * straight through to MVCModelValueNodeBase: one takes no value, the other takes an initial model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract partial class RequestAmendmentViewModelValueNodeGenerated : MVCModelValueNodeBase<RequestAmendmentViewModel>
    {
        public RequestAmendmentViewModelValueNodeGenerated()
        {
        }

        public RequestAmendmentViewModelValueNodeGenerated(RequestAmendmentViewModel value)
            : base(value)
        {
        }
    }
}
