using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	/// <summary>
	/// Validator for the PaymentModes model
	/// </summary>
	[Serializable()]
	public class PaymentModesModelValidator : PaymentModesModelValidatorGenerated
	{
	}
}
