using System;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models
{
	/// <summary>
	/// View Model for the DocumentsCatalog screen of the ProcedureProfile solution.
	/// </summary>
	[Serializable]
	public class ProcedureDocumentsCatalogEditModel : AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated.ProcedureDocumentsCatalogEditModelGenerated
	{
		/// <summary>
		/// Handles creation of a model using given parameters
		/// </summary>
		/// <param name="initAction">The initialisation action</param>
		/// <param name="initPerspective">The initialisation perspective</param>
		public ProcedureDocumentsCatalogEditModel(ProcedureDocumentsCatalogEditInitActionEnum? initAction, ProcedureDocumentsCatalogEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{

		}
	}
}
