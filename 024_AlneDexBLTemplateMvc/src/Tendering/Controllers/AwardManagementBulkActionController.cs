/*
 * Cancels every award ticked on the bulk-action page in one tendering service call, then sends the
 * user back to the award management index with a result message. The selected ids are read from
 * the model and passed, with the current user context, to the service. The reply's error text then
 * decides between a success message and a warning message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc.Components;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DataContracts.Filters;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Security;
using Fenlalio.CommonLibrary.SOA.Services;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community;
using System.Security.Cryptography;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public class AwardManagementBulkActionController : AwardManagementBulkActionControllerGenerated
	{
		/// <summary>
		/// Returns an EmptyResult, because the visible outcome is the redirect written through the
		/// HTML writer.
		/// </summary>
		protected override ActionResult CancelAwardsInternal()
		{
			AwardBulkCancelResponseMessage response = new AwardBulkCancelResponseMessage();
			using (var channel = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
			{
				CustomListDataContract<Int64> ids = new CustomListDataContract<Int64>();
				// Each selected node's inner Int64 is copied into the request list, so with
				// nothing selected the service is still called with an empty list.
				foreach (var item in Model.AwardsSelected.Value.ToList())
				{
					ids.Add(item.Value.Value);
				}

				response = channel.AwardBulkCancel(new AwardBulkCancelRequestMessage(CurrentUserContext) { Ids = ids });
			}

			Dictionary<string, object> _additionalData = new Dictionary<string, object>();
			// Null or empty error text counts as success, and any other text is shown as a warning
			// instead.
			if (String.IsNullOrEmpty(response.ErrorMessage))
			{
				// The message is packed as its text and its kind joined by a pipe, for example
				// "text|Success" or "error text|Warning".
				_additionalData.Add("Messages", String.Format("{0}|Success", BusinessLineSentences.AnnualPurchasingPlanMessages.DeletedSuccessfully.Value));
			}
			else
			{
				_additionalData.Add("Messages", String.Format("{0}|Warning", response.ErrorMessage));
			}

			using (var writer = CreateHtmlTextWriter())
			{
				// The redirect targets Tendering/AwardManagement/Index and carries the message
				// dictionary built above.
				WriteRedirectToAction(writer, "Tendering", $"AwardManagement", $"Index", _additionalData, false);
				return new EmptyResult();
			}
		}
	}
}
