/*
 * Concrete value node wrapping one PaymentTermOptionModel. Its two constructors, one empty and one
 * with an initial value, only forward to the generated base class.
 */
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace  AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class PaymentTermOptionModelValueNode : PaymentTermOptionModelValueNodeGenerated
    {
        public PaymentTermOptionModelValueNode()
            : base()
        {
        }

        public PaymentTermOptionModelValueNode(PaymentTermOptionModel value) : 
                base(value)
        {
        }
    }
}
