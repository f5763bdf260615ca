/*
 * Abstract base of the value node that wraps one payment-modes query parameters model. The
 * parameterless constructor leaves the base defaults, and the other constructor passes the given
 * model straight to the MVCModelValueNodeBase constructor.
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
    public abstract class GetActivePaymentModesQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetActivePaymentModesQueryParametersModel>
    {
        public GetActivePaymentModesQueryParametersModelValueNodeGenerated()
        { }

        public GetActivePaymentModesQueryParametersModelValueNodeGenerated( GetActivePaymentModesQueryParametersModel value )
            : base( value )
        {
        }

    }
}
