/*
 * Serializable validator for procedure type item models that adds nothing to its base class; its
 * parameterless constructor only chains to the base constructor.
 */
#region Fenlalio Generated Code
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Mvc.Community.SupportData.Models;
#endregion

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class BaseProcedureTypeItemModelValidator : AlneDex.Mvc.Community.SupportData.Models.Generated.BaseProcedureTypeItemModelValidatorGenerated
	{
		public BaseProcedureTypeItemModelValidator()
			: base()
		{ }
	}
}
