/*
 * Handles the modal for cancelling negotiation rounds. Initialization clears the selection. The
 * delete action collects the selected identifiers and sets them all to Canceled in one tendering
 * service call. It then runs the NegotiationRequestEdit Cancel_External action once per identifier
 * before closing the modal and refreshing the buyer work area. An empty selection or a failing
 * service call stops early with a warning or an error message.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Linq;
using System.Web.UI.WebControls;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Services.Marketplace.Contracts.Communication;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MetaModels.Core;
using Fenlalio.CommonLibrary.SOA;
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public class DisplayNegotiationsSupportController : DisplayNegotiationsSupportControllerGenerated
	{
		public override void InitializeElements()
		{
			base.InitializeElements();

			// Each initialization starts with nothing selected, so a delete without a new
			// selection takes the warning branch below.
			Model.SelectedNegotiationsForDeletion.Value = null;
		}

		protected override System.Web.Mvc.ActionResult DeleteNegotiationsRequestsInternal()
		{

			StringListDataRecord uniqueIdentifiers = new StringListDataRecord();
			// With no selection, no service call or external action runs. Only a warning is added
			// and an empty result is returned.
			if (!Model.SelectedNegotiationsForDeletion.HasValue)
			{
				string message = BusinessLineSentences.TenderingMessages.BuyerDossierNoSelectedNegotiationRoundsMessage.Value;
				Messages.Add(new MVCViewMessage { MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Warning, Text = message });
				return new System.Web.Mvc.EmptyResult();
			}
			foreach (var item in Model.SelectedNegotiationsForDeletion.Value)
			{
				uniqueIdentifiers.Add(item);
			}

			using (var client = new TenderingServiceClient())
			{
				var request = new NegotiationsUpdateStateRequestMessage(CurrentUserContext);
				request.NegotiationsUniqueIdentifier = uniqueIdentifiers;
				// Base state and state text are both set, the text being the enum member name
				// "Canceled".
				request.NewBaseState = NegotiationRequestStateDataContract.Canceled;
				request.NewState = NegotiationRequestStateDataContract.Canceled.ToString();
				// Any exception adds a generic error message and returns at once. In that case no
				// Cancel_External call runs and the opener is not refreshed.
				try
				{
					client.NegotiationsUpdateState(request);
				}
				catch (Exception)
				{
					//erro message
					string message = BusinessLineSentences.TenderingMessages.OpportunityDossierChangeMainInfoError.Value;
					Messages.Add(new MVCViewMessage { MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error, Text = message });
					return new System.Web.Mvc.EmptyResult();
				}

				// The success message is added after the batch update succeeds and before the
				// per-round external actions run.
				string success = BusinessLineSentences.TenderingMessages.BuyerDossierSuccessOnNegotiationRoundsDelitionMessage.Value;
				Messages.Add(new MVCViewMessage { MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Success, Text = success });
			}

			foreach (var item in Model.SelectedNegotiationsForDeletion.Value)
			{
				Dictionary<string, object> dictionary = new Dictionary<string, object>();
				dictionary.Add("IsAjaxRequest", true);
				// Every selected identifier is passed to Cancel_External, one call per
				// cancelled round.
				dictionary.Add("CancelExternal_NegotiationUniqueIdentifier", item);
				CallAction("Tendering", "NegotiationRequestEdit", "Cancel_External", null, dictionary);
			}

			// The opener is refreshed only after every Cancel_External call has been made.
			return CloseModalAndCallOpenerAction("Tendering", "BuyerWorkArea", "RefreshFullDetail", null);

		}

		protected override System.Web.Mvc.ActionResult CancelInternal()
		{
			// Cancelling changes nothing but still refreshes the buyer work area, the same way a
			// successful delete does.
			return CloseModalAndCallOpenerAction("Tendering", "BuyerWorkArea", "RefreshFullDetail", null);
		}

	

	}

}
