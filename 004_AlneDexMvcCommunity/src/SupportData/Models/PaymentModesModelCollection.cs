using System;

using AlneDex.Mvc.Community.SupportData.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	/// <summary>
	/// Model service collection node representing the PaymentModes entity
	/// </summary>
	[Serializable()]
	public class PaymentModesModelCollection : PaymentModesModelCollectionGenerated
	{
	}
}
