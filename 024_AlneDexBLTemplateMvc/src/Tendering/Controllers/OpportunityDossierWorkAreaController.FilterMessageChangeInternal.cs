/*
 * The two protected overrides filter messages in five message lists. Each list is keyed by a
 * MessageTypeDataContract value. FilterMessageSelectChangeInternal stores the request identifier
 * chosen for a type in that type's model filter field. FilterMessageChangeInternal later reads the
 * same field and asks the tendering service for the current dossier's messages of that type under
 * that request. It writes the converted result and a mailbox id back into the model, renders the
 * widgets table to an HTML writer and returns an empty result. The model must keep its values
 * between the two calls, so a new selection takes effect only once the select change has run
 * first.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Entities;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Linq;
using System.ServiceModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Menus;
using Fenlalio.CommonLibrary.MvcBase.Messages;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ControllerExtensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class OpportunityDossierWorkAreaController
    {
        /// <summary>
        /// Builds one filter request from the current user, the posted message type, the current
        /// dossier and the current PPI. For the matching type it calls the service only when the
        /// stored filter identifier is found among the ContractNotices entries. On success it
        /// replaces that type's message list, may update its mailbox id and re-renders the widget
        /// table. Otherwise the model stays as it was and nothing is rendered.
        /// </summary>
        protected override ActionResult FilterMessageChangeInternal()
        {
            // One request object serves every case. Only RequestUniqueIdentifier is filled in per
            // branch, just before the service call.
            FilterDossierMessagesRequestMessage filterDossierMesagesRequest
                = new FilterDossierMessagesRequestMessage(this.CurrentUserContext);

            // These Value reads are not guarded, so the message type, the current dossier with its
            // identifier and the current PPI must all be set before this action runs.
            filterDossierMesagesRequest.MessageType = this.FilterMessageChangeMessageType.Value;
            filterDossierMesagesRequest.OpportunityDossierUniqueIdentifier
                = this.Model.CurrentDossier.Value.UniqueIdentifier.Value;
            filterDossierMesagesRequest.PPI = this.Model.CurrentPPI.Value.UniqueIdentifier;

            // Set only after a service call has returned and the model has been updated. It
            // decides whether anything is rendered once the client has been disposed.
            bool renderFilterWidgetsContent = false;

            // The client is created before the try block, so the finally block can dispose it on
            // every path out of the switch.
            TenderingServiceClient tenderingClient = new TenderingServiceClient();

            // If FilterDossierMessages throws, the finally block still disposes the client. The
            // exception then leaves the method before the flag is set, so nothing is rendered.
            try
            {
                // A message type that matches no case falls to default. No service call is made,
                // the flag stays false and the action returns an empty result with nothing
                // rendered.
                switch (FilterMessageChangeMessageType)
                {
                    case (MessageTypeDataContract.ContractNoticeMessage):
                        // Guard: proceed only if some ContractNotices entry has a
                        // RequestUniqueIdentifier equal to the stored contract-notice filter
                        // identifier. For example, if that filter holds X and no entry carries X,
                        // no request is sent and GeneralMessages keeps its old contents.
                        if (this.Model.ContractNotices.Value.FirstOrDefault(
                            obj => obj.Value.RequestUniqueIdentifier.Value
                                == this.Model.FilterMessagesUniqueIdentifier.Value) != null)
                        {
                            // The identifier confirmed by the guard becomes the request the
                            // service filters by.
                            filterDossierMesagesRequest.RequestUniqueIdentifier =
                                this.Model.FilterMessagesUniqueIdentifier.Value;

                            FilterDossierMessagesResponseMessage filterDossierMesagesResponse
                                = tenderingClient.FilterDossierMessages(filterDossierMesagesRequest);

                            // Transform gets null as its first argument and the raw query result.
                            // Its output replaces the whole GeneralMessages list rather than
                            // merging into it.
                            this.Model.GeneralMessages.Value =
                                MessagesModelsAdapter.Transform(null,
                                                                filterDossierMesagesResponse.MessageQueryResult);

                            // The mailbox id is only updated when the result has a non-empty Items
                            // list. If there is none, the previous id is kept. All messages in one
                            // result are taken to share the mailbox id of the first item.
                            if (filterDossierMesagesResponse.MessageQueryResult != null
                                && filterDossierMesagesResponse.MessageQueryResult.Items != null
                                && filterDossierMesagesResponse.MessageQueryResult.Items.Any())
                            {
                                this.Model.OpportunityDossierMsgBoxId.Value =
                                    filterDossierMesagesResponse.MessageQueryResult.Items.First().
                                    MessageBoxMessages;
                            }

                            // Set only inside the guarded block, so rendering happens only after a
                            // completed query.
                            renderFilterWidgetsContent = true;
                        }
                        break;

                    case (MessageTypeDataContract.ClarificationMessage):
                        // Same guard, checked against the clarification filter identifier. The
                        // result goes into Clarifications and ClarificationsMsgBoxId.
                        if (this.Model.ContractNotices.Value.FirstOrDefault(
                            obj => obj.Value.RequestUniqueIdentifier.Value
                                == this.Model.FilterClarificationsUniqueIdentifier.Value) != null)
                        {
                            filterDossierMesagesRequest.RequestUniqueIdentifier =
                                this.Model.FilterClarificationsUniqueIdentifier.Value;

                            FilterDossierMessagesResponseMessage filterDossierMesagesResponse
                                = tenderingClient.FilterDossierMessages(filterDossierMesagesRequest);

                            this.Model.Clarifications.Value =
                                MessagesModelsAdapter.Transform(null,
                                                                filterDossierMesagesResponse.MessageQueryResult);

                            // Same rule as the contract-notice case: the previous clarification
                            // mailbox id survives an empty or missing result.
                            if (filterDossierMesagesResponse.MessageQueryResult != null
                                && filterDossierMesagesResponse.MessageQueryResult.Items != null
                                && filterDossierMesagesResponse.MessageQueryResult.Items.Any())
                            {
                                this.Model.ClarificationsMsgBoxId.Value =
                                    filterDossierMesagesResponse.MessageQueryResult.Items.First().
                                    MessageBoxMessages;
                            }

                            renderFilterWidgetsContent = true;
                        }
                        break;

                    case (MessageTypeDataContract.InterpretationMessage):
                        // Same guard, checked against the announcements filter identifier. The
                        // result goes into Announcements and AnnouncementsMsgBoxId.
                        if (this.Model.ContractNotices.Value.FirstOrDefault(
                            obj => obj.Value.RequestUniqueIdentifier.Value
                                == this.Model.FilterAnnouncementsUniqueIdentifier.Value) != null)
                        {
                            filterDossierMesagesRequest.RequestUniqueIdentifier =
                                this.Model.FilterAnnouncementsUniqueIdentifier.Value;

                            FilterDossierMessagesResponseMessage filterDossierMesagesResponse
                                = tenderingClient.FilterDossierMessages(filterDossierMesagesRequest);

                            this.Model.Announcements.Value =
                                MessagesModelsAdapter.Transform(null,
                                                                filterDossierMesagesResponse.MessageQueryResult);

                            if (filterDossierMesagesResponse.MessageQueryResult != null
                                && filterDossierMesagesResponse.MessageQueryResult.Items != null
                                && filterDossierMesagesResponse.MessageQueryResult.Items.Any())
                            {
                                this.Model.AnnouncementsMsgBoxId.Value =
                                    filterDossierMesagesResponse.MessageQueryResult.Items.First().
                                    MessageBoxMessages;
                            }

                            renderFilterWidgetsContent = true;
                        }
                        break;

                    case (MessageTypeDataContract.ErrorMessage):
                        // Same guard, checked against the errors-and-omissions filter identifier.
                        // The result goes into ErrorsAndOmissions and ErrorsAndOmissionsMsgBoxId.
                        if (this.Model.ContractNotices.Value.FirstOrDefault(
                            obj => obj.Value.RequestUniqueIdentifier.Value
                                == this.Model.FilterErrorsAndOmissionsUniqueIdentifier.Value) != null)
                        {
                            filterDossierMesagesRequest.RequestUniqueIdentifier =
                                this.Model.FilterErrorsAndOmissionsUniqueIdentifier.Value;

                            FilterDossierMessagesResponseMessage filterDossierMesagesResponse
                                = tenderingClient.FilterDossierMessages(filterDossierMesagesRequest);

                            this.Model.ErrorsAndOmissions.Value =
                                MessagesModelsAdapter.Transform(null,
                                                                filterDossierMesagesResponse.MessageQueryResult);

                            if (filterDossierMesagesResponse.MessageQueryResult != null
                                && filterDossierMesagesResponse.MessageQueryResult.Items != null
                                && filterDossierMesagesResponse.MessageQueryResult.Items.Any())
                            {
                                this.Model.ErrorsAndOmissionsMsgBoxId.Value =
                                    filterDossierMesagesResponse.MessageQueryResult.Items.First().
                                    MessageBoxMessages;
                            }

                            renderFilterWidgetsContent = true;
                        }
                        break;

                    case (MessageTypeDataContract.OtherMessage):
                        // Same guard, checked against the objections filter identifier. The result
                        // goes into Objections and ObjectionsMsgBoxId.
                        if (this.Model.ContractNotices.Value.FirstOrDefault(
                            obj => obj.Value.RequestUniqueIdentifier.Value
                                == this.Model.FilterObjectionsUniqueIdentifier.Value) != null)
                        {
                            filterDossierMesagesRequest.RequestUniqueIdentifier =
                                this.Model.FilterObjectionsUniqueIdentifier.Value;

                            FilterDossierMessagesResponseMessage filterDossierMesagesResponse
                                = tenderingClient.FilterDossierMessages(filterDossierMesagesRequest);

                            this.Model.Objections.Value =
                                MessagesModelsAdapter.Transform(null,
                                                                filterDossierMesagesResponse.MessageQueryResult);

                            if (filterDossierMesagesResponse.MessageQueryResult != null
                                && filterDossierMesagesResponse.MessageQueryResult.Items != null
                                && filterDossierMesagesResponse.MessageQueryResult.Items.Any())
                            {
                                this.Model.ObjectionsMsgBoxId.Value =
                                    filterDossierMesagesResponse.MessageQueryResult.Items.First().
                                    MessageBoxMessages;
                            }

                            renderFilterWidgetsContent = true;
                        }
                        break;

                    default:
                        break;
                }
            }
            finally
            {
                if (tenderingClient != null)
                {
                    ((IDisposable)tenderingClient).Dispose();
                }
            }

            // Rendering happens after the service client is closed, using only the values now held
            // in the model.
            if (renderFilterWidgetsContent == true)
            {
                // Initialization runs after the model updates above and before Render, so the
                // widgets table is built from the updated lists.
                this.InitializeWidgetsFormElement();

                // The using block disposes the writer as soon as the table has been written to it.
                using (var htmlWriter = this.CreateHtmlTextWriter())
                {
                    _frmWidgetsFormTblTableWidgets.Render(htmlWriter);
                }
            }

            // Both paths return EmptyResult. Any markup reaches the caller only through the HTML
            // writer, never through the action result.
            return new EmptyResult();
        }

        /// <summary>
        /// Records which request the user picked for one message type by storing
        /// FilterMessageSelectChangeRequestUniqueIdentifier in that type's filter field. No service
        /// call or rendering happens here. For example, ErrorMessage with identifier Y sets
        /// FilterErrorsAndOmissionsUniqueIdentifier to Y, and a later FilterMessageChangeInternal
        /// for ErrorMessage then uses Y as its guard and request identifier.
        /// </summary>
        protected override ActionResult FilterMessageSelectChangeInternal()
        {
            // Only the field for the posted type is written. The other four filters keep their
            // values, and an unmatched type changes none of them.
            switch (FilterMessageSelectChangeMessageType)
            {
                case (MessageTypeDataContract.ContractNoticeMessage):
                    this.Model.FilterMessagesUniqueIdentifier.Value =
                        this.FilterMessageSelectChangeRequestUniqueIdentifier;
                    break;

                case (MessageTypeDataContract.ClarificationMessage):
                    this.Model.FilterClarificationsUniqueIdentifier.Value =
                        this.FilterMessageSelectChangeRequestUniqueIdentifier;
                    break;

                case (MessageTypeDataContract.InterpretationMessage):
                    this.Model.FilterAnnouncementsUniqueIdentifier.Value =
                        this.FilterMessageSelectChangeRequestUniqueIdentifier;
                    break;

                case (MessageTypeDataContract.ErrorMessage):
                    this.Model.FilterErrorsAndOmissionsUniqueIdentifier.Value =
                        this.FilterMessageSelectChangeRequestUniqueIdentifier;
                    break;

                case (MessageTypeDataContract.OtherMessage):
                    this.Model.FilterObjectionsUniqueIdentifier.Value =
                        this.FilterMessageSelectChangeRequestUniqueIdentifier;
                    break;

                default:
                    break;
            }

            // Returns no content, because the selection only updates model state for the next
            // filter action.
            return new EmptyResult();
        }
    }
}
