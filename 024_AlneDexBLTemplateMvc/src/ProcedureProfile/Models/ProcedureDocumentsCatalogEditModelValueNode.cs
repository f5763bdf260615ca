using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models
{
	/// <summary>
	/// The ValueNode wrapper for the model class ProcedureDocumentsCatalogEditModel
	///<br />View Model for the DocumentsCatalog screen of the ProcedureProfile solution.
	/// </summary>
	[Serializable]
	public class ProcedureDocumentsCatalogEditModelValueNode : AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated.ProcedureDocumentsCatalogEditModelValueNodeGenerated
	{
		/// <summary>
		/// The default constructor
		/// </summary>
		public ProcedureDocumentsCatalogEditModelValueNode() : base()
		{

		}

		/// <summary>
		/// The constructor
		/// </summary>
		public ProcedureDocumentsCatalogEditModelValueNode (ProcedureDocumentsCatalogEditModel value) : base (value)
		{

		}
	}
}
