/*
 * Concrete value node that holds one payment-modes query parameters model. Both constructors only
 * chain to the generated base, with either its defaults or the supplied model, and add no logic of
 * their own.
 */
using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class GetActivePaymentModesQueryParametersModelValueNode : GetActivePaymentModesQueryParametersModelValueNodeGenerated
    {
        public GetActivePaymentModesQueryParametersModelValueNode()
            : base()
        {
        }

        public GetActivePaymentModesQueryParametersModelValueNode( GetActivePaymentModesQueryParametersModel value )
            : base( value )
        {
        }
    }
}
