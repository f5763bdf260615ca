/*
 * Concrete payment-term-option collection; all behavior comes from the generated base class.
 */
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace  AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class PaymentTermOptionModelCollection : PaymentTermOptionModelCollectionGenerated
    {
    }
}
