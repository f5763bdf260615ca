/*
 * Declares an empty abstract base that binds the payment-terms value node type to its model type
 * via MVCModelValueNodeCollectionBase. The concrete collection value node inherits from it.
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
    public abstract class GetActivePaymentTermsQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetActivePaymentTermsQueryParametersModelValueNode, GetActivePaymentTermsQueryParametersModel>
    {
    }
}
