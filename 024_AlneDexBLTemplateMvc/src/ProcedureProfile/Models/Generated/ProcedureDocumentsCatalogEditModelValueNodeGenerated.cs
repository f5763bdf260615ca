using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated
{
	/// <summary>
	/// The ValueNode wrapper for the model class ProcedureDocumentsCatalogEditModel
	///<br />View Model for the ProceduresCatalog screen of the ProcedureProfile solution.
	///<br />Serves the needs of the catalogs, enables tasks in the procument procedure (problem catalog, catalog for new products...)
	/// </summary>
	[Serializable]
	public abstract class ProcedureDocumentsCatalogEditModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<ProcedureDocumentsCatalogEditModel>
	{

		/// <summary>
		/// The default constructor
		/// </summary>
		public ProcedureDocumentsCatalogEditModelValueNodeGenerated() : base()
		{
		}

		/// <summary>
		/// The constructor
		/// </summary>
		public ProcedureDocumentsCatalogEditModelValueNodeGenerated (ProcedureDocumentsCatalogEditModel value) : base (value)
		{
		}
	}
}
