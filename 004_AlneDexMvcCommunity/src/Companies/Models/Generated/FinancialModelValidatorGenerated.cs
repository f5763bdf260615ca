using System;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
	/// Validator definition for FinancialModel.
	/// <para>No description in DB.</para>
	/// </summary>
	[Serializable]
	public abstract class FinancialModelValidatorGenerated : NodeValidator<FinancialModel>
	{

		/// <summary>
		/// Validation
		/// </summary>
		/// <param name="node">Node to validate.</param>
		/// <returns>Validation result.</returns>
		protected override bool OnValidate(FinancialModel node)
		{
			// No rule is checked here, so every FinancialModel passes, including one whose fields
			// are all unset. Any real checks belong in FinancialModelValidator.
			bool result = true;
			return result;
		}
	}
}
