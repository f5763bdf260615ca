/*
 * Concrete validator set by the edit model's constructor; the inherited OnValidate returns true.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Mvc.Categories.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
	[Serializable]
	public class CategorizationEditModelValidator : CategorizationEditModelValidatorGenerated
	{
	}
}
