using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Services;
using System;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models 
{
	/// <summary>
	/// Represents a validator class for ProcedureDocumentsCatalogEditModel
	/// </summary>
	[Serializable]
	public class ProcedureDocumentsCatalogEditModelValidator : AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated.ProcedureDocumentsCatalogEditModelValidatorGenerated
	{}
}
