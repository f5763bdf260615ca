using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Model service collection value node representing the PaymentModes entity
	/// </summary>
	[Serializable()]
	public abstract class PaymentModesModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<PaymentModesModelValueNode, PaymentModesModel>
    {
    }
}
