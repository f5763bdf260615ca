/*
 * Extends the generated bulk-action controller by changing how search query parameters are filled:
 * the generated filling runs first, then a shared helper writes into the same parameter object.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Advertising.Controllers.Generated;
using AlneDex.Services.Community.Contracts.Advertising;

namespace AlneDex.Mvc.Community.Advertising.Controllers
{
	/// <summary>
	/// <para>Class representing the extension point for the generated C# class<seealso cref="AdCampaignManagementBulkActionControllerGenerated"/></para>
	/// 
	/// <para>Place class specific code in this class</para>
	/// </summary>
	public class AdCampaignManagementBulkActionController : AdCampaignManagementBulkActionControllerGenerated
	{
		protected override void FillQueryParameters(AdCampaignIndexedSearchQueryParametersDataContract queryPrms)
		{
			base.FillQueryParameters(queryPrms);

			// This runs after the base call on the same object, so any field set by both keeps the
			// helper's value.
			AdCampaignSearchQueryParametersDataContractHelper.FillQueryParameters(queryPrms);
		}
	}
}
