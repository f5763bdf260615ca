using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Web;

using AlneDex.Mvc.Community.Categories.Models;

using AlneDex.Services.Community.Contracts.Categories;

namespace AlneDex.Mvc.Community.Categories.Controllers
{
	/// <summary>
	/// Controller methods for CategoriesGroupsManagementBulkAction representation
	/// </summary>
	public class CategoriesGroupsManagementBulkActionController : Generated.CategoriesGroupsManagementBulkActionControllerGenerated
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public CategoriesGroupsManagementBulkActionController()
			: base()
		{
		}
	}
}
