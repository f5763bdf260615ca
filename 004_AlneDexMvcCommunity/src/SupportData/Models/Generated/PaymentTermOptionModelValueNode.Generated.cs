using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Model value node representing the PaymentTermOption entity
	/// </summary>
	[Serializable()]
	public abstract class PaymentTermOptionModelValueNodeGenerated : MVCEntityModelValueNodeBase<PaymentTermOptionModel>
    {
        #region Constructors 

        /// <summary>
        /// ValueNode for a PaymentTermOption entity
        /// </summary>
        public PaymentTermOptionModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Initialize a new instance of the PaymentTermOptionModelValueNode  class.
        /// </summary>
        /// <param name="value">The initial value of the node.</param>
        public PaymentTermOptionModelValueNodeGenerated(PaymentTermOptionModel value) : base(value)
        {
        }

        #endregion
    }
}
