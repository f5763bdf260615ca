/*
 * Declares the concrete ad type bulk-action controller, which adds nothing of its own and takes
 * all its behaviour from the generated base class, so changes made here survive regeneration of
 * that base.
 */
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts.Advertising;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Validation;
using AlneDex.Mvc.Community.Advertising.Controllers.Generated;

namespace AlneDex.Mvc.Community.Advertising.Controllers
{
	public class AdTypeManagementBulkActionController : AdTypeManagementBulkActionControllerGenerated
	{
		/// <summary>
		/// Only forwards to the parameterless base constructor; any setup belongs to the generated
		/// base.
		/// </summary>
		public AdTypeManagementBulkActionController()
			: base()
		{
		}
	}
}
