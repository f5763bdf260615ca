/*
 * Controller for managing advertising zones; it adds nothing of its own, so all its text box
 * fields, filter and detail element getters and settings come from the abstract generated base it
 * derives from.
 */
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts.Proxy;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using AlneDex.Mvc.Community.Advertising.Models.Generated;
using System.Linq.Expressions;
using AlneDex.Mvc.Community.Advertising.Controllers.Generated;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Advertising.Controllers
{
    public class AdZoneManagementController : AdZoneManagementControllerGenerated
	{
        #region Constructors

		/// <summary>
		/// Parameterless constructor with an empty body; only the base constructor chain runs.
		/// </summary>
		public AdZoneManagementController()
   		{
		}

	    #endregion
	}
}
