/*
 * Concrete collection value node for payment-modes query parameters model value nodes. Its only
 * constructor is parameterless and chains to the generated base, so instances start with the base
 * defaults.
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
    public class GetActivePaymentModesQueryParametersModelValueNodeCollectionValueNode : GetActivePaymentModesQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public GetActivePaymentModesQueryParametersModelValueNodeCollectionValueNode()
            : base()
        { }
    }
}
