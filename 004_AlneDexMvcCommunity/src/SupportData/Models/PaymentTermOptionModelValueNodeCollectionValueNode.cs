using System;

using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	/// <summary>
	/// Model service collection value node representing the PaymentTermOption entity
	/// </summary>
	[Serializable()]
	public class PaymentTermOptionModelValueNodeCollectionValueNode : PaymentTermOptionModelValueNodeCollectionValueNodeGenerated
	{
	}
}
