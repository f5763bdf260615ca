/*
 * Customizes a generated clarifications widget: it labels each grid row with its sender, shows or
 * hides the "see more" link, and creates buyer or supplier clarification messages. RefreshWidget
 * reloads the model through the tendering service and then reruns fill hooks, container
 * initialization and rendering in that fixed order. PrintAll reloads the buyer's clarification
 * list from the messages service and rebuilds the elements. Both creation actions either write a
 * redirect to the message edit page or queue an error, and return an empty result in both cases.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Messages;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Services;
using Fenlalio.CommonLibrary.Services.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Services;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	/// <summary>
	/// Controller class for the DossierClarifications widget.
	/// </summary>
	public class WidgetClarificationsController : WidgetClarificationsControllerGenerated
	{
		#region Fields

		/// <summary>
		/// Joined with WIDGET_TITLE_ICON_CSS by a single space to form the container title's CSS
		/// class list.
		/// </summary>
		protected const string WIDGET_TITLE_FORMAT_CSS = "img_format";
		protected const string WIDGET_TITLE_ICON_CSS = "img_question-white";

		#endregion Fields

		/// <summary>
		/// Runs once per grid row: the base builds the span, then its title is replaced with the
		/// sender label, so each row can cost one remote user or company lookup.
		/// </summary>
		public override MVCViewSpan InitializeClarificationsUserCompanySpanElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxClarifications)
		{
			MVCViewSpan userCompanyName = base.InitializeClarificationsUserCompanySpanElement(parent, item, rowIdxClarifications);				
			
			// The sender company code is passed as arg0 and the sender user code as arg1, matching
			// how GetClarificationsUserAndCompanyName reads them.
			userCompanyName.Title = GetClarificationsUserAndCompanyName(item.Value.SenderCompanyCode, item.Value.SenderUserCode);

			return userCompanyName;
		}

		/// Initializes the sum clarifications element.		
		public override void InitializeWidgetClarificationsContainerClarificationsElement()
		{
			base.InitializeWidgetClarificationsContainerClarificationsElement();
			// Gives the class string "img_format img_question-white"; it runs after the base call
			// so the base's initialization is in place before the class is set.
			_divWidgetClarificationsContainerSumClarifications.WidgetTitleCssClass = WIDGET_TITLE_FORMAT_CSS + " " + WIDGET_TITLE_ICON_CSS;
		}

		/// <summary>
		/// Visibility is set in both branches, so a refresh that leaves the list empty or without a
		/// value hides a link that was shown before.
		/// </summary>
		public override void OnAfterInitializeElements()
		{
			if (Model.Clarifications.HasValue && Model.Clarifications.Count() > 0)
			{
				_divWidgetClarificationsContainerSumClarifications.SeeMore.IsVisible = new BooleanValueWrapper(true);
			}
			else
			{
				_divWidgetClarificationsContainerSumClarifications.SeeMore.IsVisible = new BooleanValueWrapper(false);
			}
		}

		/// <summary>
		/// Skipped entirely when AvoidCallingInitTransaction is true, so an already-filled model is
		/// kept as is.
		/// </summary>
		private void CallInitTransactionToFillModel(string dossierUniqueIdentifier, string requestUniqueIdentifier, string buyerPPIUniqueIdentifier, string supplierPPIUniqueIdentifier, bool isBuyerSide)
		{
			//Only needs to call when it is a user control and do not has model yet
			if (!this.AvoidCallingInitTransaction)
			{
				// Clearing the list first means a failing service call leaves no stale rows from
				// the previous load.
				Model.Clarifications.Value = null;
			   //Call the service TransactionInitWidgetClarificationsAction
				InitWidgetClarificationsModelResponseMessage response = null;
				using (TenderingServiceClient client = new TenderingServiceClient())
				{
					InitWidgetClarificationsModelRequestMessage request = new InitWidgetClarificationsModelRequestMessage(this.CurrentUserContext);
					request.DossierUniqueIdentifier = dossierUniqueIdentifier;
					request.RequestUniqueIdentifier = requestUniqueIdentifier;
					request.BuyerPPIUniqueIdentifier = buyerPPIUniqueIdentifier;
					request.SupplierPPIUniqueIdentifier = supplierPPIUniqueIdentifier;
					request.IsBuyerSide = isBuyerSide;
					response = client.InitWidgetClarificationsModel(request);
				}

				//Initialize the view with the result of the transaction
				FillModel(response);
				// Re-evaluates the "see more" visibility against the freshly filled list.
				OnAfterInitializeElements();
			}
		}
		
		/// <summary>
		/// Returns a user display name, a company name or an empty label as the default text. The
		/// first branch is taken when the model is buyer side or the sender company (arg0) is the
		/// current company. Inside it, an own-company sender with a user code gets the user's name;
		/// any other sender gets the company name. Example: on the buyer side, a message from
		/// company B seen by company A gives B's name. On the supplier side, a message from another
		/// company falls to the else branch and gets an empty label.
		/// </summary>
		protected override TranslatorValueWrapper GetClarificationsUserAndCompanyName(object arg0, object arg1)
		{
			TranslatorValueWrapper sentence = null;
			string userName = null;
			string  companyName = null;
			// && binds tighter than ||, so this reads as (buyer flag true) || (arg0 not null and
			// equal to the current company code); a null or missing buyer flag counts as false.
			if (Model.IsBuyerSide.HasValue && Model.IsBuyerSide.Value.HasValue && Model.IsBuyerSide.Value.Value == true || (arg0 != null && this.CurrentUserContext.CurrentCompanyCode == arg0.ToString()))
			{
				if (arg1 != null && arg0 != null && this.CurrentUserContext.CurrentCompanyCode == arg0.ToString())
				{
					userName = GetUserByCode(arg1.ToString());
				}
				else if (arg0 != null)
				{
					companyName = GetCompanyByCode(arg0.ToString());
				}
			}
			else
			{
				// An empty string, unlike null, still produces a wrapper below, so the row gets an
				// empty label rather than none.
				companyName = "";
			}
			// Only one of the two names is set on any path, and a null operand concatenates as
			// empty; null is returned only when the chosen lookup returned null or arg0 was null
			// on the buyer path.
			if (userName != null || companyName != null)
				sentence = new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.MESSAGE, DefaultValue = new StringValueWrapper(userName + companyName), ScreenCode = "ErrorAndOmissions.UserAndCompanyNames" };
			return sentence;
		}

		/// <summary>
		/// One users-service call per invocation; returns null when the response or its result is
		/// missing, otherwise the display name.
		/// </summary>
		private string GetUserByCode(string userCode)
		{
			GetUserByUserCodeResponseMessage response = null;

			using (UsersServiceClient client = new UsersServiceClient())
			{
				GetUserByUserCodeRequestMessage request = new GetUserByUserCodeRequestMessage(this.CurrentUserContext);
				request.UserCode = userCode;
				response = client.GetUserByUserCode(request);
			}

			if (response == null || response.QueryResult == null)
				return null;

			return response.QueryResult.DisplayName;
		}

		/// <summary>
		/// Sends a one-element code list and takes the first returned name; returns null on a
		/// missing response, missing result or zero items.
		/// </summary>
		private string GetCompanyByCode(string CompanyCode)
		{
			GetCompanyNamesByCodesResponseMessage response = null;

			using (CompaniesServiceClient client = new CompaniesServiceClient())
			{
				GetCompanyNamesByCodesRequestMessage request = new GetCompanyNamesByCodesRequestMessage(this.CurrentUserContext);
				request.QueryParameters = new GetCompanyNamesByCodesQueryParametersDataContract();
				request.QueryParameters.Codes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord(new string[] { CompanyCode });
				response = client.GetCompanyNamesByCodes(request);
			}

			if (response == null || response.QueryResult == null || response.QueryResult.Count <= 0)
				return null;

			return response.QueryResult.Items[0].Name;
		}

		/// <summary>
		/// The order matters: the model is filled first, then the fill hook runs, then the
		/// container element is rebuilt from the new model, and only then is it rendered to the
		/// writer.
		/// </summary>
		public void RefreshWidget(string dossierUniqueIdentifier, string requestUniqueIdentifier, string buyerPPIUniqueIdentifier, string supplierPPIUniqueIdentifier, bool isBuyerSide)
		{
			CallInitTransactionToFillModel(dossierUniqueIdentifier, requestUniqueIdentifier, buyerPPIUniqueIdentifier, supplierPPIUniqueIdentifier, isBuyerSide);
			OnAfterFillModel();
			InitializeWidgetClarificationsContainerClarificationsElement();

			using (var writer = CreateHtmlTextWriter())
			{
				_divWidgetClarificationsContainer.Render(writer);
			}
		}

		public void PrintAll()
		{
			// Runs only for a buyer-side model whose list holds fewer rows than
			// DEFAULT_GRID_PAGE_SIZE; a null buyer flag compares unequal to true and skips the
			// reload.
			if (Model.IsBuyerSide.Value == true && Model.Clarifications != null && Model.Clarifications.ChildNodesCount < DEFAULT_GRID_PAGE_SIZE)
			{
				//Call the service GetMessagesByMessageBoxAddress
				GetMessagesByMessageBoxAddressResponseMessage response = null;
				using (MessagesServiceClient client = new MessagesServiceClient())
				{

					GetMessagesByMessageBoxAddressRequestMessage request = new GetMessagesByMessageBoxAddressRequestMessage(this.CurrentUserContext);
					request.QueryParameters = new GetMessagesByMessageBoxAddressQueryParametersDataContract();
					// Requires the MarketPlaceName app setting; the address is built from its
					// upper-case form, the buyer PPI, the request identifier and the CLARIFICATION
					// message type.
					request.QueryParameters.MessageBoxAddress = Fenlalio.CommonLibrary.Helpers.MessageBoxHelper.BuildMessageBoxAddress(ConfigurationManager.AppSettings["MarketPlaceName"].ToUpper(), Model.BuyerPPIUniqueIdentifier,
																					   Model.RequestUniqueIdentifier, new string[] { MessageTypeDataContract.CLARIFICATION.ToString() });
					response = client.GetMessagesByMessageBoxAddress(request);
				}
				// Transform the data to the model 
				Model.Clarifications.Value = MessagesModelsAdapter.Transform(Model.Clarifications.Value, response.QueryResult);
				//Because the transaction don't call InitializeElements we must do it, otherwise the elements will be created for initializing the grids
				InitializeElements();
				// Hide btnVieMore
				_btnNew8Gen.IsVisible = BooleanValueWrapper.FALSE;
			}
		}

		/// <summary>
		/// messageId starts at -1 and is replaced only on success. Success is decided by an empty
		/// ErrorMessage rather than by the id. The redirect to ProcedureMessage/Edit is written
		/// only when no error message was built; otherwise the translated error is queued.
		/// </summary>
		protected override ActionResult CreateBuyerClarificationInternal()
		{
			long messageId = -1;
			MVCViewMessage message = null;

			using (TenderingServiceClient client = new TenderingServiceClient())
			{
				CreateMessageFromBuyerDossierWorkAreaRequestMessage request = new CreateMessageFromBuyerDossierWorkAreaRequestMessage(this.CurrentUserContext);
				request.PPIUniqueIdentifier = Model.BuyerPPIUniqueIdentifier;
				request.BuyerDossierUniqueIdentifier = Model.DossierUniqueIdentifier;
				request.ProcedureRequestUniqueIdentifier = Model.RequestUniqueIdentifier;
				request.MessageBoxUniqueName = "Clarifications";
				request.CompanyCode = this.CurrentUserContext.CurrentCompanyCode;
				request.UserCode = this.CurrentUserContext.UserCode;
				request.EnableAttachments = true;
				request.ProcedureDescription = Model.DossierName;
				request.ProcedureReference = Model.RequestReference;
				request.ProcedureLink = this.Request.RawUrl;

				CreateMessageFromBuyerDossierWorkAreaResponseMessage response = client.CreateMessageFromBuyerDossierWorkArea(request);

				if (String.IsNullOrEmpty(response.ErrorMessage))
				{
					messageId = response.MessageId;
				}
				else
				{
					// The error text is resolved through GetGlobalSentenceValue from the returned
					// code, with the service's message passed alongside.
					message = new MVCViewMessage() { Text = GetGlobalSentenceValue(response.ErrorMessageCode, response.ErrorMessage), MessageType = MessageType.ERROR };
				}
			}

			if (message == null)
			{
				using (var writer = CreateHtmlTextWriter())
				{
					// The redirect carries the new message id and the current URL as the return
					// context, so the edit page can lead back to this work area.
					WriteRedirectToAction(writer,
							   "Tendering",
							   "ProcedureMessage",
							   "Edit",
							   new Dictionary<string, object>
                                   {
                                       {"Id", messageId},
                                       {"PrevCtxLbl", "Buyer Dossier WorkArea"},
                                       {"PrevCtxUrl", Model.CurrentUrl.Value},
                                       {"BuyerDossierUniqueIdentifier", Model.DossierUniqueIdentifier}
                                   });
				}
			}
			else
			{
				Messages.Add(message);
			}
			// The response content goes through the HTML writer or the message list, so an empty
			// result is returned on both paths.
			return new EmptyResult();
		}

		/// <summary>
		/// Validation runs first; a message is created and the redirect written only when it
		/// returns null, otherwise its type and text go to the message panel.
		/// </summary>
		protected override ActionResult CreateSupplierClarificationInternal()
		{
			IMessage message = ValidateIfCanCreateMessage(CreateSupplierClarificationMessageBoxName, Model.SupplierPPIUniqueIdentifier, Model.RequestUniqueIdentifier);

			if (message == null)
			{
				long messageId;
				System.Guid messageUniqueIdentifier;

				using (TenderingServiceClient client = new TenderingServiceClient())
				{
					CreateMessageRequestMessage request = new CreateMessageRequestMessage(this.CurrentUserContext);
					request.RequestUniqueIdentifier = Model.RequestUniqueIdentifier;
					request.SupplierPPI = Model.SupplierPPIUniqueIdentifier;
					request.BuyerPPI = Model.BuyerPPIUniqueIdentifier;
					// A true buyer flag maps to BUYER and false maps to SUPPLIER.
					request.MessageSide = (Model.IsBuyerSide.Value.Value == true ? MessageOriginSideDataContract.BUYER : MessageOriginSideDataContract.SUPPLIER);
					request.OpportunityUniqueIdentifier = Model.DossierUniqueIdentifier;
					request.MessageBoxUniqueName = CreateSupplierClarificationMessageBoxName;
					request.CompanyCode = this.CurrentUserContext.CurrentCompanyCode;
					request.UserCode = this.CurrentUserContext.UserCode;
					request.EnableAttachments = true;
					request.ProcedureReference = Model.RequestReference.Value;
					request.ProcedureDescrition = Model.DossierName.Value;
					request.ProcedureLink = this.Request.RawUrl;


					CreateMessageResponseMessage response = client.CreateMessage(request);
					messageId = response.MessageId;
					messageUniqueIdentifier = response.MessageUniqueIdentifier;
				}
				using (var writer = CreateHtmlTextWriter())
				{
					WriteRedirectToAction(writer,
							  "Tendering",
							  "ProcedureMessage",
							  "Edit",
							  new Dictionary<string, object>
									   {
										   {"Id", messageId},
										   {"UniqueIdentifier", messageUniqueIdentifier},
										   {"PrevCtxLbl", CreateSupplierClarificationPrevCtxLbl},
										   {"PrevCtxUrl", Model.CurrentUrl.Value},
										   {"OpportunityDossierUniqueIdentifier", Model.DossierUniqueIdentifier.Value}
									   });
				}
			}
			else
			{
				AddMessageToPanel(message.MessageType, message.Text);
			}

			return new EmptyResult();
		}

		/// <summary>
		/// Returns an error only when the message box exists, its default type is CLARIFICATION and
		/// a due date is set that is not later than the current UTC time. In every other case,
		/// including a box that is not found, it returns null and creation goes ahead.
		/// </summary>
		private IMessage ValidateIfCanCreateMessage(string messageBoxName, string ppiNumber, string requestUID)
		{
			// The dossier identifier and the box name are added as extra address parts after the
			// marketplace, PPI and request identifier.
			string messageBoxAddress = MessageBoxHelper.BuildMessageBoxAddress(ConfigurationManager.AppSettings["MarketPlaceName"].ToUpper(), ppiNumber, requestUID, new string[] { Model.DossierUniqueIdentifier.Value, messageBoxName });

			MessageBoxDataContract messageBoxDataContract = null;
			using (TenderingServiceClient client = new TenderingServiceClient())
			{
				GetMessageBoxByMessageBoxAddressRequestMessage request = new GetMessageBoxByMessageBoxAddressRequestMessage(this.CurrentUserContext);
				request.MessageBoxUniqueIdentifier = messageBoxAddress;
				request.MessageBoxType = MessageBoxTypeDataContract.NOT_INFORMED;
				request.ReadType = ReadTypeDataContract.LIST;

				GetMessageBoxByMessageBoxAddressResponseMessage response = client.GetMessageBoxByMessageBoxAddress(request);

				if (response.MessageBox != null)
				{
					messageBoxDataContract = response.MessageBox;
				}
			}

			if ((messageBoxDataContract != null) && (messageBoxDataContract.DefaultMessageType == MessageTypeDataContract.CLARIFICATION) && Model.ClarificationsDueDate.HasValue)
			{
				// CompareTo returns zero or less when the due date is at or before now, so a due
				// date of exactly now already blocks creation.
				if (Model.ClarificationsDueDate.Value.HasValue && Model.ClarificationsDueDate.Value.Value.CompareTo(System.DateTime.UtcNow) <= 0)
				{
					TranslatorValueWrapper sentence = new TranslatorValueWrapper { ScreenCode = "Global.Messages.CannotCreateClarificationsAfterDueDate", ScopeCode = SentenceTypeDataContract.GENERIC_ERROR, DefaultValue = new StringValueWrapper("Cannot create clarifications after due date: {0}.") };
					// The due date fills the {0} placeholder after formatting by the data format
					// service with the current culture name and the model's time zone code.
					return new MVCViewMessage() { MessageType = MessageType.ERROR, Text = String.Format(sentence.Value, Fenlalio.CommonLibrary.Services.DataFormatServiceBase.Instance.FormatToHowLongAgoDateTimePattern(Model.ClarificationsDueDate.Value.Value, MvcCultureHelper.Current.Name, Model.TimeZoneCode.Value)) };
				}
			}

			return null;
		}
	}
}
