using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies.Messages.CompanyTypes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.FormGenerator;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.GridGenerator;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Models.CompanyTypes;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.Services.Community.Contracts.Translations.Messages;
using Fenlalio.CommonLibrary.Common.Contracts.Enums;
using AlneDex.Mvc.Community.Companies.Controllers.Generated;

namespace AlneDex.Mvc.Community.Companies.Controllers
{
	/// <summary>
	/// Provides Form callers for events over CompanyTypeManagementBulkAction objects ...
	/// This class can be overrided because it extends the <c>AlneDex.Mvc.Community.Companies.Controllers.Generated.CompanyTypeManagementBulkActionControllerGenerated</c>
	/// </summary>
	/// <seealso cref="CompanyTypeManagementBulkActionControllerGenerated" />
	public class CompanyTypeManagementBulkActionController : CompanyTypeManagementBulkActionControllerGenerated
	{
		/// <summary>
		/// Default controller constructor
		/// </summary>
		public CompanyTypeManagementBulkActionController()
		{
		}
	}
}
