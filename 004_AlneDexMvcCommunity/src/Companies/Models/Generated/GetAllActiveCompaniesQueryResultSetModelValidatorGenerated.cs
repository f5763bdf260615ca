using System;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
	/// Validator definition for GetAllActiveCompaniesQueryResultSetModel.
	/// <para>No description in DB.</para>
	/// </summary>
	[Serializable]
	public abstract class GetAllActiveCompaniesQueryResultSetModelValidatorGenerated : NodeValidator<GetAllActiveCompaniesQueryResultSetModel>
	{

		/// <summary>
		/// Validation
		/// </summary>
		/// <param name="node">Node to validate.</param>
		/// <returns>Validation result.</returns>
		protected override bool OnValidate(GetAllActiveCompaniesQueryResultSetModel node)
		{
			// Validation always succeeds, so any Id or Code value passes, empty or not. Subclasses
			// may add checks by overriding this method.
			bool result = true;
			return result;
		}
	}
}
