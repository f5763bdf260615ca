/*
 * Two private helpers for the opportunity dossier workspace detail controller, both working from
 * the shared this.Model state. saveModelinQueryString rebuilds CurrentContextUrl from the model's
 * search, filter, sort, folder and dossier values so a later load can restore the same view.
 * ValidateIfCanCreateMessage asks the tendering service for the message box at an address built
 * from configuration and the current opportunity. When that box's default message type has a due
 * date on the model that has already passed, it returns an error message; otherwise it returns
 * null.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.UserManagement;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models.Enumerators;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewEngine;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.ReferenceData.Mvc.Helpers;
using AlneDex.Services.Community.Contracts.Marketplace;
using Fenlalio.CommonLibrary.DocumentsManager;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class OpportunityDossierWorkspaceDetailController : OpportunityDossierWorkspaceDetailControllerGenerated
    {
        /// <summary>
        /// Save model in the query string for the next load
        /// </summary>
        private void saveModelinQueryString()
        {
            //Remove queryString
            this.CurrentContextUrl.Value = string.Format("{0}?", this.Model.CurrentUrl.Value.Split('?')[0]);

            // folderCode stays null when no folder is selected or the selected folder wrapper
            // holds no value, so the builder receives null instead of the code dereferencing a
            // missing folder.
            string folderCode = null;
            if (this.Model.SelectedFolder != null && this.Model.SelectedFolder.Value != null)
            {
                folderCode = this.Model.SelectedFolder.Value.FolderCode.Value;
            }

            // At this point CurrentContextUrl holds only the path of Model.CurrentUrl followed by
            // "?", so "/Dossier/Detail?tab=2" has become "/Dossier/Detail?" and old parameters are
            // not carried over. The builder appends the search values to that base. Arguments are
            // positional, so their order must match OpportunityDossierUrlBuilder's parameter list.
            // Nullable values become strings or null. FindingInSelectedFolder supplies two
            // arguments: its ToString form and its folder code.
            this.CurrentContextUrl.Value = MVCHelper.OpportunityDossierUrlBuilder(
            this.CurrentContextUrl.Value,
            this.Model.GlobalKeyword.Value,
            this.Model.NameToSearch.Value,
            this.Model.ReferenceToSearch.Value,
            this.Model.DescriptionToSearch.Value,
            this.Model.ProcedureProfileToSearchUniqueName.Value,
            this.Model.LocationToSearch.Value,
            this.Model.FindingInSelectedFolder != null && this.Model.FindingInSelectedFolder.HasValue ? this.Model.FindingInSelectedFolder.Value.ToString() : null,
            this.Model.BuyerToSearch.Value,
            this.Model.ReplyDeadlineFromToSearch.Value,
            this.Model.ReplyDeadlineToToSearch.Value,
            this.Model.CreateDateFromToSearch.Value,
            this.Model.CreateDateToToSearch.Value,
            this.Model.StateToSearch.Value.HasValue ? this.Model.StateToSearch.Value.ToString() : null,
            this.Model.ViewedByUserList.Value,
            this.Model.RepliedByUserList.Value,
            this.Model.SelectedFilter.Value,
            this.Model.SelectedSort.Value,
            this.Model.ShowAdvancedSearch.Value,
            this.Model.ShowAdvancedSearchFields.Value,
            folderCode,
            this.Model.FindingInSelectedFolder != null && this.Model.FindingInSelectedFolder.HasValue ? this.Model.FindingInSelectedFolder.Value.FolderCode.Value : null,
            this.Model.OpportunityDossierUniqueIdentifier.Value);
        }

        /// <summary>
        /// Validates if the user can create a certain message type.
        /// Current message types constituted as follows:
        ///     - Clarifications
        ///     - Errors and omissions
        ///     - Objections
        /// </summary>
        /// <param name="messageBoxName">Name of message box to validate.</param>
        /// <param name="ppiNumber">ppi number</param>
        /// <param name="requestUID">request uid</param>
        private IMessage ValidateIfCanCreateMessage(string messageBoxName, string ppiNumber, string requestUID)
        {
            // Get the Message Box Address
            var messageBoxAddress = MessageBoxHelper.BuildMessageBoxAddress(ConfigurationManager.AppSettings["MarketPlaceName"].ToUpper(), ppiNumber, requestUID, this.Model.CurrentOpportunity.Value.UniqueIdentifier.Value, messageBoxName);

            //Get the Message Box
            MessageBoxDataContract messageBox = null;
            // The service client sits in a using block, so it is disposed as soon as the single
            // lookup finishes.
            using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                // The request carries the current user context, the address built above, the
                // Tendering box type and the JustContext read type. The box is only needed here
                // for its DefaultMessageType.
                var request = new GetMessageBoxByMessageBoxAddressRequestMessage(this.CurrentUserContext)
                {
                    MessageBoxUniqueIdentifier = messageBoxAddress,
                    MessageBoxType = MessageBoxTypeDataContract.Tendering,
                    ReadType = ReadTypeDataContract.JustContext
                };

                // When the response has no MessageBox, messageBox keeps its null value and the
                // method ends up returning null.
                var response = client.GetMessageBoxByMessageBoxAddress(request);

                // Only a non-null box replaces the initial null, so a failed lookup never leaves a
                // stale value behind.
                if (response.MessageBox != null)
                    messageBox = response.MessageBox;
            }

            // Without a message box there is nothing to check against, so no date rule applies and
            // creation is allowed.
            if (messageBox != null)
            {
                // Only the Clarifications, ErrorsAndOmissions and Objections default types are
                // checked. Any other type falls through to the final null. Each branch tests the
                // outer wrapper's HasValue and then the inner nullable date before comparing it
                // with DateTime.UtcNow. A comparison result of zero or less blocks creation, so a
                // due date of 10:00 checked at exactly 10:00 is already too late.
                if (messageBox.DefaultMessageType == MessageTypeDataContract.Clarifications)
                {

                    //check if a Clarification can be created
                    if (this.Model.ClarificationsDueDate.HasValue &&
                    this.Model.ClarificationsDueDate.Value.HasValue &&
                    this.Model.ClarificationsDueDate.Value.Value.CompareTo(DateTime.UtcNow) <= 0)
                    {
                        // The translator wrapper looks up this screen code in the MVC_Local scope
                        // and falls back to the English default. The {0} placeholder is filled
                        // with the due date, formatted for the current culture and the model's
                        // TimeZoneCode.
                        var TranslatorCannotCreateClarificationsAfterDueDateValueWrapper = new TranslatorValueWrapper
                        {
                            ScreenCode = "Global.Messages.CannotCreateClarificationsAfterDueDate",
                            ScopeCode = SentenceTypeDataContract.MVC_Local,
                            DefaultValue = new StringValueWrapper("Cannot create a clarification after due date: {0}.")
                        };

                        //display the error message
                        return new MVCViewMessage()
                        {
                            MessageType = MessageType.Error,
                            Text = string.Format(TranslatorCannotCreateClarificationsAfterDueDateValueWrapper.Value, DataFormatServiceBase.Instance.FormatToHowLongAgoDateTimePattern(this.Model.ClarificationsDueDate.Value.Value, MvcCultureHelper.Current.Name, this.Model.TimeZoneCode.Value))
                        };
                    }
                }
                else if (messageBox.DefaultMessageType == MessageTypeDataContract.ErrorsAndOmissions)
                {

                    //check if a Errors and Omissions can be created
                    if (this.Model.ErrorsAndOmissionsDueDate.HasValue &&
                    this.Model.ErrorsAndOmissionsDueDate.Value.HasValue &&
                    this.Model.ErrorsAndOmissionsDueDate.Value.Value.CompareTo(DateTime.UtcNow) <= 0)
                    {
                        // This is the same pattern as the clarification branch, with its own
                        // screen code and default text. It uses ErrorsAndOmissionsDueDate for both
                        // the check and the formatted date.
                        var TranslatorCannotCreateErrorsAndOmissionsAfterDueDateValueWrapper = new TranslatorValueWrapper
                        {
                            ScreenCode = "Global.Messages.CannotCreateErrorsAndOmissionsAfterDueDate",
                            ScopeCode = SentenceTypeDataContract.MVC_Local,
                            DefaultValue = new StringValueWrapper("Cannot create errors and omissions after due date: {0}.")
                        };

                        //display the error message
                        return new MVCViewMessage()
                        {
                            MessageType = MessageType.Error,
                            Text = string.Format(TranslatorCannotCreateErrorsAndOmissionsAfterDueDateValueWrapper.Value, DataFormatServiceBase.Instance.FormatToHowLongAgoDateTimePattern(this.Model.ErrorsAndOmissionsDueDate.Value.Value, MvcCultureHelper.Current.Name, this.Model.TimeZoneCode.Value))
                        };
                    }
                }
                else if (messageBox.DefaultMessageType == MessageTypeDataContract.Objections)
                {

                    //check if an Objections can be created
                    if (this.Model.ObjectionsDueDate.HasValue &&
                    this.Model.ObjectionsDueDate.Value.HasValue &&
                    this.Model.ObjectionsDueDate.Value.Value.CompareTo(DateTime.UtcNow) <= 0)
                    {
                        // This is the same pattern again, using ObjectionsDueDate and the
                        // objections screen code and default text.
                        var TranslatorCannotCreateObjectionsAfterDueDateValueWrapper = new TranslatorValueWrapper
                        {
                            ScreenCode = "Global.Messages.CannotCreateObjectionsAfterDueDate",
                            ScopeCode = SentenceTypeDataContract.MVC_Local,
                            DefaultValue = new StringValueWrapper("Cannot create objections after due date: {0}.")
                        };

                        //display the error message
                        return new MVCViewMessage()
                        {
                            MessageType = MessageType.Error,
                            Text = string.Format(TranslatorCannotCreateObjectionsAfterDueDateValueWrapper.Value, DataFormatServiceBase.Instance.FormatToHowLongAgoDateTimePattern(this.Model.ObjectionsDueDate.Value.Value, MvcCultureHelper.Current.Name, this.Model.TimeZoneCode.Value))
                        };
                    }
                }
            }

            // A null result means the message may be created. It is returned when no box was
            // found, when the type is not one of the three checked, when the due date is missing
            // or when the due date is still in the future.
            return null;
        }
    }
}
