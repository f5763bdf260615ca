/*
 * Drives the edit screen for an opportunity budget: it saves the budget, starts procedure and
 * comparative-analysis profiles, creates replies, pushes global discount and margin values to the
 * budget service, and manages two ride grids plus the budget group and comparative-analysis grids.
 * Most actions call a service client, update `this.Model`, then write markup, redirects or scripts
 * through `CreateHtmlTextWriter` and return an `EmptyResult`. The four paged grids share one
 * scheme: start index, end index and page number fields on the model. A fresh search runs from
 * index 1 to the stored end index. Paging past the loaded rows widens the window by
 * `DefaultGridDatasourceSize` and merges the next slice into the existing model node. Rendering
 * always comes after the model is refreshed, because each grid is built from the model's current
 * values.
 */
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Exceptions;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.Generated;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Views;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Views.Generated;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.OpportunityBudget;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community.Rides.Models;
using AlneDex.Mvc.Helpers;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts.Rides;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Converters;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.ReferenceData;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Mvc.Marketplace.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers
{
    /// <summary>
    /// Overrides the generated controller's hooks (`...Internal` actions and `Initialize...`
    /// methods) and keeps the generated element fields such as `_grd...`, `_stpmStepManager` and
    /// the toolbar fields. Most helpers create an element only when its field is still null.
    /// </summary>
    public class OpportunityBudgetEditController : Generated.OpportunityBudgetEditControllerGenerated
    {
        /// <summary>
        /// Lets the base create the back button first, because the CSS class can only be set once
        /// the field exists.
        /// </summary>
        public override void InitializeMainFormMainTableRow1Cell1ToolBarBackElement()
        {
            base.InitializeMainFormMainTableRow1Cell1ToolBarBackElement();

            this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack.CssClass = "LinkBack";
        }

        /// <summary>
        /// Sends the user to the first step of the named procedure profile for this budget.
        /// `BudgetGroupUniqueIdentifier` may hold several identifiers joined by commas, as built by
        /// `CreateRequestsInternal`, and is passed on unchanged.
        /// </summary>
        public ActionResult StartNewProcedureProfile(string UniqueName, string BudgetGroupUniqueIdentifier)
        {
            // These keys become the arguments of the first step. The budget identifier and
            // document type come from the model, so a budget must already be loaded in
            // `CurrentOpportunityBudget`.
            Dictionary<string, object> builder = new Dictionary<string, object>
            {
                { "BudgetUniqueIdentifier", this.Model.CurrentOpportunityBudget.Value.UniqueIdentifier.Value },
                { "DocTypeFullName", this.Model.DocTypeFullName.Value },
                { "BudgetGroupUniqueIdentifiers", BudgetGroupUniqueIdentifier }
            };
            // The second argument is passed as null. The document type is given both as its own
            // argument and inside the dictionary.
            string firstStepURL = AlneDex.BLTemplate.Mvc.ProcedureProfile.ProcedureProfileRuntime.GetProcedureFirstStepUrl(UniqueName, null, this.Model.DocTypeFullName.Value, builder);

            // When the runtime finds no first step, the URL is empty and nothing is written, so
            // the client gets an empty response and no redirect.
            if (!string.IsNullOrEmpty(firstStepURL))
            {
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    this.WriteRedirectToUrl(writer, firstStepURL);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Redirects to the create action of the comparative analysis editor in the Tendering area.
        /// The profile name parameter is received but not used in the route arguments.
        /// </summary>
        public ActionResult StartNewComparativeAnalysisProfile(string UniqueName)
        {
            // PPI comes from the current dossier and the budget identifier from the current
            // budget, so both must be loaded in the model.
            Dictionary<string, object> builder = new Dictionary<string, object>
            {
                { "PPI", this.Model.CurrentOpportunityDossier.Value.PPI.Value },
                { "BudgetUniqueIdentifier", this.Model.CurrentOpportunityBudget.Value.UniqueIdentifier.Value }
            };

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // The redirect is written through the HTML writer rather than returned as a
                // redirect result, which is why the method still returns an empty result.
                this.WriteRedirectToAction(writer, "Tendering", "ComparativeAnalysisEdit", "Create", builder);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Shows a questionnaire for one of the company's rides as a PDF. It reads the stored HTML
        /// file from the archive, converts it to PDF, stores the PDF as a temporary archive file
        /// and opens its public URL in a popup.
        /// </summary>
        protected override ActionResult RideViewInternal()
        {
            // Only rides in the `MyRides` grid are searched. A ride that appears only among the
            // available rides yields null here, and the action writes nothing.
            AlneDex.Mvc.Marketplace.Tendering.Models.GetReplyAnalysisByPublicOperationQueryResultSetModelValueNode currentRide = this.Model.MyRides.Value.Where(o => o.Value.RideUniqueIdentifier == RideViewRideUniqueIdentifier).FirstOrDefault();

            if (currentRide != null)
            {
                ClientArchive archiveClient = new ClientArchive();
                // The archive call sits outside the try block, so an archive exception raised here
                // is not caught by the handler below.
                byte[] data = archiveClient.RetrievePublicFileData(currentRide.Value.QuestionaireFileId.Value);

                // Null or empty file data ends the action silently, without any message on the
                // panel.
                if (data != null && data.Length > 0)
                {
                    try
                    {
                        System.Text.UTF8Encoding encoder = new System.Text.UTF8Encoding();
                        // Builds the file name from the ride identifier with dots replaced by
                        // underscores; for example, `A.B.C` gives `A_B_C.pdf`.
                        String strFileName = String.Concat(currentRide.Value.RideUniqueIdentifier.Value.Replace(".", "_"), ".pdf");
                        String tempFileId = null;
                        byte[] retVal = null;

                        // The converter is disposed before the public URL is requested. The
                        // temporary file is stored inside the using block while the PDF bytes are
                        // at hand.
                        using (Html2PdfConverter html2PdfConverter = new Html2PdfConverter(this.Request, this.ControllerContext, this.ViewData, false))
                        {
                            // The archived bytes are decoded as UTF-8 and added as the HTML body,
                            // so the stored questionnaire is expected to be UTF-8 HTML.
                            html2PdfConverter.AddToBody(encoder.GetString(data));
                            retVal = html2PdfConverter.getPDFByteArrayWithTranslations(this.GetTranslationResourcePath());
                            // The temporary file is stored under the current user and company
                            // codes. The returned identifier is what the public URL lookup needs.
                            tempFileId = archiveClient.StoreTempFileFromByteArr(strFileName, retVal, this.CurrentUserContext.UserCode, this.CurrentUserContext.CurrentCompanyCode);
                        }

                        string fileUrl = archiveClient.RetrievePublicFileURI(tempFileId, strFileName);
                        // An empty URL counts as a storing failure and gets the same generic error
                        // as an archive exception.
                        if (!String.IsNullOrEmpty(fileUrl))
                        {
                            using (HtmlTextWriter writer = CreateHtmlTextWriter())
                            {
                                this.WriteRedirectToUrl(writer, fileUrl, popup: true);
                            }
                        }
                        else
                        {
                            AddMessageToPanel(MessageType.Error, MarketplaceSentences.TenderingMessages.ArchiveStoringFileGenericError.Value);
                        }
                    }
                    catch (ArchiveClientException ex)
                    {
                        // Only `ArchiveClientException` is logged and turned into a panel message.
                        // Other exceptions, including conversion errors, propagate to the caller.
                        Fenlalio.CommonLibrary.Helpers.LogHelper.Instance.Error(ex);

                        AddMessageToPanel(MessageType.Error, MarketplaceSentences.TenderingMessages.ArchiveStoringFileGenericError.Value);
                    }
                }
            }
            return new EmptyResult();
        }

        public override void InitializeElements()
        {
            base.InitializeElements();
            // Forces the create reply button on after the base has initialized it, whatever
            // visibility the base set.
            this._btnCreateReply.IsVisible = BooleanValueWrapper.TRUE; // show the create reply button
        }

        /// <summary>
        /// Asks the tendering service to create a procedure reply from the current dossier and
        /// budget, then redirects to the step that the service returns. The form data argument is
        /// not read.
        /// </summary>
        protected override ActionResult CreateReplyInternal(FormCollection frmData)
        {
            CreateProcedureReplyFromBudgetResponseMessage response;

            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                response = client.CreateProcedureReplyFromBudget(new CreateProcedureReplyFromBudgetRequestMessage(this.CurrentUserContext)
                {
                    OpportunityDossierUniqueIdentifier = Model.CurrentOpportunityDossier.Value.UniqueIdentifier.Value,
                    BudgetUniqueIdentifier = Model.CurrentOpportunityBudget.Value.UniqueIdentifier.Value
                });
            }

            // Success needs both the step metadata (`DorviFen`) and the new reply identifier. If
            // either is missing, only an error message is shown and no redirect is written.
            if (response != null && response.DorviFen != null && response.CreatedReplyUniqueIdentifier != null)
            {
                // Converts the service's step description into the MVC step model that
                // `ProcedureProfileRuntime.GetStepUrl` expects.
                StepMetaDataModel dorviFen = ProcedureProfileModelsAdapter.Transform(null, response.DorviFen);

                Messages.Add(new MVCViewMessage()
                {
                    Text = String.Format(BusinessLineSentences.OpportunityBudgetMessages.CreateReplySuccess.Value, response.CreatedReplyUniqueIdentifier),
                    MessageType = MessageType.Ok
                });

                // The success message is added before the redirect is written, so it stays in
                // `Messages` for the same response.
                RedirectToStep(dorviFen, response.CreatedReplyUniqueIdentifier);
            }
            else
            {
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.OpportunityBudgetMessages.CreateReplyError.Value);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Resolves the URL of a procedure step for a document and writes a redirect to it. When no
        /// URL resolves, nothing is written. `extraArgs` may be null and is passed through
        /// unchanged.
        /// </summary>
        protected void RedirectToStep(StepMetaDataModel dorviFen, string docUniqueIdentifier, Dictionary<string, object> extraArgs = null)
        {
            string uri = ProcedureProfileRuntime.GetStepUrl(dorviFen, docUniqueIdentifier, extraArgs);

            if (!String.IsNullOrEmpty(uri))
            {
                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    this.WriteRedirectToUrl(writer, uri);
                }
            }
        }

        /// <summary>
        /// Uses the comparative analysis profile name from the model, but
        /// `StartNewComparativeAnalysisProfile` does not put that name into its route arguments.
        /// </summary>
        protected override ActionResult CreateComparativeAnalysisInternal()
        {
            return this.StartNewComparativeAnalysisProfile(Model.ComparativeAnalysisProfileName.Value);
        }

        /// <summary>
        /// Starts a request procedure for the selected budget groups. Every selected group must be
        /// a request group; the first one that is not stops the action with a validation error, and
        /// no procedure is started.
        /// </summary>
        protected override ActionResult CreateRequestsInternal()
        {
            string BudgetGroupUniqueIdentifiers = "";

            // When no selection value exists at all, the user gets the selection validation error.
            // A selection value that holds an empty list skips the loop and starts the profile
            // with an empty identifier string.
            if (this.Model.SelectedBudgetGroups.HasValue)
            {
                foreach (string budgetGroup in this.Model.SelectedBudgetGroups.Value.Select(o => o.Value))
                {
                    // Looks up the selected identifier among the budget's own groups and reads its
                    // request-group flag, so each selected identifier is expected to match one of
                    // the loaded groups.
                    if (this.Model.CurrentOpportunityBudget.Value.BudgetGroups.Value.Where(o => o.Value.UniqueIdentifier == budgetGroup).FirstOrDefault().Value.IsRequestGroup.Value.Value)
                    {
                        // Joins identifiers with commas and no trailing separator; for example,
                        // selecting `g1` then `g2` gives `g1,g2`.
                        if (String.IsNullOrWhiteSpace(BudgetGroupUniqueIdentifiers))
                        {
                            BudgetGroupUniqueIdentifiers = budgetGroup;
                        }
                        else
                        {
                            BudgetGroupUniqueIdentifiers += "," + budgetGroup;
                        }
                    }
                    else
                    {
                        Messages.Add(new MVCViewMessage()
                        {
                            Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.OpportunityBudgetMessages.CreateRequestsGroupTypeValidation.Value,
                            MessageType = MessageType.Error
                        });

                        return new EmptyResult();
                    }
                }

                // Reached only when every selected group passed the check. The joined list is
                // passed on as the budget group argument of the procedure's first step.
                return StartNewProcedureProfile(this.Model.ProfileName.Value, BudgetGroupUniqueIdentifiers);
            }
            else
            {
                Messages.Add(new MVCViewMessage()
                {
                    Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.OpportunityBudgetMessages.CreateRequestsSelectionValidation.Value,
                    MessageType = MessageType.Error
                });

                return new EmptyResult();
            }
        }

        /// <summary>
        /// Opens the detail of a ride, but only when the company's request for it is authorized. It
        /// opens an existing reply analysis for the ride, or creates one when none exists yet.
        /// </summary>
        protected override ActionResult RideDetailInternal()
        {
            // Looks in the available rides first and falls back to `MyRides`, so a ride present in
            // both takes its status from the available rides grid.
            AlneDex.Mvc.Community.Rides.Models.GetRidesByPublicOperationCodeQueryResultSetModelValueNode currentRide = this.Model.AvailableRides.Value.Where(o => o.Value.RideUniqueIdentifier == RideDetailRideUniqueIdentifier).FirstOrDefault();

            // A nullable status lets the "not found in either grid" case stay apart from any real
            // status value.
            AlneDex.Services.Community.Contracts.Rides.RideRequestStatusDataContract? rideStatus = null;

            if (currentRide != null)
            {
                rideStatus = currentRide.Value.RideRequestStatus.Value.Value;
            }
            else
            {
                AlneDex.Mvc.Marketplace.Tendering.Models.GetReplyAnalysisByPublicOperationQueryResultSetModelValueNode myRide = this.Model.MyRides.Value.Where(o => o.Value.RideUniqueIdentifier == RideDetailRideUniqueIdentifier).FirstOrDefault();

                if (myRide != null)
                {
                    rideStatus = myRide.Value.RideRequestStatus.Value.Value;
                }
                else
                {
                    // Neither grid holds the requested ride, so the data error is shown and
                    // nothing else is called.
                    AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.PublicOperationsRidesManagementRideDetailErrorData.Value);
                    return new EmptyResult();
                }
            }

            // Any status other than `Authorized`, including a null status value, falls to the
            // validation error below.
            if (rideStatus == RideRequestStatusDataContract.Authorized)
            {
                GetReplyAnalysisByRideAndBudgetUniqueIdentifierResponseMessage response;

                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    // The lookup is by ride only, since the budget identifier is sent as null. A
                    // reply analysis created for this ride from another budget will also be found.
                    response = client.GetReplyAnalysisByRideAndBudgetUniqueIdentifier(new GetReplyAnalysisByRideAndBudgetUniqueIdentifierRequestMessage(this.CurrentUserContext)
                    {
                        BudgetUniqueIdentifier = null,
                        RideUniqueIdentifier = RideDetailRideUniqueIdentifier
                    });
                }

                // A reply analysis counts as existing only when the call succeeded and returned a
                // non-empty identifier. Otherwise a new one is created from the ride.
                if (response != null && response.Result && !string.IsNullOrEmpty(response.ReplyAnalysisUniqueIdentifier))
                {
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        Dictionary<string, object> builder = new Dictionary<string, object>();

                        builder.Add("RideUniqueIdentifier", RideDetailRideUniqueIdentifier);

                        this.WriteRedirectToAction(writer, "Tendering", "RideDisplay", "View", builder);
                    }
                }
                else
                {
                    // The helper writes its own messages and redirect, so its returned result is
                    // ignored and this action still returns its own empty result.
                    CreateReplyAnalysisFromRide(RideDetailRideUniqueIdentifier);
                }
            }
            else
            {
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.PublicOperationsRidesManagementRideDetailErrorValidation.Value);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Creates a reply analysis for a ride in the current budget. On success it writes a
        /// success message and a redirect to the ride display; on failure it writes a formatted
        /// error. The returned result is always empty.
        /// </summary>
        private ActionResult CreateReplyAnalysisFromRide(string RideRideUniqueIdentifier)
        {
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                // The dossier identifier is taken from the budget's
                // `OpportunityDossierUniqueIdentifier`, while PPI comes from the current dossier,
                // so both model values must be loaded.
                CreateReplyAnalysisFromRideRequestMessage requestReply = new CreateReplyAnalysisFromRideRequestMessage(this.CurrentUserContext)
                {
                    OpportunityDossierPPI = this.Model.CurrentOpportunityDossier.Value.PPI.Value,
                    OpportunityDossierUniqueIdentifier = this.Model.CurrentOpportunityBudget.Value.OpportunityDossierUniqueIdentifier.Value,
                    BudgetUniqueIdentifier = this.Model.CurrentOpportunityBudget.Value.UniqueIdentifier.Value,
                    ProfileName = this.Model.RideProfileName.Value,
                    RideUniqueIdentifier = RideRideUniqueIdentifier
                };

                // The response is not null-checked. A null response throws when `ErrorMessage` is
                // read.
                CreateReplyAnalysisFromRideResponseMessage response = client.CreateReplyAnalysisFromRide(requestReply);

                // Any non-empty `ErrorMessage` means failure, and the service text is inserted
                // into the localized error sentence.
                if (!String.IsNullOrEmpty(response.ErrorMessage))
                {
                    AddMessageToPanel(MessageType.Error, String.Format(BusinessLineSentences.TenderingMessages.PublicOperationsRidesManagementCreateReplyAnalysisFromRideError.Value, response.ErrorMessage));
                }
                else
                {
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        AddMessageToPanel(MessageType.Ok, BuildEntitiesSuccessMessages("Community.Rides.Ride", "Ride", 2));

                        Dictionary<string, object> builder = new Dictionary<string, object>();

                        // Redirects using the ride identifier of the created reply as returned by
                        // the service, not the identifier that was passed in.
                        builder.Add("RideUniqueIdentifier", response.CreatedReply.RideUniqueIdentifier);

                        this.WriteRedirectToAction(writer, "Tendering", "RideDisplay", "View", builder);
                    }
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Handles a company asking to work on an available ride. It checks the company's access
        /// with the rides service, then takes one of three paths: create a reply analysis at once,
        /// report a pending authorization, or file a new authorization request.
        /// </summary>
        protected override ActionResult RequestRideInternal()
        {
            // Unlike the other lookups in this class, this one compares the node's inner `.Value`.
            // Only rides in the available rides grid can be requested.
            var currentRide = Model.AvailableRides.Value.Where(o => o.Value.RideUniqueIdentifier.Value == RequestRideRideUniqueIdentifier).FirstOrDefault();

            if (currentRide != null)
            {
                // Both flags stay false when the access check returns null, so a ride that
                // requires authorization then leads to a new authorization request.
                bool waitingForAuthorization = false;
                bool alreadyAuthorized = false;

                // VALIDATING THE STATE OF THE REQUEST OF THE COMPANY TO THIS RIDE
                using (AlneDex.Services.Community.Contracts.Rides.RidesServiceClient client = new RidesServiceClient())
                {
                    AlneDex.Services.Community.Contracts.Rides.ValidateCompanyAccessToRideRequestMessage validateAuthorizationRequest = new AlneDex.Services.Community.Contracts.Rides.ValidateCompanyAccessToRideRequestMessage(CurrentUserContext)
                    {
                        CompanyCode = this.CurrentUserContext.CurrentCompanyCode,
                        RideUniqueIdentifier = RequestRideRideUniqueIdentifier
                    };

                    AlneDex.Services.Community.Contracts.Rides.ValidateCompanyAccessToRideResponseMessage validateAuthorizationResponse = client.ValidateCompanyAccessToRide(validateAuthorizationRequest);

                    if (validateAuthorizationResponse != null)
                    {
                        // `ResultWaitingAuthorization` means a request is already pending.
                        // `ResultWithAuthorization` means access was already granted.
                        waitingForAuthorization = validateAuthorizationResponse.ResultWaitingAuthorization;
                        alreadyAuthorized = validateAuthorizationResponse.ResultWithAuthorization;
                    }
                }

                // The reply analysis is created directly when the ride has no authorization flag,
                // when its flag is set to anything but true, or when the company is already
                // authorized. A ride whose flag is true, with no authorization yet, goes on to the
                // pending or request branches.
                if ((currentRide.Value.RequiresAuthorization == null || (currentRide.Value.RequiresAuthorization.HasValue && currentRide.Value.RequiresAuthorization.Value != true)) || alreadyAuthorized)
                {
                    using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                    {
                        // Carries the same fields as in `CreateReplyAnalysisFromRide`; the ride
                        // identifier here comes from the request-ride action parameter.
                        CreateReplyAnalysisFromRideRequestMessage requestReply = new CreateReplyAnalysisFromRideRequestMessage(this.CurrentUserContext)
                        {
                            OpportunityDossierPPI = this.Model.CurrentOpportunityDossier.Value.PPI.Value,
                            OpportunityDossierUniqueIdentifier = this.Model.CurrentOpportunityBudget.Value.OpportunityDossierUniqueIdentifier.Value,
                            BudgetUniqueIdentifier = this.Model.CurrentOpportunityBudget.Value.UniqueIdentifier.Value,
                            ProfileName = this.Model.RideProfileName.Value,
                            RideUniqueIdentifier = RequestRideRideUniqueIdentifier
                        };

                        // The response is not null-checked, and every outcome below still
                        // refreshes the ride grids.
                        CreateReplyAnalysisFromRideResponseMessage response = client.CreateReplyAnalysisFromRide(requestReply);

                        // IF WE HAVE A MESSAGE WE NEED SOME HANDLING
                        if (!String.IsNullOrEmpty(response.ErrorMessage) && string.IsNullOrEmpty(response.ErrorMessageCode))
                        {
                            // An error with no code is shown as a warning with a generic sentence,
                            // and the service text is not displayed.
                            Messages.Add(new MVCViewMessage()
                            {
                                Text = BusinessLineSentences.OpportunityBudgetMessages.RequestRideErrorCreatingReply.Value,
                                MessageType = MessageType.Warning
                            });
                        }
                        else if (!String.IsNullOrEmpty(response.ErrorMessage) && !string.IsNullOrEmpty(response.ErrorMessageCode))
                        {
                            // An error with a code is resolved through the global sentences by
                            // that code, and the service message is passed along with it.
                            Messages.Add(new MVCViewMessage()
                            {
                                Text = GetGlobalSentenceValue(response.ErrorMessageCode, response.ErrorMessage),
                                MessageType = MessageType.Error
                            });
                        }
                        else
                        {
                            AddMessageToPanel(MessageType.Ok, BuildEntitiesSuccessMessages("Community.Rides.Ride", "Ride", 2));
                        }

                        // Re-runs both ride searches from the first row, so the created reply
                        // moves into `MyRides` and the grids render with fresh data.
                        return RefreshRideGrids(true);
                    }
                }
                else if (waitingForAuthorization)
                {
                    // A pending request blocks a second one, and the grids are not refreshed.
                    Messages.Add(new MVCViewMessage()
                    {
                        Text = BusinessLineSentences.OpportunityBudgetMessages.RequestRideAuthorizationValidation.Value,
                        MessageType = MessageType.Error
                    });

                    return new EmptyResult();
                }
                else
                {
                    // Create a ride request in pending state
                    using (AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.OpportunityBudgetServiceClient client = new AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.OpportunityBudgetServiceClient())
                    {
                        // Creates a pending authorization request for the company on this ride.
                        // The request info repeats the user and company codes and adds the
                        // configured application name.
                        AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.BusinessLineRideRequestAuthorizationRequestMessage requestAuthorization = new AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.BusinessLineRideRequestAuthorizationRequestMessage(CurrentUserContext)
                        {
                            CompanyCode = CurrentUserContext.CurrentCompanyCode,
                            RideUniqueIdentifier = RequestRideRideUniqueIdentifier,
                            Info = new Fenlalio.CommonLibrary.SOA.RequestMessageInfo()
                            {
                                CompanyCode = CurrentUserContext.CurrentCompanyCode,
                                UserCode = CurrentUserContext.UserCode,
                                ApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName
                            }
                        };

                        AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.BusinessLineRideRequestAuthorizationResponseMessage responseAuthorization = client.BusinessLineRideRequestAuthorization(requestAuthorization);

                        // Only a non-null response with `Result` set counts as success. A failure
                        // returns before the grids are refreshed.
                        if (responseAuthorization != null && responseAuthorization.Result)
                        {
                            AddMessageToPanel(MessageType.Ok, BuildGenericSuccessMessage("Global.Actions.RideRequest", "Ride Request", 2));
                        }
                        else
                        {
                            Messages.Add(new MVCViewMessage()
                            {
                                Text = BusinessLineSentences.OpportunityBudgetMessages.RequestRideRequestingAuthorizationError.Value,
                                MessageType = MessageType.Error
                            });

                            return new EmptyResult();
                        }
                    }

                    // Reached only after the authorization request succeeded. The grids are
                    // re-searched so the ride's new request state shows.
                    return RefreshRideGrids(true);
                }
            }
            else
            {
                // The requested ride is not in the available rides grid, which can happen when the
                // grid data has changed since the page was rendered.
                Messages.Add(new MVCViewMessage()
                {
                    Text = BusinessLineSentences.OpportunityBudgetMessages.RequestRideGeneralError.Value,
                    MessageType = MessageType.Error
                });

                return new EmptyResult();
            }
        }

        /// <summary>
        /// Re-renders the budget page elements and both ride grids. With `refreshGridValues` true
        /// it first re-runs both searches from index 1, keeping each stored end index, so every row
        /// loaded so far is fetched again.
        /// </summary>
        private ActionResult RefreshRideGrids(bool refreshGridValues)
        {
            // Both searches reset their start index to 1 because they run without keeping previous
            // values.
            if (refreshGridValues)
            {
                PerformAvailableRidesSearch(false);
                PerformMyRidesSearch(false);
            }

            // REFRESH PAGE ELEMENTS
            RefresPageElements();

            // The grids are created only when their fields are still null. An already built grid
            // is rendered as it is.
            if (this._grdAvailableRidesMatchingResults == null)
            {
                InitializeAvailableRidesMatchingResultsElement();
            }

            if (this._grdMyRidesMatchingResults == null)
            {
                InitializeMyRidesMatchingResultsElement();
            }

            // Writes `MyRides` before available rides. This is the reverse of the order used in
            // `RefreshAvailableRides`.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                this._grdMyRidesMatchingResults.Render(writer);
                this._grdAvailableRidesMatchingResults.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Renders the step area and toolbars through `RefresPageElements`, then the budget group
        /// grid. It runs no search: the groups are read from the budget already held in the model.
        /// </summary>
        protected override ActionResult RefreshBudgetGroupsGridInternal()
        {
            RefresPageElements();

            if (this._grdBudgetGroupMatchingResults == null)
            {
                InitializeBudgetGroupMatchingResultsElement();
            }

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                this._grdBudgetGroupMatchingResults.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Saves the budget when the screen is in the create or update perspective. `Save` throws
        /// on a service error, so the success message below is reached only when the save succeeded
        /// or no save was attempted.
        /// </summary>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            // Both perspectives run the same save; in any other perspective no service call is
            // made.
            switch (Model.CurrentPerspective)
            {
                case OpportunityBudgetEditPerspectiveEnum.CreateBudget:
                    Save();
                    break;
                case OpportunityBudgetEditPerspectiveEnum.UpdateBudget:
                    Save();
                    break;
            }

            AddMessageToPanel(MessageType.Ok, BuildEntitiesSuccessMessages("Marketplace.OpportunityBudget.Budget", "Budget", 5));

            return new EmptyResult();
        }

        /// <summary>
        /// Sends the current budget to the budget service and merges the saved result back into the
        /// model. It then re-renders the step area and toolbars so they show the saved state.
        /// </summary>
        private void Save()
        {
            using (OpportunityBudgetServiceClient client = new OpportunityBudgetServiceClient())
            {
                // The adapter turns the MVC model node into the service contract, and the same
                // adapter maps the response back below.
                SaveOpportunityBudgetResponseMessage response = client.SaveOpportunityBudget(new SaveOpportunityBudgetRequestMessage(this.CurrentUserContext)
                {
                    OpportunityBudget = OpportunityBudgetModelsAdapter.Transform(this.Model.CurrentOpportunityBudget.Value)
                });

                if (string.IsNullOrEmpty(response.ErrorMessage))
                {
                    // Passing the existing node as the first argument updates the loaded budget
                    // from the saved one, which lets the model pick up identifiers assigned by the
                    // service.
                    this.Model.CurrentOpportunityBudget.Value = OpportunityBudgetModelsAdapter.Transform(this.Model.CurrentOpportunityBudget.Value, response.SavedOpportunityBudget);
                }
                else
                {
                    // A non-empty error message becomes a plain `Exception`, so page elements are
                    // not refreshed and the caller's success message is skipped.
                    throw new Exception(response.ErrorMessage);
                }

                RefresPageElements();
            }
        }

        /// <summary>
        /// Refreshes the flat rows of the budget items data sheet, then renders the toolbars, step
        /// manager and step place in that order. Both step elements are created first if they do
        /// not exist yet.
        /// </summary>
        private void RefresPageElements()
        {
            // The data sheet rows are refreshed before any rendering so the step place renders
            // from current item data.
            DataSheetManagerController budgetItemsController = GetBudgetItemsController();
            budgetItemsController.RefreshDataSheetFlatTreeRowModels();

            if (this._stpmStepManager == null)
            {
                InitializeStepManagerElement();
            }

            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace == null)
            {
                InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();
            }

            // Toolbars are rendered before the step manager, so they come first in the written
            // output.
            InitializeAndRenderToolBars();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                this._stpmStepManager.Render(writer);
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.Render(writer);
            }
        }

        /// <summary>
        /// Passes the client's JSON for business item values and price list lines to the budget
        /// items data sheet controller, which then saves its view model. Both values must be set
        /// before the save call because the save reads them from that controller's model.
        /// </summary>
        protected override ActionResult SaveViewModelInternal()
        {
            DataSheetManagerController budgetItemsController = GetBudgetItemsController();
            budgetItemsController.Model.JSONBusinessItemValues.Value = SaveViewModelViewModelsDataJSONStringBusinessItemValues;
            budgetItemsController.Model.JSONPriceListLineValues.Value = SaveViewModelViewModelsDataJSONPricelistLineValues;

            budgetItemsController.SaveDataSheetViewModel();

            return new EmptyResult();
        }

        /// <summary>
        /// Moves the comparative analysis grid to another page. When the requested end index goes
        /// past the rows loaded so far, it widens the loaded window and fetches only the next
        /// slice. For example, with the data source size set to 50 and rows 1–50 loaded, a request
        /// ending at 60 sets start 51 and end max(60, 100) = 100, then fetches rows 51–100 and
        /// appends them.
        /// </summary>
        protected override ActionResult BudgetComparativeAnalysisGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // A page inside the loaded rows needs no search and only re-renders with the new page
            // number.
            if (endIdx > this.Model.BudgetComparativeAnalysis.Value.ChildNodesCount)
            {
                // The next slice starts right after the current end index. This start value is the
                // one `FillBudgetComparativeAnalysisQueryParameters` uses when keeping previous
                // values.
                this.Model.BudgetComparativeAnalysisStartIndex.Value = this.Model.BudgetComparativeAnalysisEndIndex.Value + 1;

                // The old end index is saved so the search can be skipped when the window did not
                // actually grow.
                int actualEndIdx = this.Model.BudgetComparativeAnalysisEndIndex.Value.Value;
                // `Math.Max` makes the window reach at least the requested end even when one data
                // source step of rows is not enough.
                this.Model.BudgetComparativeAnalysisEndIndex.Value = Math.Max(endIdx, (this.Model.BudgetComparativeAnalysisEndIndex.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"])).Value);

                // redo the search, with the values of BudgetComparativeAnalysisStartIndex and BudgetComparativeAnalysisEndIndex
                if (actualEndIdx < this.Model.BudgetComparativeAnalysisEndIndex.Value.Value)
                {
                    // Runs with `maintainPreviousValues` true, so the new slice is merged into the
                    // existing model node instead of replacing it.
                    PerformBudgetComparativeAnalysisSearch(true);
                }
            }

            RefreshBudgetComparativeAnalysis(pageNumber);

            return new EmptyResult();
        }

        /// <summary>
        /// Stores the page number, rebuilds the comparative analysis grid from the model and
        /// renders it at that page. Page size comes from `DefaultGridPageSize`.
        /// </summary>
        private void RefreshBudgetComparativeAnalysis(int pageNumber)
        {
            this.Model.BudgetComparativeAnalysisPageNumber.Value = pageNumber;

            // The grid is rebuilt every time, not only when null, so rows fetched just before are
            // included.
            this.InitializeBudgetComparativeAnalysisElement();

            // The paginator is set only when the grid has one. Without it the grid renders with
            // its default paging.
            if (this.Model.BudgetComparativeAnalysisPageNumber.HasValue && this._grdBudgetComparativeAnalysis.ActivePaginator != null)
            {
                this._grdBudgetComparativeAnalysis.ActivePaginator.CurrentPage = this.Model.BudgetComparativeAnalysisPageNumber.Value.Value;
                this._grdBudgetComparativeAnalysis.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                this._grdBudgetComparativeAnalysis.Render(writer);
            }
        }

        /// <summary>
        /// Fetches comparative analyses for the current budget. With `maintainPreviousValues` true
        /// the result is merged into the existing node; otherwise it replaces the node with one
        /// built from the result.
        /// </summary>
        private void PerformBudgetComparativeAnalysisSearch(bool maintainPreviousValues)
        {
            using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                AlneDex.Services.Marketplace.Contracts.Tendering.GetComparativeAnalysisByBudgetUniqueIdentifierRequestMessage getRequestMessage
                    = new AlneDex.Services.Marketplace.Contracts.Tendering.GetComparativeAnalysisByBudgetUniqueIdentifierRequestMessage(this.CurrentUserContext);
                getRequestMessage.QueryParameters = new AlneDex.Services.Marketplace.Contracts.Tendering.GetComparativeAnalysisByBudgetUniqueIdentifierQueryParametersDataContract();

                // The parameters decide the row window; see
                // `FillBudgetComparativeAnalysisQueryParameters` for how the start and end indexes
                // are chosen.
                FillBudgetComparativeAnalysisQueryParameters(getRequestMessage.QueryParameters, maintainPreviousValues);

                var response = client.GetComparativeAnalysisByBudgetUniqueIdentifier(getRequestMessage);

                if (maintainPreviousValues)
                {
                    // The response is not null-checked before `QueryResult` is read.
                    AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.BudgetComparativeAnalysis.Value, response.QueryResult);
                }
                else
                {
                    this.Model.BudgetComparativeAnalysis.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, response.QueryResult);
                }
            }
        }

        /// <summary>
        /// Sets the budget filter, the row window and the order. The stored start index is used
        /// only when keeping previous values; otherwise the window restarts at row 1.
        /// </summary>
        private void FillBudgetComparativeAnalysisQueryParameters(AlneDex.Services.Marketplace.Contracts.Tendering.GetComparativeAnalysisByBudgetUniqueIdentifierQueryParametersDataContract queryParameters, bool maintainPreviousValues)
        {
            queryParameters.BudgetUniqueIdentifier = this.Model.CurrentOpportunityBudget.Value.UniqueIdentifier.Value;
            
            // A stored start index without `maintainPreviousValues` is ignored, so a fresh search
            // always begins at row 1.
            if (this.Model.BudgetComparativeAnalysisStartIndex.HasValue && maintainPreviousValues)
            {
                queryParameters.StartIdx = this.Model.BudgetComparativeAnalysisStartIndex.Value;
            }
            else
            {
                queryParameters.StartIdx = 1;

                // Writes the reset back to the model so a later page change computes its next
                // slice from row 1.
                this.Model.BudgetComparativeAnalysisStartIndex.Value = 1;
            }

            // The end index is kept even on a fresh search. A refresh after paging therefore
            // reloads every row up to that end, not only one data source step.
            if (this.Model.BudgetComparativeAnalysisEndIndex.HasValue)
            {
                queryParameters.EndIdx = this.Model.BudgetComparativeAnalysisEndIndex.Value;
            }
            else
            {
                // With no stored end index, one data source step of rows is fetched. The config
                // value must parse as an int or `int.Parse` throws.
                queryParameters.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }

            // The order is fixed to the waterfall field in every search.
            queryParameters.OrderParam = AlneDex.Services.Marketplace.Contracts.Tendering.GetComparativeAnalysisByBudgetUniqueIdentifierOrderParamDataContract.WaterfallField;
        }

        /// <summary>
        /// Same paging scheme as the comparative analysis grid, applied to the available rides and
        /// their own index fields.
        /// </summary>
        protected override ActionResult AvailableRidesMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // The requested end is compared with the number of available ride nodes loaded, not
            // with any server-side total.
            if (endIdx > this.Model.AvailableRides.Value.ChildNodesCount)
            {
                this.Model.AvailableRidesStartIndex.Value = this.Model.AvailableRidesEndIndex.Value + 1;

                int actualEndIdx = this.Model.AvailableRidesEndIndex.Value.Value;
                this.Model.AvailableRidesEndIndex.Value = Math.Max(endIdx, (this.Model.AvailableRidesEndIndex.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"])).Value);

                // redo the search, with the values of StartIdxQueryParam and EndIdxQueryParam
                if (actualEndIdx < this.Model.AvailableRidesEndIndex.Value.Value)
                {
                    PerformAvailableRidesSearch(true);
                }
            }

            // Also rebuilds and renders the `MyRides` grid, because `RefreshAvailableRides` writes
            // both grids.
            RefreshAvailableRides(pageNumber);

            return new EmptyResult();
        }

        /// <summary>
        /// Rebuilds both ride grids and renders available rides first, then `MyRides`. The page
        /// number is applied only to the available rides grid.
        /// </summary>
        private void RefreshAvailableRides(int pageNumber)
        {
            this.Model.AvailableRidesPageNumber.Value = pageNumber;

            // Both grids are rebuilt every time; the `MyRides` grid keeps whatever page its own
            // initializer sets.
            this.InitializeAvailableRidesMatchingResultsElement();
            this.InitializeMyRidesMatchingResultsElement();

            if (this.Model.AvailableRidesPageNumber.HasValue && this._grdAvailableRidesMatchingResults.ActivePaginator != null)
            {
                this._grdAvailableRidesMatchingResults.ActivePaginator.CurrentPage = this.Model.AvailableRidesPageNumber.Value.Value;
                this._grdAvailableRidesMatchingResults.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                this._grdAvailableRidesMatchingResults.Render(writer);
                this._grdMyRidesMatchingResults.Render(writer);
            }
        }

        /// <summary>
        /// Fetches rides for the public operation code on the model for the current user's company,
        /// merging or replacing as in the other searches.
        /// </summary>
        private void PerformAvailableRidesSearch(bool maintainPreviousValues)
        {
            using (RidesServiceClient client = new RidesServiceClient())
            {
                AlneDex.Services.Community.Contracts.Rides.GetRidesByPublicOperationCodeRequestMessage getRequestMessage
                    = new AlneDex.Services.Community.Contracts.Rides.GetRidesByPublicOperationCodeRequestMessage(this.CurrentUserContext);
                getRequestMessage.QueryParameters = new AlneDex.Services.Community.Contracts.Rides.GetRidesByPublicOperationCodeQueryParametersDataContract();

                FillAvailableRidesQueryParameters(getRequestMessage.QueryParameters, maintainPreviousValues);

                var response = client.GetRidesByPublicOperationCode(getRequestMessage);

                if (maintainPreviousValues)
                {
                    AlneDex.Mvc.Community.Rides.Models.RidesModelsAdapter.Transform(this.Model.AvailableRides.Value, response.QueryResult);
                }
                else
                {
                    this.Model.AvailableRides.Value = AlneDex.Mvc.Community.Rides.Models.RidesModelsAdapter.Transform(null, response.QueryResult);
                }
            }
        }

        /// <summary>
        /// Filters by the model's `PublicOperationCode` and the current company. The row window
        /// follows the same rules as the other fill methods.
        /// </summary>
        private void FillAvailableRidesQueryParameters(AlneDex.Services.Community.Contracts.Rides.GetRidesByPublicOperationCodeQueryParametersDataContract queryParameters, bool maintainPreviousValues)
        {
            // This uses the model-level operation code, while the `MyRides` search uses the code
            // stored on the budget.
            queryParameters.PublicOperationCode = this.Model.PublicOperationCode.Value;
            queryParameters.CompanyCode = CurrentUserContext.CurrentCompanyCode;

            // The start index is reset to 1 and saved to the model whenever the search does not
            // keep previous values.
            if (this.Model.AvailableRidesStartIndex.HasValue && maintainPreviousValues)
            {
                queryParameters.StartIdx = this.Model.AvailableRidesStartIndex.Value;
            }
            else
            {
                queryParameters.StartIdx = 1;

                this.Model.AvailableRidesStartIndex.Value = 1;
            }

            if (this.Model.AvailableRidesEndIndex.HasValue)
            {
                queryParameters.EndIdx = this.Model.AvailableRidesEndIndex.Value;
            }
            else
            {
                queryParameters.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }

            queryParameters.OrderParam = AlneDex.Services.Community.Contracts.Rides.GetRidesByPublicOperationCodeOrderParamDataContract.WaterfallField;
        }

        /// <summary>
        /// Same paging scheme for the company's reply analyses shown in the `MyRides` grid.
        /// </summary>
        protected override ActionResult MyRidesMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            if (endIdx > this.Model.MyRides.Value.ChildNodesCount)
            {
                this.Model.MyRidesStartIndex.Value = this.Model.MyRidesEndIndex.Value + 1;

                int actualEndIdx = this.Model.MyRidesEndIndex.Value.Value;
                this.Model.MyRidesEndIndex.Value = Math.Max(endIdx, (this.Model.MyRidesEndIndex.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"])).Value);

                // redo the search, with the values of StartIdxQueryParam and EndIdxQueryParam
                if (actualEndIdx < this.Model.MyRidesEndIndex.Value.Value)
                {
                    PerformMyRidesSearch(true);
                }
            }

            RefreshMyRides(pageNumber);

            return new EmptyResult();
        }

        /// <summary>
        /// Rebuilds and renders only the `MyRides` grid at the given page; the available rides grid
        /// is left as it is.
        /// </summary>
        private void RefreshMyRides(int pageNumber)
        {
            this.Model.MyRidesPageNumber.Value = pageNumber;

            this.InitializeMyRidesMatchingResultsElement();

            if (this.Model.MyRidesPageNumber.HasValue && this._grdMyRidesMatchingResults.ActivePaginator != null)
            {
                this._grdMyRidesMatchingResults.ActivePaginator.CurrentPage = this.Model.MyRidesPageNumber.Value.Value;
                this._grdMyRidesMatchingResults.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                this._grdMyRidesMatchingResults.Render(writer);
            }
        }

        /// <summary>
        /// Fetches reply analyses by public operation through the tendering service, merging the
        /// result into `MyRides` or replacing the node.
        /// </summary>
        private void PerformMyRidesSearch(bool maintainPreviousValues)
        {
            using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                AlneDex.Services.Marketplace.Contracts.Tendering.GetReplyAnalysisByPublicOperationRequestMessage getRequestMessage
                    = new AlneDex.Services.Marketplace.Contracts.Tendering.GetReplyAnalysisByPublicOperationRequestMessage(this.CurrentUserContext);
                getRequestMessage.QueryParameters = new AlneDex.Services.Marketplace.Contracts.Tendering.GetReplyAnalysisByPublicOperationQueryParametersDataContract();

                FillMyRidesQueryParameters(getRequestMessage.QueryParameters, maintainPreviousValues);

                var response = client.GetReplyAnalysisByPublicOperation(getRequestMessage);

                if (maintainPreviousValues)
                {
                    AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.MyRides.Value, response.QueryResult);
                }
                else
                {
                    this.Model.MyRides.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, response.QueryResult);
                }
            }
        }

        /// <summary>
        /// Filters by the dossier owner's company code and the budget's public operation code, not
        /// by the current user's company.
        /// </summary>
        private void FillMyRidesQueryParameters(AlneDex.Services.Marketplace.Contracts.Tendering.GetReplyAnalysisByPublicOperationQueryParametersDataContract queryParameters, bool maintainPreviousValues)
        {
            // Both codes come from loaded model nodes, so the dossier and the budget must both be
            // present.
            queryParameters.CompanyCode = this.Model.CurrentOpportunityDossier.Value.OwnerCompanyCode.Value;
            queryParameters.PublicOperationCode = this.Model.CurrentOpportunityBudget.Value.PublicOperationCode.Value;

            if (this.Model.MyRidesStartIndex.HasValue && maintainPreviousValues)
            {
                queryParameters.StartIdx = this.Model.MyRidesStartIndex.Value;
            }
            else
            {
                queryParameters.StartIdx = 1;

                this.Model.MyRidesStartIndex.Value = 1;
            }

            if (this.Model.MyRidesEndIndex.HasValue)
            {
                queryParameters.EndIdx = this.Model.MyRidesEndIndex.Value;
            }
            else
            {
                queryParameters.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }

            queryParameters.OrderParam = GetReplyAnalysisByPublicOperationOrderParamDataContract.WaterfallField;
        }

        /// <summary>
        /// Widens the budget group window just as the other paging handlers do, but fetches no new
        /// rows. The grid is re-rendered from the groups already on the budget.
        /// </summary>
        protected override ActionResult BudgetGroupMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // Compares against the number of group nodes on the current budget.
            if (endIdx > this.Model.CurrentOpportunityBudget.Value.BudgetGroups.Value.ChildNodesCount)
            {
                this.Model.BudgetGroupStartIndex.Value = this.Model.BudgetGroupEndIndex.Value + 1;

                int actualEndIdx = this.Model.BudgetGroupEndIndex.Value.Value;
                // The end index changes here, but no search follows, and the start index set above
                // is not used by any query in this class.
                this.Model.BudgetGroupEndIndex.Value = Math.Max(endIdx, (this.Model.BudgetGroupEndIndex.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"])).Value);
            }

            RefreshBudgetGroup(pageNumber);

            return new EmptyResult();
        }

        /// <summary>
        /// Stores the page number and renders the budget group grid, creating it only when it does
        /// not exist yet. Unlike the other refresh helpers, an existing grid is not rebuilt.
        /// </summary>
        private void RefreshBudgetGroup(int pageNumber)
        {
            this.Model.BudgetGroupPageNumber.Value = pageNumber;

            // An existing grid is reused, so it keeps the rows it was built with.
            if (this._grdBudgetGroupMatchingResults == null)
            {
                InitializeBudgetGroupMatchingResultsElement();
            }

            if (this.Model.BudgetGroupPageNumber.HasValue && this._grdBudgetGroupMatchingResults.ActivePaginator != null)
            {
                this._grdBudgetGroupMatchingResults.ActivePaginator.CurrentPage = this.Model.BudgetGroupPageNumber.Value.Value;
                this._grdBudgetGroupMatchingResults.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                this._grdBudgetGroupMatchingResults.Render(writer);
            }
        }

        /// <summary>
        /// Applies one commercial discount value to the whole budget through the budget service. On
        /// success it writes a script that updates the value on the page; on failure it adds a
        /// warning.
        /// </summary>
        protected override ActionResult ApplyComercialDiscountInternal()
        {
            double? ComercialDiscountValue = ApplyComercialDiscountComercialDiscount;
            // `ToString` on a `double?` without a value returns an empty string, so this check
            // catches a missing input and shows a mandatory field error.
            if (string.IsNullOrEmpty(ComercialDiscountValue.ToString()))
            {
                UpdateValidationSummaryError(this.Model.CurrentOpportunityBudget.Value, BusinessLineSentences.OpportunityBudgetMessages.MandatoryErrorComercialDiscount.Value);

                return new EmptyResult();
            }


            using (OpportunityBudgetServiceClient client = new OpportunityBudgetServiceClient())
            {
                AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.BudgetDataApplyGlobalValueRequestMessage changePropertyValueMessage = new AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.BudgetDataApplyGlobalValueRequestMessage(this.CurrentUserContext);
                changePropertyValueMessage.BudgetUniqueIdentifier = this.Model.CurrentOpportunityBudget.Value.UniqueIdentifier.Value;
                changePropertyValueMessage.GlobalProperty = AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineValuePropertyTypeDataContract.ComercialRebateValue;
                // The value is sent as text from `double.ToString`, which formats with the current
                // culture. For example, 12.5 may arrive as "12,5" in a culture that uses a decimal
                // comma.
                changePropertyValueMessage.NewValue = ApplyComercialDiscountComercialDiscount.ToString();


                AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.BudgetDataApplyGlobalValueResponseMessage response = client.BudgetDataApplyGlobalValue(changePropertyValueMessage);

                // `result` false and a null response are handled the same way, with a warning
                // message.
                if (response != null && response.result)
                {
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        writer.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                        // Calls the page's `setBudgetMargin` script with the property key and the
                        // same text that was sent to the service.
                        writer.Write("setBudgetMargin('ComercialDiscount', '" + ApplyComercialDiscountComercialDiscount + "');");
                        writer.Write("</script>");
                    }
                }
                else
                {
                    Messages.Add(new MVCViewMessage()
                    {
                        Text = BusinessLineSentences.OpportunityBudgetMessages.ApplyComercialDiscountError.Value,
                        MessageType = MessageType.Warning
                    });
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Same flow as the commercial discount action, but for the global discount property and
        /// its own mandatory and error sentences. The script key is `GlobalDiscount`.
        /// </summary>
        protected override ActionResult ApplyGlobalDiscountInternal()
        {
            double? GlobalDiscountValue = ApplyGlobalDiscountGlobalDiscount;
            if (string.IsNullOrEmpty(GlobalDiscountValue.ToString()))
            {
                UpdateValidationSummaryError(this.Model.CurrentOpportunityBudget.Value, BusinessLineSentences.OpportunityBudgetMessages.MandatoryErrorGlobalDiscount.Value);

                return new EmptyResult();
            }

            using (OpportunityBudgetServiceClient client = new OpportunityBudgetServiceClient())
            {
                AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.BudgetDataApplyGlobalValueRequestMessage changePropertyValueMessage = new AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.BudgetDataApplyGlobalValueRequestMessage(this.CurrentUserContext);
                changePropertyValueMessage.BudgetUniqueIdentifier = this.Model.CurrentOpportunityBudget.Value.UniqueIdentifier.Value;
                changePropertyValueMessage.GlobalProperty = AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineValuePropertyTypeDataContract.GlobalDiscountValue;
                changePropertyValueMessage.NewValue = ApplyGlobalDiscountGlobalDiscount.ToString();


                AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.BudgetDataApplyGlobalValueResponseMessage response = client.BudgetDataApplyGlobalValue(changePropertyValueMessage);

                if (response != null && response.result)
                {
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        writer.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                        writer.Write("setBudgetMargin('GlobalDiscount', '" + ApplyGlobalDiscountGlobalDiscount + "');");
                        writer.Write("</script>");
                    }
                }
                else
                {
                    Messages.Add(new MVCViewMessage()
                    {
                        Text = BusinessLineSentences.OpportunityBudgetMessages.ApplyGlobalDiscountError.Value,
                        MessageType = MessageType.Warning
                    });
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Same flow for the budget margin property, sent as `BudgetMargin`. The script key is
        /// `ProfitMargin`.
        /// </summary>
        protected override ActionResult ApplyProfitMarginInternal()
        {
            double? ProfitMarginValue = ApplyProfitMarginProfitMargin;
            if (string.IsNullOrEmpty(ProfitMarginValue.ToString()))
            {
                UpdateValidationSummaryError(this.Model.CurrentOpportunityBudget.Value, BusinessLineSentences.OpportunityBudgetMessages.MandatoryErrorProfitMargin.Value);

                return new EmptyResult();
            }

            using (OpportunityBudgetServiceClient client = new OpportunityBudgetServiceClient())
            {
                AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.BudgetDataApplyGlobalValueRequestMessage changePropertyValueMessage = new AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.BudgetDataApplyGlobalValueRequestMessage(this.CurrentUserContext);
                changePropertyValueMessage.BudgetUniqueIdentifier = this.Model.CurrentOpportunityBudget.Value.UniqueIdentifier.Value;
                changePropertyValueMessage.GlobalProperty = AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineValuePropertyTypeDataContract.BudgetMargin;
                changePropertyValueMessage.NewValue = ApplyProfitMarginProfitMargin.ToString();

                AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.BudgetDataApplyGlobalValueResponseMessage response = client.BudgetDataApplyGlobalValue(changePropertyValueMessage);

                if (response != null && response.result)
                {
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        writer.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                        writer.Write("setBudgetMargin('ProfitMargin', '" + ApplyProfitMarginProfitMargin + "');");
                        writer.Write("</script>");
                    }
                }
                else
                {
                    Messages.Add(new MVCViewMessage()
                    {
                        Text = BusinessLineSentences.OpportunityBudgetMessages.ApplyProfitMarginError.Value,
                        MessageType = MessageType.Warning
                    });
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Renders the procedure actions toolbar and the custom methods toolbar placeholder,
        /// creating each one first if its field is still null.
        /// </summary>
        private void InitializeAndRenderToolBars()
        {
            // TOOL BAR TO PROCEDURE ACTIONS
            if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null)
            {
                InitializeMainFormMainTableRow1Cell1ToolBarElement();
            }

            // TOOL BAR TO CUSTOM METHODS
            if (this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder == null)
            {
                InitializeMainFormMainTableRow4Cell1ToolBarPlaceHolderElement();
            }

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // Each toolbar is checked for null again after initialization, so a toolbar that
                // is not created is skipped instead of throwing.
                if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar != null)
                {
                    this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Render(writer);
                }

                if (this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder != null)
                {
                    this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder.Render(writer);
                }
            }
        }
    }
}
