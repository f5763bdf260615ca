using System;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models
{
    #region ProcedureProfileCatalogManagementBulkActionModel

    /// <summary>
    /// MVC VirtualModel
	/// </summary>
	[Serializable]
	public class ProcedureProfileCatalogManagementBulkActionModel : ProcedureProfileCatalogManagementBulkActionModelGenerated
	{
			
		/// <summary>
		/// Default Constructor
		/// </summary>
		public ProcedureProfileCatalogManagementBulkActionModel(ProcedureProfileCatalogManagementBulkActionInitActionEnum? initAction, ProcedureProfileCatalogManagementBulkActionPerspectiveEnum? initPerspective) 
		    : base(initAction, initPerspective)
		{
		}
	}
	#endregion   
}
