/*
 * Declares the concrete controller for the supplier-evaluation bulk action. It adds no members, so
 * its actions, element initializers and fields all come from the abstract base class it extends.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	using System.Data.SqlClient;
	using System.Web;
	using System.Web.Mvc;
	
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
	using AlneDex.BLTemplate.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;

	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.Controls;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Pagination;
	
	using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using Fenlalio.CommonLibrary.DocumentsManager;
	
    using Fenlalio.CommonLibrary.MvcLib.Properties;


	using CL = Fenlalio.CommonLibrary.Common;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Internationalization;
    using System.Web.Script.Serialization;
    using Fenlalio.CommonLibrary.MvcLib;
    using global::AlneDex.BLTemplate.Services.Contracts.Repository;



    /// <summary>
    /// Unlike its abstract base, this class can be instantiated. Overriding any of the base class's
    /// virtual Initialize methods here replaces that element's setup for this controller.
    /// </summary>
    public class SupplierEvaluationManagementBulkActionController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.SupplierEvaluationManagementBulkActionControllerGenerated
	{
	 
	}
}
