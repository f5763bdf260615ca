using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated
{
	/// <summary>
	/// Represents a validator class for ProcedureDocumentsCatalogEditModel
	/// </summary>
	[Serializable]
	public abstract class ProcedureDocumentsCatalogEditModelValidatorGenerated : NodeValidator<ProcedureDocumentsCatalogEditModel>
	{

		/// <summary>
		/// Validates values for ProcedureDocumentsCatalogEditModel
		/// </summary>
		/// <param name="node">The node being validated</param>
		/// <returns>True if validation of passes, false otherwise</returns>
		protected override bool OnValidate(ProcedureDocumentsCatalogEditModel node)
		{
			// No rule is checked here, so every node passes unless
			// ProcedureDocumentsCatalogEditModelValidator overrides this method.
			bool valid = true;
			return valid;
		}
	}
}
