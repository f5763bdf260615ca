using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Model value node representing the PaymentModes entity
	/// </summary>
	[Serializable()]
	public abstract class PaymentModesModelValueNodeGenerated : MVCEntityModelValueNodeBase<PaymentModesModel>
    {
        #region Constructors 

        /// <summary>
        /// ValueNode for a PaymentModes entity
        /// </summary>
        public PaymentModesModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Initialize a new instance of the PaymentModesModelValueNode  class.
        /// </summary>
        /// <param name="value">The initial value of the node.</param>
        public PaymentModesModelValueNodeGenerated(PaymentModesModel value) : base(value)
        {
        }

        #endregion
    }
}
