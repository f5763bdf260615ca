/*
 * Handles editing and sending a message tied to a tendering procedure. After the model is filled,
 * a missing message leads to an error page and an already sent message leads to the read-only
 * display page. Both send paths first run two checks against tendering services: whether the
 * clarification deadline allows sending and whether the procedure is cancelled. Each check applies
 * only when the user is not on the buyer side and the message is a direct procedure message.
 * Sending itself goes through the marketplace procedure-message service, and its reply is mapped
 * back to the common response type.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Catalog.DataModel;
using Fenlalio.CommonLibrary.Catalog.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controller.Interfaces;
using Fenlalio.CommonLibrary.MetaModel.ReferenceHandlersSelectors;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controller.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controller.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.DocumentsManager.Controller;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Document.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.DocumentsManager.Controller;
using Fenlalio.CommonLibrary.Services.Contracts.Document;
using Fenlalio.CommonLibrary.MvcLib.DocumentsManager.Controller;
using Fenlalio.CommonLibrary.MvcLib.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.FileBrowsing.Operations;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.HTTPHandlers;
using Fenlalio.CommonLibrary.MvcLib.DictionaryExtensions;
using Fenlalio.CommonLibrary.MvcLib.Controller;
using Fenlalio.CommonLibrary.Messages.Generated;
using Fenlalio.CommonLibrary.Messages.MetaModel.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
using Fenlalio.ReferenceData.MvcLib.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Messages;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public class ProcedureMessageController : ProcedureMessageControllerGenerated
	{
		
		public override void OnBeforeInitializeElements()
		{
			
			// The screen code is added before the base call runs, and AddIfNew keeps it from being
			// listed twice when this runs more than once.
			IncludedScreenCodes.AddIfNew("CommonLibrary.Messages.MessageEdit");
			base.OnBeforeInitializeElements();
		}

		protected override void OnAfterFillModel()
		{
			// The base fill must run first, because both checks below read Model.Message and the
			// context values it fills.
			base.OnAfterFillModel();


			if (!Model.Message.HasValue)
			{
				// The back URL is passed only when a previous context URL is present; otherwise
				// the error page gets null.
				string querystringBackUrl = Model.PreviousContextUrl != null && Model.PreviousContextUrl.HasValue ? Model.PreviousContextUrl.Value : null;
				RedirectToErrorPage(StandardErrorCodes.NoDataOrAccessDenied, backUrl: querystringBackUrl);
			}
			else if (Model.Message.Value.isSent.Value.GetValueOrDefault())
			{
				// A message whose isSent value is null counts as unsent here, so it stays on the
				// edit screen.
				Dictionary<string, object> queryStringParameters = new Dictionary<string, object>();
				queryStringParameters.Add("Id", Model.Message.Value.Id);
				queryStringParameters.Add("opDossierUniqueIdentifier", Model.OpportunityDossierUniqueIdentifier.Value);
				queryStringParameters.Add("prevCtxUrl", Model.PreviousContextUrl.Value);
				// The parameters carry the message Id, the dossier identifier and the previous
				// context URL to the display page.
				var redirectPage = MVCHelper.CreateUrl(string.Empty, "Tendering", "ProcedureMessageDisplay", "Index", queryStringParameters, includeDomain: false);
				Response.Redirect(redirectPage);
				// Ending the response stops the rest of the request, so the edit view is not
				// rendered after the redirect.
				Response.End();
			}
		}
		/// <summary>
		/// Returns true only when the procedure is confirmed as cancelled, and then also puts an
		/// error on the message panel. A null response or result, any other state, a true or unset
		/// BuyerSide, another message type or an empty procedure identifier all give false.
		/// </summary>
		protected bool IsProcedureCanceled()
		{
			// The procedure is looked up only when BuyerSide is explicitly false, the type is
			// DirectMessageProcedure and the procedure identifier is not empty.
			if (Model.BuyerSide != null && Model.BuyerSide.HasValue && Model.BuyerSide.Value.HasValue && !Model.BuyerSide.Value.Value &&
			   Model.Message.Value.MessageType != null && Model.Message.Value.MessageType.HasValue &&
				Model.Message.Value.MessageType.Value.HasValue && Model.Message.Value.MessageType.Value.Value == MessageTypeDataContract.DirectMessageProcedure &&
			   Model.Message.Value.ProcedureUniqueIdentifier.HasValue && !String.IsNullOrEmpty(Model.Message.Value.ProcedureUniqueIdentifier.Value))
			{
				using (var service = new TenderingServiceClient())
				{
					var request = new GetProcedureRequestByUniqueIdentifierRequestMessage(CurrentUserContext);
					request.UniqueIdentifier = Model.Message.Value.ProcedureUniqueIdentifier.Value;
					GetProcedureRequestByUniqueIdentifierResponseMessage response = service.GetProcedureRequestByUniqueIdentifier(request);
					if(response != null && response.QueryResult !=null)
					{
						if(response.QueryResult.BaseState != null &&
						   response.QueryResult.BaseState.Value == ProcedureRequestStateDataContract.Cancelled)
						{
							AddMessageToPanel(MessageType.Error, CommonLibrarySentences.CommonMessages.MessageDisplayProcedureCancelled.Value);
							return true;
						}
					}
				}

			}
			return false;
		}
		
		/// <summary>
		/// Replaces the common send with the marketplace procedure-message service. The request
		/// copies six fields from the common request, and the reply keeps only the sent date, the
		/// success flag and the recipient count.
		/// </summary>
		protected override Fenlalio.CommonLibrary.Services.Contracts.Messages.SendMessageResponseMessage SendMessageService(Fenlalio.CommonLibrary.Services.Contracts.Messages.SendMessageRequestMessage p_request) 
		{
			SendProcedureMessageResponseMessage response = null;
			using (var service = new AlneDex.Services.Marketplace.Contracts.Messages.MessagesServiceClient())
			{
				var request = new SendProcedureMessageRequestMessage(this.CurrentUserContext);
				request.Message = p_request.Message;
				request.SentByCompanyCode = p_request.SentByCompanyCode;
				request.SentByUserCode = p_request.SentByUserCode;
				request.MarketplaceForwarding = p_request.MarketplaceForwarding;
				request.CatalogName = p_request.CatalogName;
				request.ProviderName = p_request.ProviderName;
				
				response = service.SendProcedureMessage(request);
			}

			// A null reply from the service is passed on as null and is not wrapped in an empty
			// response.
			if (response == null)
				return null;
			// This mapping runs after the using block, so the client is already disposed and only
			// the response object is read.
			var sendMessageResponse = new Fenlalio.CommonLibrary.Services.Contracts.Messages.SendMessageResponseMessage();
			sendMessageResponse.MessageSentDate = response.MessageSentDate;
			sendMessageResponse.SentSuccessfully = response.SentSuccessfully;
			sendMessageResponse.NumberValidRecipients = response.NumberValidRecipients;
			return sendMessageResponse;
		}

		/// <summary>
		/// Signed sending checks the clarification deadlines and whether the procedure is
		/// cancelled.
		/// </summary>
		protected override System.Web.Mvc.ActionResult SignAndSendInternal(System.Web.Mvc.FormCollection frmData)
		{
			// The && stops early, so when the deadline check fails the cancellation lookup is
			// never called. Either check that fails has already added its own panel error before
			// the empty result is returned.
			if (CheckClarificationDueDateFinish() && !IsProcedureCanceled())
			{
				return base.SignAndSendInternal(frmData);
			}
			else
			{
				return new EmptyResult();
			}
		}

		protected override ActionResult SendInternal(FormCollection frmData)
		{
			// Works like the signed path: both checks must pass before the base send runs.
			if (CheckClarificationDueDateFinish() && !IsProcedureCanceled())
			{
				return base.SendInternal(frmData);
			}
			else
			{
				return new EmptyResult();
			}
		}

		/// <summary>
		/// Returns false, and adds an error to the panel, when the contract notice belongs to
		/// another procedure or its clarification deadlines block sending. In every other case it
		/// returns true, including when the guard conditions do not apply or the query result is
		/// null.
		/// </summary>
		private bool CheckClarificationDueDateFinish()
		{
			if (Model.BuyerSide != null && Model.BuyerSide.HasValue && Model.BuyerSide.Value.HasValue && !Model.BuyerSide.Value.Value &&
				Model.Message.Value.MessageType != null && Model.Message.Value.MessageType.HasValue &&
				Model.Message.Value.MessageType.Value.HasValue && Model.Message.Value.MessageType.Value.Value == MessageTypeDataContract.DirectMessageProcedure &&
				!String.IsNullOrEmpty(Model.ContractNoticeUniqueIdentifier))
			{
				using (var service = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
				{
						var request = new AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeForOpportunityDossierWorkAreaRequestMessage(this.CurrentUserContext);
						request.QueryParameters = new AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeForOpportunityDossierWorkAreaQueryParametersDataContract();
						request.QueryParameters.ContractNoticeUniqueIdentifier = Model.ContractNoticeUniqueIdentifier;
						AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeForOpportunityDossierWorkAreaResponseMessage response = service.GetContractNoticeForOpportunityDossierWorkArea(request);

						if (response.QueryResult != null)
						{
							// Because && binds tighter than ||, this is true when the identifiers
							// differ, or when they match and the deadlines are invalid.
							if (!response.QueryResult.RequestUniqueIdentifier.Equals(Model.Message.Value.ProcedureUniqueIdentifier.Value) ||
							response.QueryResult.RequestUniqueIdentifier.Equals(Model.Message.Value.ProcedureUniqueIdentifier.Value) &&
							InvalidClarificationsSubmitionDeadline(response.QueryResult))
							{
								AddMessageToPanel(MessageType.Error, CommonLibrarySentences.CommonMessages.ClarificationDueDateFinish.Value);
								return false;
							}
						}
					}
				
			}
			
			return true;
		}
		/// <summary>
		/// Returns true when clarifications can no longer be sent. An explicit
		/// ClosedForClarifications value is used as is. If all four dates are DateTime.MinValue,
		/// there are no deadlines and the result is false. Otherwise the result is true only when
		/// every date is at or before DateTime.UtcNow.
		/// </summary>
		private bool InvalidClarificationsSubmitionDeadline(AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetDataContract contractNoticeQueryResult)
		{			
			if (contractNoticeQueryResult.ClosedForClarifications != null)
				return contractNoticeQueryResult.ClosedForClarifications.Value;
			else if (contractNoticeQueryResult.DueDateForReceivingClarifications == DateTime.MinValue &&
			contractNoticeQueryResult.DeadlineToSubmitClarificationsAboutReplies == DateTime.MinValue &&
			contractNoticeQueryResult.Deadline2SubmitClarificationsAboutFinalSpecs == DateTime.MinValue &&
			contractNoticeQueryResult.DueDateForReceivingObservations == DateTime.MinValue)
				return false;
			else			
			{
				// Any one date still in the future is enough to allow sending. For example, if the
				// clarification due date was yesterday but the replies deadline is tomorrow, the
				// second check returns false.
				var dueDateForReceivingClarifications = contractNoticeQueryResult.DueDateForReceivingClarifications;
				if (dueDateForReceivingClarifications.CompareTo(DateTime.UtcNow) > 0)
				{
					return false;
				}
				var deadlineToSubmitClarificationsAboutReplies = contractNoticeQueryResult.DeadlineToSubmitClarificationsAboutReplies;
				if (deadlineToSubmitClarificationsAboutReplies.CompareTo(DateTime.UtcNow) > 0)
				{
					return false;
				}
				var deadline2SubmitClarificationsAboutFinalSpecs = contractNoticeQueryResult.Deadline2SubmitClarificationsAboutFinalSpecs;
				if (deadline2SubmitClarificationsAboutFinalSpecs.CompareTo(DateTime.UtcNow) > 0)
				{
					return false;
				}
				var dueDateForReceivingObservations = contractNoticeQueryResult.DueDateForReceivingObservations;
				if (dueDateForReceivingObservations.CompareTo(DateTime.UtcNow) > 0)
				{
					return false;
				}
				
				// This point is reached only when no date is later than now, and a date left at
				// MinValue counts as passed here.
				return true;
			}
		}

	}
}
