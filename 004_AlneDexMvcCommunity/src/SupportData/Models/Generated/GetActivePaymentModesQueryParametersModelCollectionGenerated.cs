/*
 * Declares an empty abstract base over NodeBase of the payment-modes query parameters model. The
 * concrete collection class in the Models namespace inherits from it without adding members.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Platform;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class GetActivePaymentModesQueryParametersModelCollectionGenerated : NodeBase<GetActivePaymentModesQueryParametersModel>
    {
    }
}
