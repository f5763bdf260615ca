/*
 * Handles the actions of an opportunity dossier's workspace detail page: registering the
 * supplier's reply, buying access to a contract notice, and moving to the work area or a contract
 * notice in the same or a new window. Each action reads identifiers from the shared Model, calls a
 * tendering service client where needed, and either adds a message for the view or writes a
 * redirect through an HtmlTextWriter. Because the output goes through that writer, every action
 * returns an EmptyResult, except the buy-access path, which can return a Redirect. The redirect
 * methods call saveModelinQueryString before they build their parameters.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Translator.Services.Contracts.Core;
    using System;
    using System.Collections.Generic;
    using System.Web.UI;
    using System.Web.Mvc;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using System.Web.SessionState;
    using Fenlalio.CommonLibrary.Converters;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Commands;
    using AlneDex.Mvc.Marketplace.References.Models;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using Fenlalio.ReferenceData.Services.Contracts.Reference;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.BLTemplate.Mvc.Helpers;

    public partial class OpportunityDossierWorkspaceDetailController : Generated.OpportunityDossierWorkspaceDetailControllerGenerated
    {
        #region Protected Methods

        /// <summary>
        /// Registers the current company to reply to the opportunity. The checks run in order:
        /// first the interest deadline, then, when an interest state is recorded, whether interest
        /// was confirmed. Only after both is the registration service called, and its ErrorMessage
        /// decides between the success and failure paths.
        /// </summary>
        protected override ActionResult RegisterToReplyInternal()
        {
            // The request is built before the checks, so CurrentOpportunity.Value.Id and
            // CurrentStep must already be set even when the deadline check rejects the call.
            RegisterToReplyRequestMessage request = new RegisterToReplyRequestMessage(this.CurrentUserContext);
            request.OpportunityDossierId = this.Model.CurrentOpportunity.Value.Id.Value.Value;
            request.CurrentStep = ProcedureProfileModelsAdapter.Transform(this.Model.CurrentStep.Value);

            // The deadline is compared with UtcNow, so it is treated as a UTC time. For example, a
            // deadline of 10:00 UTC blocks registration from any instant after 10:00 UTC, while a
            // missing deadline never blocks it.
            if (this.Model.DeadlineToShowInterest.HasValue && this.Model.DeadlineToShowInterest.Value.Value < DateTime.UtcNow)
            {
                this.AddMessageToPanel(MessageType.Error, new TranslatorValueWrapper()
                {
                    ScreenCode = "BusinessLine.Tendering.TenderingMessages.RegisterToReplyIsNotAvailable",
                    ScopeCode = SentenceTypeDataContract.FrontEnd,
                    DefaultValue = new StringValueWrapper("Register to reply is not available after the procedure is closed.")
                }.Value);

                // The call stops here with only the panel error; no service is called and no
                // redirect is written.
                return new EmptyResult();
            }
            else
            {
                // The interest lookup runs only when the opportunity has an InterestState. Without
                // one, the code goes straight to registration.
                if (this.Model.CurrentOpportunity.Value.InterestState.HasValue)
                {
                    // This is the marketplace TenderingServiceClient. Registration below uses the
                    // BLTemplate client of the same name, so both are fully qualified.
                    using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                    {
                        OpportunityDossierByPPIRequestMessage searchRequest = new OpportunityDossierByPPIRequestMessage(this.CurrentUserContext);
                        searchRequest.PPI = this.Model.CurrentOpportunity.Value.PPI;
                        OpportunityDossierByPPIRequestMessage serchMessage = searchRequest;
                        OpportunityDossierByPPIResponseMessage response = client.OpportunityDossierByPPI(serchMessage);

                        // A null response or QueryResult skips the interest check, and
                        // registration goes ahead.
                        if (response != null && response.QueryResult != null)
                        {
                            // Any state other than Interest, as returned for this PPI, blocks
                            // registration. The user gets an error and is sent back to the
                            // workspace index for the same dossier.
                            if (!response.QueryResult.InterestState.Equals(RelatedPPIStateDataContract.Interest))
                            {
                                this.Messages.Add(new MVCViewMessage()
                                {
                                    Text = BusinessLineSentences.TenderingMessages.ShowInterestErrorNeedInterestBefore.Value,
                                    MessageType = MessageType.Error
                                });

                                Dictionary<string, object> parametersNullData = new Dictionary<string, object> { 
                                            { "DocUniqueIdentifier", this.Model.CurrentOpportunity.Value.UniqueIdentifier.Value } };

                                using (HtmlTextWriter sw = this.CreateHtmlTextWriter())
                                {
                                    this.WriteRedirectToAction(sw, "Tendering", "OpportunityDossierWorkspace", "Index", parametersNullData);
                                }

                                // The method returns before RegisterToReply is called, so nothing
                                // is registered for a dossier without confirmed interest.
                                return new EmptyResult();
                            }
                        }
                    }
                }

                RegisterToReplyResponseMessage register = null;

                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    register = client.RegisterToReply(request);
                }

                // The service signals failure through ErrorMessage. An empty or null message means
                // success.
                if (string.IsNullOrEmpty(register.ErrorMessage))
                {
                    // The model is marked as confirmed before any redirect is written, so the flag
                    // is already set on the success path.
                    this.Model.CurrentOpportunity.Value.ConfirmedInterestInReplying.Value = true;

                    TranslatorValueWrapper interestConfirmed = new TranslatorValueWrapper()
                    {
                        ScreenCode = "Global.Messages.ContractNoticeInterestConfirmed",
                        ScopeCode = SentenceTypeDataContract.FrontEnd,
                        DefaultValue = new StringValueWrapper("Interest successfully confirmed!")
                    };

                    this.Messages.Add(new MVCViewMessage()
                    {
                        Text = interestConfirmed.Value,
                        MessageType = MessageType.Message
                    });

                    // On success, the flow either hands the DorviFen data from the service to
                    // HandleDorviFen or redirects back to the workspace index.
                    if (register.NeedsRedirectToDorviFen)
                    {
                        // The null is cast to StepMetaDataModel to pick the Transform overload
                        // that builds the step from register.DorviFen alone.
                        this.HandleDorviFen(ProcedureProfileModelsAdapter.Transform((StepMetaDataModel)null, register.DorviFen));
                    }
                    else
                    {
                        Dictionary<string, object> parametersNullData = new Dictionary<string, object> { 
                                            { "DocUniqueIdentifier", this.Model.CurrentOpportunity.Value.UniqueIdentifier.Value } };

                        using (var writer = this.CreateHtmlTextWriter())
                        {
                            WriteRedirectToAction(writer, "Tendering", "OpportunityDossierWorkspace", "Index", parametersNullData);
                        }
                    }
                }
                else
                {
                    // On failure, the service's message goes to the panel, and the user stays on
                    // the page without a redirect.
                    this.AddMessageToPanel(MessageType.Error, register.ErrorMessage);
                }

                return new EmptyResult();
            }
        }

        /// <summary>
        /// Implements the behaviour for performing 
        /// redirect to work area for this controller.
        /// </summary>
        protected override ActionResult RedirectToWorkAreaInternal()
        {
            // The redirect happens only when both the dossier identifier and the PPI wrappers
            // exist and hold values. Otherwise nothing is written, and the action returns an empty
            // result.
            if (this.Model.OpportunityDossierUniqueIdentifier != null
                && this.Model.OpportunityDossierUniqueIdentifier.HasValue
                && this.Model.PPI != null
                && this.Model.PPI.HasValue)
            {
                saveModelinQueryString();

                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("docUniqueIdentifier", this.Model.OpportunityDossierUniqueIdentifier.Value);
                parameters.Add("pPi", this.Model.PPI.Value);
                // The current URL and page name go along as prevCtxUrl and prevCtxLbl, so the
                // target page receives the context it was opened from.
                parameters.Add("prevCtxUrl", this.CurrentContextUrl.Value);
                parameters.Add("prevCtxLbl", this.Model.CurrentPageName);

                using (HtmlTextWriter sw = this.CreateHtmlTextWriter())
                {
                    this.WriteRedirectToAction(sw, "Tendering", "OpportunityWorkArea", "Index", parameters);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Opens the opportunity work area with the same four parameters as
        /// RedirectToWorkAreaInternal. Here the URL is built with MVCHelper.CreateUrl and written
        /// with WriteRedirectToUrl, passing true, instead of being written through
        /// WriteRedirectToAction.
        /// </summary>
        protected override ActionResult RedirectToWorkAreaInNewWindowInternal()
        {
            // The guard is the same as for the in-page work area redirect. If either identifier is
            // missing, the action writes nothing.
            if (this.Model.OpportunityDossierUniqueIdentifier != null
                && this.Model.OpportunityDossierUniqueIdentifier.HasValue
                && this.Model.PPI != null
                && this.Model.PPI.HasValue)
            {
                saveModelinQueryString();

                // The arguments are wrapped in StringValueWrapper because MVCHelper.CreateUrl
                // takes an MVCViewArgumentCollection rather than a dictionary. The names must
                // match the ones used by the dictionary-based redirect.
                MVCViewArgumentCollection workAreaArgs = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument
                            {
                                Name = "docUniqueIdentifier",
                                Value = new StringValueWrapper(this.Model.OpportunityDossierUniqueIdentifier.Value)
                            },
                                 new MVCViewArgument
                            {
                                Name = "pPi",
                                Value = new StringValueWrapper(this.Model.PPI.Value)
                            },
                                new MVCViewArgument
                            {
                                Name = "prevCtxUrl",
                                Value = new StringValueWrapper(this.CurrentContextUrl.Value)
                            },
                                new MVCViewArgument
                            {
                                Name = "prevCtxLbl",
                                Value = new StringValueWrapper(this.Model.CurrentPageName.Value)
                            } });

                using (HtmlTextWriter sw = this.CreateHtmlTextWriter())
                {
                    string url = MVCHelper.CreateUrl("Tendering", "OpportunityWorkArea", "Index", workAreaArgs);
                    this.WriteRedirectToUrl(sw, url, true);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Goes to the selected contract notice's view page in the same window, passing the notice
        /// identifier and the context of the current page.
        /// </summary>
        protected override ActionResult RedirectToContractNoticeInternal()
        {
            // A null or empty selected notice identifier skips the redirect, and the action
            // returns an empty result.
            if (!string.IsNullOrEmpty(this.Model.SelectedContractNoticeUniqueIdentifier.Value))
            {
                saveModelinQueryString();

                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("notice", this.Model.SelectedContractNoticeUniqueIdentifier.Value);
                parameters.Add("prevCtxUrl", this.CurrentContextUrl.Value);
                parameters.Add("prevCtxLbl", this.Model.CurrentPageName);

                using (HtmlTextWriter sw = this.CreateHtmlTextWriter())
                {
                    this.WriteRedirectToAction(sw, "Tendering", "ContractNoticeView", "Index", parameters);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Opens the selected contract notice's view page through a URL written with
        /// WriteRedirectToUrl. Unlike the in-page version, it passes only the notice identifier and
        /// no prevCtxUrl or prevCtxLbl.
        /// </summary>
        protected override ActionResult RedirectToContractNoticeInNewWindowInternal()
        {
            if (!string.IsNullOrEmpty(this.Model.SelectedContractNoticeUniqueIdentifier.Value))
            {
                saveModelinQueryString();

                MVCViewArgumentCollection contractNoticeArgs = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    new MVCViewArgument
                    {
                        Name = "notice",
                        Value = new StringValueWrapper(this.Model.SelectedContractNoticeUniqueIdentifier.Value)
                    } });

                using (HtmlTextWriter sw = this.CreateHtmlTextWriter())
                {
                    string url = MVCHelper.CreateUrl("Tendering", "ContractNoticeView", "Index", contractNoticeArgs);
                    this.WriteRedirectToUrl(sw, url, true);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Records a BuyAccess entry for the current company on the selected contract notice. Then
        /// it sends the user to the opportunity work area with a standard MVC Redirect, if the
        /// dossier identifier and the PPI are present.
        /// </summary>
        protected override ActionResult BuyAccessToContractNoticeInternal()
        {
            // The access list is saved before the identifiers are checked, so the access is
            // requested even when no redirect follows.
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                SaveContractNoticeAccessListRequestMessage saveCNListRequest = new SaveContractNoticeAccessListRequestMessage(this.CurrentUserContext);
                saveCNListRequest.CNUniqueIdentifier = this.Model.SelectedContractNoticeUniqueIdentifier.Value;
                // The company list holds exactly one code, that of the current user's company.
                saveCNListRequest.CompanyCodeList = new CustomListDataContract<string>();
                saveCNListRequest.CompanyCodeList.Add(this.CurrentUserContext.CurrentCompanyCode);
                saveCNListRequest.AccessMethod = AlneDex.Services.Community.Contracts.Tendering.ContractNoticeAccessMethodDataContract.BuyAccess;

                client.SaveContractNoticeAccessList(saveCNListRequest);
            }

            if (this.Model.OpportunityDossierUniqueIdentifier != null
                    && this.Model.OpportunityDossierUniqueIdentifier.HasValue
                    && this.Model.PPI != null
                    && this.Model.PPI.HasValue)
            {
                saveModelinQueryString();

                // These are the same four work area arguments as in
                // RedirectToWorkAreaInNewWindowInternal, built here for CreateUrl.
                MVCViewArgumentCollection workAreaArgs = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument
                            {
                                Name = "docUniqueIdentifier",
                                Value = new StringValueWrapper(this.Model.OpportunityDossierUniqueIdentifier.Value)
                            },
                                 new MVCViewArgument
                            {
                                Name = "pPi",
                                Value = new StringValueWrapper(this.Model.PPI.Value)
                            },
                                new MVCViewArgument
                            {
                                Name = "prevCtxUrl",
                                Value = new StringValueWrapper(this.CurrentContextUrl.Value)
                            },
                                new MVCViewArgument
                            {
                                Name = "prevCtxLbl",
                                Value = new StringValueWrapper(this.Model.CurrentPageName.Value)
                            } });

                using (HtmlTextWriter sw = this.CreateHtmlTextWriter())
                {
                    string url = MVCHelper.CreateUrl("Tendering", "OpportunityWorkArea", "Index", workAreaArgs);
                    // This path returns a RedirectResult to the URL instead of writing the
                    // redirect through the HtmlTextWriter, although a writer is still created and
                    // disposed around it.
                    return Redirect(url);
                }
            }

            // Reached when the dossier identifier or PPI is missing. The access has been saved,
            // but no redirect takes place.
            return new EmptyResult();
        }

        /// <summary>
        /// Loads the detail model from the BLTemplate tendering service for the given dossier and
        /// notice identifiers, then initialises the supplier replies widget and passes the init
        /// response to FillModel.
        /// </summary>
        private void CallInitTransactionToFillModel(string opportunityDossierUniqueIdentifier, string contractNoticeUniqueIdentifier)
        {
            // When AvoidCallingInitTransaction is true, the whole method does nothing: no values
            // are reset and no service is called.
            if (!this.AvoidCallingInitTransaction)
            {

                // The notice reference list, the reply due date and the publishing date are set to
                // null before the service call, so they hold no earlier values when FillModel
                // runs.
                this.Model.ContractNoticeRefList.Value = null;
                this.Model.RequestDueDateForReceivingReplies.Value = null;
                this.Model.OpportunityPublishingDate.Value = null;

                InitOpportunityDossierWorkspaceDetailModelResponseMessage response = null;

                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    InitOpportunityDossierWorkspaceDetailModelRequestMessage request = new InitOpportunityDossierWorkspaceDetailModelRequestMessage(this.CurrentUserContext);
                    request.OpportunityDossierUniqueIdentifier = opportunityDossierUniqueIdentifier;
                    request.ContractNoticeUniqueIdentifier = contractNoticeUniqueIdentifier;

                    // This response feeds both the widget request and FillModel, so it must be
                    // non-null for the following steps.
                    response = client.InitOpportunityDossierWorkspaceDetailModel(request);

                    InitWidgetRepliesForSupplierModelRequestMessage widgetRequest = new InitWidgetRepliesForSupplierModelRequestMessage(this.CurrentUserContext);
                    widgetRequest.ContractNoticeUniqueIdentifier = contractNoticeUniqueIdentifier;
                    // The widget request takes the dossier identifier returned by the init
                    // response, not the argument passed in, while the notice identifier comes from
                    // the argument. Its response is not used.
                    widgetRequest.OpportunityDossierUniqueIdentifier = response.OpportunityDossierUniqueIdentifier;
                    client.InitWidgetRepliesForSupplierModel(widgetRequest);
                }

                // FillModel runs after the client is disposed, using only the init response.
                this.FillModel(response);
            }
        }
        #endregion
    }
}
