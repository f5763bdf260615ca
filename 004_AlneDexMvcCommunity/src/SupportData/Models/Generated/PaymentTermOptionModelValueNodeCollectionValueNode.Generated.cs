using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Model service collection value node representing the PaymentTermOption entity
	/// </summary>
	[Serializable()]
	public abstract class PaymentTermOptionModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<PaymentTermOptionModelValueNode, PaymentTermOptionModel>
    {
    }
}
