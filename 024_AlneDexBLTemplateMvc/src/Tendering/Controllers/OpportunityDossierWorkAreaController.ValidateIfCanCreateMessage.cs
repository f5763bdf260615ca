/*
 * This partial controller checks whether a message may be created in a dossier's message box,
 * creates award objection messages and redirects to their editor, handles team-change and
 * management redirects, fills the buyer-side process code after the model is loaded, and builds
 * the announcement options zone. ValidateIfCanCreateMessage finds a received, unread message box
 * through TenderingServiceClient. It then applies a rule chosen by the box's default message type
 * and returns either a warning message or null. CreateAwardObjectionMessageInternal first reads
 * the contract notice dates and only creates the message while the preliminary report objections
 * due date is still open. The action methods write their redirect through an HtmlTextWriter and
 * return EmptyResult. Most members read Model.CurrentDossier or Model.CurrentContractNotice, so
 * the model must already be filled when they run.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.CommonBusiness;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts.Marketplace;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Controls;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.References.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.BI.MvcLib.Controls;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class OpportunityDossierWorkAreaController : OpportunityDossierWorkAreaControllerGenerated
    {
        #region Private Methods

        /// <summary>
        /// Returns null when creation is allowed, including when no message box is found or its
        /// default type has no rule here. Otherwise it returns a warning MVCViewMessage whose text
        /// explains the block.
        /// </summary>
        private IMessage ValidateIfCanCreateMessage(string messageBoxName, string ppiNumber, string requestUID)
        {
            // The address combines the upper-cased MarketPlaceName app setting, the PPI and
            // request identifiers, the current dossier identifier and the box name. If the setting
            // is missing, AppSettings yields null and ToUpper throws.
            var messageBoxAddress = MessageBoxHelper.BuildMessageBoxAddress(ConfigurationManager.AppSettings["MarketPlaceName"].ToUpper(), ppiNumber, requestUID, Model.CurrentDossier.Value.UniqueIdentifier.Value, messageBoxName);
            MessageBoxDataContract messageBox = null;

            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                // The lookup asks for the Received box type with the Unread read type, so the box
                // found depends on both filters as well as the address.
                GetMessageBoxByMessageBoxAddressResponseMessage response = client.GetMessageBoxByMessageBoxAddress(new GetMessageBoxByMessageBoxAddressRequestMessage(CurrentUserContext) { MessageBoxUniqueIdentifier = messageBoxAddress, MessageBoxType = MessageBoxTypeDataContract.Received, ReadType = ReadTypeDataContract.Unread });

                // If the response has no box, messageBox stays null and every validation below is
                // skipped.
                if (response.MessageBox != null)
                {
                    messageBox = response.MessageBox;
                }
            }

            if (messageBox != null)
            {
                // The culture and the user's time zone are used only to format due dates shown in
                // the warnings.
                var cultureName = MvcCultureHelper.Current.Name;
                var timezoneCodeName = CurrentUserContext.UserTimeZoneCode;

                #region Validations

                // Only the first matching default message type is checked. Each branch tests its
                // own model field.
                if (messageBox.DefaultMessageType == MessageTypeDataContract.ReportClarificationRequest)
                {
                    // Creation is blocked only when the flag is set and false. An unset flag
                    // leaves clarifications allowed.
                    if (Model.IsCreateClarificationAvailable.HasValue && Model.IsCreateClarificationAvailable.Value == false)
                        return new MVCViewMessage() { MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Warning, Text = BusinessLineSentences.TenderingMessages.CannotCreateClarifications.Value };
                }
                else if (messageBox.DefaultMessageType == MessageTypeDataContract.ErrorsAndOmissionsMessage)
                {
                    // The due date is a wrapped nullable, so both levels must have a value.
                    // CompareTo against UtcNow returning zero or less blocks creation. For
                    // example, a due date of 10:00 UTC checked at 10:00 UTC is already blocked.
                    if (Model.ErrorsAndOmissionsDueDate.HasValue && Model.ErrorsAndOmissionsDueDate.Value.HasValue && Model.ErrorsAndOmissionsDueDate.Value.Value.CompareTo(DateTime.UtcNow) <= 0)
                    {
                        // The screen code selects a translated sentence, with the English default
                        // as a fallback. Its {0} receives the formatted due date.
                        var translation = new TranslatorValueWrapper()
                        {
                            ScreenCode = "Global.Messages.CannotCreateErrorsAndOmissionsAfterDueDate",
                            ScopeCode = SentenceTypeDataContract.Front,
                            DefaultValue = new StringValueWrapper("Cannot create errors and omissions after due date: {0}.")
                        };

                        // The due date is shown in the "how long ago" pattern, formatted for the
                        // current culture and time zone.
                        return new MVCViewMessage() { MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Warning, Text = string.Format(translation.Value, DataFormatServiceBase.Instance.FormatToHowLongAgoDateTimePattern(Model.ErrorsAndOmissionsDueDate.Value.Value, cultureName, timezoneCodeName)) };
                    }
                }
                else if (messageBox.DefaultMessageType == MessageTypeDataContract.ExternalObjectionMessage)
                {
                    // This is the same rule as errors and omissions, applied to the objections due
                    // date: a date at or before now blocks creation.
                    if (Model.ObjectionsDueDate.HasValue && Model.ObjectionsDueDate.Value.HasValue && Model.ObjectionsDueDate.Value.Value.CompareTo(DateTime.UtcNow) <= 0)
                    {
                        var translation = new TranslatorValueWrapper()
                        {
                            ScreenCode = "Global.Messages.CannotCreateObjectionsAfterDueDate",
                            ScopeCode = SentenceTypeDataContract.Front,
                            DefaultValue = new StringValueWrapper("Cannot create objections after due date: {0}.")
                        };

                        return new MVCViewMessage() { MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Warning, Text = string.Format(translation.Value, DataFormatServiceBase.Instance.FormatToHowLongAgoDateTimePattern(Model.ObjectionsDueDate.Value.Value, cultureName, timezoneCodeName)) };
                    }
                }

                #endregion
            }

            // Reaching here means no rule blocked creation, so callers treat null as permission.
            return null;
        }
        #endregion

        #region Action Results

        /// <summary>
        /// Creates a buyer-side award report objection message and redirects to its edit page, or
        /// posts a warning to the panel when the objection period has closed.
        /// </summary>
        protected override ActionResult CreateAwardObjectionMessageInternal()
        {
            // The flag starts true, so if the dates query returns no QueryResult, creation goes
            // ahead without a date check.
            bool hasValidDate = true;
            DateTime? preliminarReportObjectionsDate = null;

            using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
            {
                var response = client.GetContractNoticeDatesByContractUniqueIdentifier(new AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeDatesByContractUniqueIdentifierRequestMessage(CurrentUserContext) { UniqueIdentifier = Model.CurrentContractNotice.Value.UniqueIdentifier });

                if (response.QueryResult != null)
                {
                    preliminarReportObjectionsDate = response.QueryResult.PreliminarReportObjectionsDueDate;
                    // A usable date must have a value, differ from DateTime.MinValue and be at or
                    // after now UTC. For example, a due date of yesterday sets the flag false and
                    // leads to the warning.
                    if (preliminarReportObjectionsDate.HasValue && preliminarReportObjectionsDate.Value != DateTime.MinValue && preliminarReportObjectionsDate.Value >= DateTime.UtcNow)
                    {
                        hasValidDate = true;
                    }
                    else
                    {
                        hasValidDate = false;
                    }
                }
            }
            if (hasValidDate)
            {
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    // The buyer PPI, request identifier and procedure reference come from the
                    // contract notice. The PPI, opportunity identifier and description come from
                    // the current dossier. The side is fixed to Buyer.
                    var response = client.CreateAwardReportObjectionMessage(new CreateAwardReportObjectionMessageRequestMessage(CurrentUserContext) { BuyerPPIUniqueIdentifier = Model.CurrentContractNotice.Value.PPI.Value, 
                                                                                                                                                     RequestUniqueIdentifier = Model.CurrentContractNotice.Value.RequestUniqueIdentifier.Value, 
                                                                                                                                                     AwardUniqueIdentifier = CreateAwardObjectionMessageAwardUniqueIdentifier,
                                                                                                                                                     PPIUniqueIdentifier = Model.CurrentDossier.Value.PPI.Value, 
                                                                                                                                                     OpportunityUniqueIdentifier = Model.CurrentDossier.Value.UniqueIdentifier.Value, 
                                                                                                                                                     ProcedureReference = Model.CurrentContractNotice.Value.RequestReference.Value, 
                                                                                                                                                     MessageSide = MessageOriginSideDataContract.Buyer, 
                                                                                                                                                     ProcedureDescrition = Model.CurrentDossier.Value.Description.Value });

                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        // The new message's id and unique identifier open the ProcedureMessage
                        // editor. The previous-context label, the current URL and the dossier
                        // identifier are passed along as route values.
                        WriteRedirectToAction(writer, "Tendering", "ProcedureMessage", "Edit", new Dictionary<string, object>() {
                        { "Id", response.MessageId },
                        { "UniqueIdentifier", response.MessageUniqueIdentifier },
                        { "PrevCtxLbl", CreateAwardObjectionMessagePrevCtxLbl },
                        { "PrevCtxUrl", Model.CurrentUrl.Value },
                        { "OpportunityDossierUniqueIdentifier", Model.CurrentDossier.Value.UniqueIdentifier.Value },
                    });
                    }
                }
            }
            else
            {
                // When the date is null, the sentence's placeholder is filled with an empty
                // string. When the date is MinValue or past, it gets the formatted date in the
                // model's time zone.
                AddMessageToPanel(MessageType.Warning, string.Format(BusinessLineSentences.TenderingMessages.CannotCreateObjection.Value, preliminarReportObjectionsDate.HasValue ? DataFormatServiceBase.Instance.FormatToHowLongAgoDateTimePattern(preliminarReportObjectionsDate.Value, MvcCultureHelper.Current.Name, Model.TimeZoneCode.Value) : string.Empty));
            }
            // The real response is the redirect already written through the writer, so an empty
            // result is returned.
            return new EmptyResult();
        }

        protected override void OnAfterFillModel()
        {
            // The base fill runs first so the contract notice on the model is available to the
            // check below.
            base.OnAfterFillModel();

            // Without a contract notice there is no buyer PPI, so the buyer-side process code is
            // not filled.
            if (Model.CurrentContractNotice.HasValue)
            {
                // Fill two-sided ProcessCode context
                FillCurrentProcessCodeBuyerSide(Model.CurrentContractNotice.Value.PPI);
            }
        }

        protected override ActionResult OnTeamChangedInternal()
        {
            // The dossier identifier is the only route value, under the key DocUniqueIdentifier.
            var dict = new Dictionary<string, object>();
            dict.Add("DocUniqueIdentifier", Model.CurrentDossier.Value.UniqueIdentifier.Value);
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // Redirects back to this work area's Index for the same dossier, which reloads it
                // after the team change.
                WriteRedirectToAction(writer, "Tendering", "OpportunityDossierWorkArea", "Index", dict);
            }
            return new EmptyResult();
        }

        protected override ActionResult GoToManagementInternal()
        {
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // Redirects to the workspace index with no route values.
                WriteRedirectToAction(writer, "Tendering", "OpportunityDossierWorkspace", "Index",null);
            }
            return new EmptyResult();
        }

        #endregion

        #region Content Building

        protected override void AddAnnouncementOptions(MVCViewContentZone element)
        {
            // The zone's value node must yield a messages-by-address result set, or this cast
            // throws InvalidCastException.
            GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageModel = (GetMessagesByMessageBoxAddressQueryResultSetModelValueNode)element.ValueNode.Invoke();

            // Any existing child elements are replaced by a single options div holding the
            // announcements menu built from the messages.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>() {
                new MVCViewDiv(){ Controller = this, CssClass = "SummaryWidgetOptions", ChildElements = new MVCViewElementCollection<MVCViewElement>()
                {
                    CreateAnnouncementsOptionsMenu(messageModel.Value),
                }}
            };
        }

        #endregion
    }
}
