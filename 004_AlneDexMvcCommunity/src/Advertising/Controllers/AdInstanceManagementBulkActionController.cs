/*
 * Declares the concrete bulk-action controller for ad instances, which adds no members of its own
 * and takes all of its behavior from the generated base class it derives from.
 */
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Mvc.Community.Advertising;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Archive.Client;
using AlneDex.Services.Community.Contracts.Advertising.Generated;

namespace AlneDex.Mvc.Community.Advertising.Controllers
{
	/// <summary>
	/// Inherits the base's protected virtual members unchanged, so requests are handled exactly as
	/// the generated base class defines them.
	/// </summary>
	public class AdInstanceManagementBulkActionController : Generated.AdInstanceManagementBulkActionControllerGenerated
	{
	}
}
