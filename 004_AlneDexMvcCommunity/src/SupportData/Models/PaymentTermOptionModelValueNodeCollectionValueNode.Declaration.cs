/*
 * Concrete collection value node for payment-term-option value nodes, adding nothing to its
 * generated base class.
 */
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace  AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class PaymentTermOptionModelValueNodeCollectionValueNode : PaymentTermOptionModelValueNodeCollectionValueNodeGenerated
    {
    }
}
