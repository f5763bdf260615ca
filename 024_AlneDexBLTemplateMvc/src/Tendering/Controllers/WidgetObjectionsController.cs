/*
 * Serves the objections widget on top of a generated controller base class. RefreshWidget fetches
 * the widget model from the tendering service, reinitializes the container element and renders it
 * to the response. CreateMessageInternal first checks that a message may be created; an
 * objection-type message box is closed once the objections due date has passed. If creation is
 * allowed, it creates a supplier-side message and writes a redirect to the message edit page;
 * otherwise it shows a warning in the message panel. GetObjectionsUserAndCompanyName builds a
 * display string from two looked-up names.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Linq;
using System.Text;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Users;
using System;
using System.Configuration;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public class WidgetObjectionsController : WidgetObjectionsControllerGenerated
	{
		/// <summary>
		/// These two CSS classes are joined with a single space to form the widget title class
		/// "img_format img_hand".
		/// </summary>
		protected const string WIDGET_TITLE_FORMAT_CSS = "img_format";
		protected const string WIDGET_TITLE_ICON_CSS = "img_hand";

		public override void InitializeWidgetObjectionsContainerElement()
		{
			base.InitializeWidgetObjectionsContainerElement();

			// This is set after the base initialization, so it is the value left on the element
			// even if the base also sets a title class.
			_divWidgetObjectionsContainerSumObjections.WidgetTitleCssClass = WIDGET_TITLE_FORMAT_CSS + " " + WIDGET_TITLE_ICON_CSS;

		}

		public override void OnAfterInitializeElements()
		{
			// The see-more link is hidden when the objection list is unset or has no items; this
			// is done before the base step runs.
			if (!Model.Objections.HasValue || Model.Objections.Value.Count() == 0)
			{
				_divWidgetObjectionsContainerSumObjections.SeeMore.IsVisible = new BooleanValueWrapper(false);
			}
			base.OnAfterInitializeElements();
		}

		private void CallInitTransactionToFillModel(string dossierUniqueIdentifier, string requestUniqueIdentifier, string ppiUniqueIdentifier)
		{
			// When AvoidCallingInitTransaction is set, no service call is made and the model is
			// left as it is.
			if (!this.AvoidCallingInitTransaction)
			{
				// Previous objections are cleared before the call; if FillModel leaves the list
				// unset, it stays null, and OnAfterInitializeElements then treats the widget as
				// having no objections.
				Model.Objections.Value = null;

				InitWidgetObjectionsModelResponseMessage initTransactionResponseMessage = null;

				using (TenderingServiceClient tenderingService = new TenderingServiceClient())
				{
					InitWidgetObjectionsModelRequestMessage initTransactionRequestMessage = new InitWidgetObjectionsModelRequestMessage(this.CurrentUserContext);

					initTransactionRequestMessage.OpportunityDossierUniqueIdentifier = dossierUniqueIdentifier;
					initTransactionRequestMessage.RequestUniqueIdentifier = requestUniqueIdentifier;
					initTransactionRequestMessage.PPIUniqueIdentifier = ppiUniqueIdentifier;

					initTransactionResponseMessage = tenderingService.InitWidgetObjectionsModel(initTransactionRequestMessage);
				}

				// The model is filled after the service client has been disposed, using only the
				// response already received.
				this.FillModel(initTransactionResponseMessage);
			}
		}

		/// <summary>
		/// Both arguments are cast with `as`, so an argument that is not a StringValueNode becomes
		/// null and the HasValue check on it throws. UserName goes first and CompanyName second,
		/// separated by one space only when both are non-blank; for example "A" and "B" give "A B",
		/// and a blank UserName gives "B".
		/// </summary>
		protected override StringValueWrapper GetObjectionsUserAndCompanyName(object arg0, object arg1)
		{
			string UserName = null;
			string CompanyName = null;


			StringValueNode UserCode = arg0 as StringValueNode;
			StringValueNode CompanyCode = arg1 as StringValueNode;


			StringBuilder userAndCompanyName = new StringBuilder();

			if (CompanyCode.HasValue && !String.IsNullOrWhiteSpace(CompanyCode.Value))
			{
				UserName = GetUserByCode(CompanyCode.Value);
			}
			// This lookup is skipped when the node's value equals the current user's company code.
			if (UserCode.HasValue && !String.IsNullOrWhiteSpace(UserCode.Value) && this.CurrentUserContext.CurrentCompanyCode != UserCode.Value)
			{
				CompanyName = GetCompanyByCode(UserCode.Value);
			}
			if (!String.IsNullOrWhiteSpace(UserName))
			{
				userAndCompanyName.Append(UserName);
			}
			// Independentment de la condició anterior, escriure a la línia següent dins l'if però sempre afegint el caracter " " entre l'usuari i la companyia
			if (!String.IsNullOrWhiteSpace(CompanyName))
			{
				if (userAndCompanyName.Length > 0)
				{
					userAndCompanyName.Append(" ");
				}
				userAndCompanyName.Append(CompanyName);
			}

			return new StringValueWrapper(userAndCompanyName.ToString());
		}

		/// <summary>
		/// Loads the community user context for the current user context and the browser's accepted
		/// languages, then returns its DisplayName.
		/// </summary>
		private string GetUserByCode(string UserCode)
		{
			LoadCommunityUserContextResponseMessage loadUserContextResponse = null;

			loadUserContextResponse = LoadCommunityUserContext(this.CurrentUserContext, Request.UserLanguages);

			return loadUserContextResponse.DisplayName;
		}

		/// <summary>
		/// Queries the companies service with a one-element code list and returns the first item's
		/// name, or null when the response or its result is missing or empty.
		/// </summary>
		private string GetCompanyByCode(string CompanyCode)
		{
			GetCompanyNamesByCodesResponseMessage response = null;

			using (CompaniesServiceClient companiesSrv = new CompaniesServiceClient())
			{
				response = companiesSrv.GetCompanyNamesByCodes
				(
					new GetCompanyNamesByCodesRequestMessage(this.CurrentUserContext)
					{
						QueryParameters = new GetCompanyNamesByCodesQueryParametersDataContract()
						{
							Codes = new StringListDataRecord(new string[] { CompanyCode })
						}
					}
				);
			}
			if (response != null && response.QueryResult != null && response.QueryResult.Count > 0)
			{
				return response.QueryResult.Items[0].Name;
			}
			return null;
		}

		/// <summary>
		/// The order matters: the model is refilled first, then the container is rebuilt from it,
		/// and only then is it rendered to the response writer.
		/// </summary>
		public void RefreshWidget(string dossierUniqueIdentifier, string requestUniqueIdentifier, string ppiUniqueIdentifier)
		{
			CallInitTransactionToFillModel(dossierUniqueIdentifier, requestUniqueIdentifier, ppiUniqueIdentifier);

			InitializeWidgetObjectionsContainerElement();

			using (HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				_divWidgetObjectionsContainer.Render(writer);
			}
		}

		/// <summary>
		/// A null validation result means creation is allowed; any other result is shown to the
		/// user instead of creating the message.
		/// </summary>
		protected override ActionResult CreateMessageInternal()
		{
			var canCreateMessageValidationMessage = ValidateIfCanCreateMessage(
				this.CreateMessageMessageBoxName,
				this.CreateMessagePPI,
				this.CreateMessageRequestUniqueIdentifier);

			if (canCreateMessageValidationMessage == null)
			{
				long messageId;
				// This starts as Guid.Empty and is always replaced by the service response before
				// it is used in the redirect.
				Guid messageUniqueIdentifier = new Guid();
				using (var tenderingServiceClient = new TenderingServiceClient())
				{
					var createMessageReqResponseMessage = new CreateMessageRequestMessage(this.CurrentUserContext);

					createMessageReqResponseMessage.RequestUniqueIdentifier = this.CreateMessageRequestUniqueIdentifier;
					createMessageReqResponseMessage.SupplierPPI = this.CreateMessagePPI;
					createMessageReqResponseMessage.BuyerPPI = Model.PPIUniqueIdentifier.Value;
					// The message is created from the supplier side, with the supplier PPI taken
					// from the action input and the buyer PPI taken from the model.
					createMessageReqResponseMessage.MessageSide = MessageOriginSideDataContract.Supplier;
					createMessageReqResponseMessage.OpportunityUniqueIdentifier = this.CreateMessageUniqueIdentifier;
					createMessageReqResponseMessage.MessageBoxUniqueName = this.CreateMessageMessageBoxName;
					createMessageReqResponseMessage.CompanyCode = this.CurrentUserContext.CurrentCompanyCode;
					createMessageReqResponseMessage.UserCode = this.CurrentUserContext.UserCode;
					createMessageReqResponseMessage.EnableAttachments = true;
					createMessageReqResponseMessage.ProcedureReference = Model.RequestReference.Value;
					createMessageReqResponseMessage.ProcedureDescrition = Model.DossierName.Value;
					// RawUrl holds the current request's path and query string, which the message
					// keeps as its link back to the procedure.
					createMessageReqResponseMessage.ProcedureLink = this.Request.RawUrl;

					var responseMessage = tenderingServiceClient.CreateMessage(createMessageReqResponseMessage);

					messageId = responseMessage.MessageId;
					messageUniqueIdentifier = responseMessage.MessageUniqueIdentifier;
				}
				// The redirect is written to the response rather than returned as an action
				// result, so both branches end by returning EmptyResult.
				using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
				{
					this.WriteRedirectToAction(
						writer,
						"Tendering",
						"ProcedureMessage",
						"Edit",
						new System.Collections.Generic.Dictionary<string, object>()
						{
							{ "Id", messageId },
							{ "UniqueIdentifier", messageUniqueIdentifier },
							{ "PrevCtxLbl", this.CreateMessagePrevCtxLbl },
							{ "PrevCtxUrl", Model.CurrentUrl.Value },
							{ "OpportunityDossierUniqueIdentifier", Model.DossierUniqueIdentifier.Value },
						},
						false);
				}
			}
			else
			{
				// When creation is refused, the validation text goes to the message panel and no
				// service call is made.
				AddMessageToPanel(canCreateMessageValidationMessage.MessageType, canCreateMessageValidationMessage.Text);
			}
			return new EmptyResult();
		}

		private Fenlalio.CommonLibrary.Messages.IMessage ValidateIfCanCreateMessage(String messageBoxName, String ppiNumber, String requestUID)
		{
			// The address is built from the upper-cased MarketPlaceName app setting; if that
			// setting is missing, ToUpper throws a NullReferenceException.
			string messageBoxAddress = MessageBoxHelper.BuildMessageBoxAddress(ConfigurationManager.AppSettings["MarketPlaceName"].ToUpper(), ppiNumber, requestUID, this.Model.DossierUniqueIdentifier.Value, messageBoxName);

			Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageBoxDataContract messageBoxModel = null;

			using (var tenderingService = new TenderingServiceClient())
			{
				var request = new GetMessageBoxByMessageBoxAddressRequestMessage(this.CurrentUserContext);
				request.MessageBoxUniqueIdentifier = messageBoxAddress;
				request.MessageBoxType = MessageBoxTypeDataContract.Supplier;
				request.ReadType = ReadTypeDataContract.Simple;

				var response = tenderingService.GetMessageBoxByMessageBoxAddress(request);

				if (response.MessageBox != null)
				{
					messageBoxModel = response.MessageBox;
				}
			}

			// Only objection-type boxes are restricted; any other box type, or no box found at
			// all, lets the message be created.
			if (messageBoxModel != null && messageBoxModel.DefaultMessageType == MessageTypeDataContract.Objection)
			{
				if (Model.ObjectionsDueDate.HasValue && Model.ObjectionsDueDate.Value != null)
				{
					// Creation is blocked when the due date is at or before the current UTC time;
					// for example, a due date of 12:00 checked at exactly 12:00 gives CompareTo 0,
					// so it is blocked.
					if (Model.ObjectionsDueDate.Value.Value.CompareTo(DateTime.UtcNow) <= 0)
					{
						// The text is translated with an English fallback; {0} is filled with the
						// due date formatted relative to now, in the current culture and the
						// model's time zone.
						TranslatorValueWrapper data = new TranslatorValueWrapper() { ScreenCode = "Global.Messages.CannotCreateObjectionsAfterDueDate", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper("Cannot create objections after due date: {0}.") };

						return new MVCViewMessage()
						{
							MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Warning,
							Text = string.Format(data.Value,
							DataFormatServiceBase.Instance.FormatToHowLongAgoDateTimePattern(Model.ObjectionsDueDate.Value.Value,
							MvcCultureHelper.Current.Name, Model.TimeZoneCode.Value))
						};


					}
				}
			}

			// Null tells CreateMessageInternal that creation may go ahead.
			return null;
		}
	}
}
