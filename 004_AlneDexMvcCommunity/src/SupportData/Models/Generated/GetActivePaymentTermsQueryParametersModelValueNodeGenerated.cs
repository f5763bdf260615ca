/*
 * Abstract base of the value node that wraps one payment-terms query parameters model. The
 * parameterless constructor keeps the base defaults, while the other constructor hands the
 * supplied model directly to the MVCModelValueNodeBase constructor.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class GetActivePaymentTermsQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetActivePaymentTermsQueryParametersModel>
    {
        public GetActivePaymentTermsQueryParametersModelValueNodeGenerated()
        { }

        public GetActivePaymentTermsQueryParametersModelValueNodeGenerated( GetActivePaymentTermsQueryParametersModel value )
            : base( value )
        {
        }

    }
}
