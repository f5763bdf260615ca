/*
 * Concrete, instantiable row model for acquisitions-by-supplier query results. Its constructor
 * only defers to the generated base, which creates all the column nodes and the validator. Members
 * added here sit on top of the columns that base defines.
 */
namespace AlneDex.Mvc.Community.App.Models
{
	using System;

	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcBase.Common.Resources;
	using Fenlalio.CommonLibrary.MvcBase.Services.Internals.Generated.MetaModel.Models;
	using Fenlalio.CommonLibrary.MvcBase.Services.Tenant.MetaModel.Models;
	using Fenlalio.CommonLibrary.MvcBase.Services.Tenant.UserManagement.Entities;
	using Fenlalio.CommonLibrary.MvcBase.Services.User;
	using Fenlalio.CommonLibrary.MvcBase.Services.Tenant.DocumentsManager;

	[Serializable]
	public class GetAcquisitionsSupplierByAPPIdQueryResultSetModel : Generated.GetAcquisitionsSupplierByAPPIdQueryResultSetModelGenerated
	{
		public GetAcquisitionsSupplierByAPPIdQueryResultSetModel()
			: base()
		{
		}
	}
}
