/*
 * Customizes the buyer work area: four summary widgets get a title icon class, and two of them
 * hide their "see more" link when their list is unset or empty. It also implements actions that
 * finish the draft phase through the tendering service, build a company-profile link, confirm
 * publication of the interested list, store a byte array as a temporary archived document, and
 * open the selected procedure request. Each widget override calls the base initializer first and
 * then adjusts the widget it returns. The actions that redirect through an HTML writer or a
 * page-redirect helper return an EmptyResult.
 */
using System.Linq;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerWorkAreaController : BuyerWorkAreaControllerGenerated
    {
        public override MVCViewSummaryWidget InitializeWidgetAmendmentsCell1AmendmentsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The base initializer builds the widget, and this override only restyles it and sets
            // its visibility.
            var result = base.InitializeWidgetAmendmentsCell1AmendmentsElement(parent, item, rowIdxWidgets);

            // This replaces the whole title class string, so any class the base initializer set on
            // the title is lost.
            result = ApplyIconToRightWidgets(result, "img_traffic-cone");

            // HasValue is tested first so Count is never evaluated on an unset list. An unset list
            // and a list with zero amendments both hide the "see more" link.
            if (!Model.AmendmentsList.HasValue || Model.AmendmentsList.Count() == 0)
            {
                result.SeeMore.IsVisible = new BooleanValueWrapper(false);
            }

            return result;
        }

        public override MVCViewSummaryWidget InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var result = base.InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingElement(parent, item, rowIdxWidgets);

            // The pin icon uses the same "img_format" prefix as the other widgets.
            result = ApplyIconToRightWidgets(result, "img_pin-yellow");

            // This is the same guard as for amendments. The link is hidden when no interested
            // suppliers are listed.
            if (!Model.SuppliersInterestedInReplyingList.HasValue || Model.SuppliersInterestedInReplyingList.Count() == 0)
            {
                result.SeeMore.IsVisible = new BooleanValueWrapper(false);
            }

            return result;
        }

        public override MVCViewSummaryWidget InitializeWidgetTeamManagementCell1TeamManagementElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var result = base.InitializeWidgetTeamManagementCell1TeamManagementElement(parent, item, rowIdxWidgets);

            // Team management and related dossiers only get an icon and never hide their "see
            // more" link.
            result = ApplyIconToRightWidgets(result, "img_users");

            return result;
        }

        public override MVCViewSummaryWidget InitializeWidgetRelatedDossiersCell1RelatedDossiersElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var result = base.InitializeWidgetRelatedDossiersCell1RelatedDossiersElement(parent, item, rowIdxWidgets);

            result = ApplyIconToRightWidgets(result, "img_folders");

            return result;
        }

        /// <summary>
        /// Set the icon on the widget the right side to emphasize a relevant information in the concerning widget
        /// </summary>
        private MVCViewSummaryWidget ApplyIconToRightWidgets(MVCViewSummaryWidget widget, string cssClass)
        {
            // The result always has two classes, for example "img_format img_users" for the team
            // management widget.
            widget.WidgetTitleCssClass = "img_format " + cssClass;

            // The same instance is returned, so callers that reassign the result still hold the
            // widget they passed in.
            return widget;
        }

        protected override System.Web.Mvc.ActionResult FinishProcedureDraftPhaseInternal()
        {
            FinishProcedureRequestDraftPhaseResponseMessage response = null;

            // The client is disposed when the using block ends, before the response is examined.
            // The response therefore lives in the outer variable.
            using (TenderingServiceClient soaClient = new TenderingServiceClient())
            {
                FinishProcedureRequestDraftPhaseRequestMessage request = new FinishProcedureRequestDraftPhaseRequestMessage(this.CurrentUserContext);
                // The step PPI, the current dossier's unique identifier and the current step are
                // read through Value with no checks, so the model must already hold them.
                request.PPI = this.CurrentStep.PPI.Value;
                request.BuyerDossierUniqueIdentifier = Model.CurrentDossier.Value.UniqueIdentifier.Value;
                request.CurrentStep = ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value);

                response = soaClient.FinishProcedureRequestDraftPhase(request);
            }

            // A null response adds no message and causes no navigation. Only the empty result is
            // returned.
            if (response != null)
            {
                // Error and warning messages are added independently of Success, so a successful
                // call can still show a warning.
                if (!string.IsNullOrEmpty(response.ErrorMessage))
                {
                    Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage() { Text = response.ErrorMessage, MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error });
                }

                if (!string.IsNullOrEmpty(response.WarningMessage))
                {
                    Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage() { Text = response.WarningMessage, MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Warning });
                }

                if (response.Success)
                {
                    // This chooses between three outcomes. If the returned step has a different
                    // unique name, control passes to HandleDorviFen. If it has the same name, the
                    // model's step is replaced and the detail is refreshed. If no step comes back,
                    // the page is reloaded.
                    if (response.DorviFen != null && !response.DorviFen.StepUniqueName.Equals(Model.CurrentStep.Value.StepUniqueName.Value))
                    {
                        HandleDorviFen(ProcedureProfileModelsAdapter.Transform((StepMetaDataModel)null, response.DorviFen));
                    }
                    else
                    {
                        if (response.DorviFen != null)
                        {
                            // The returned step replaces the current one before the refresh, so
                            // the refresh renders the new step data.
                            Model.CurrentStep.Value = ProcedureProfileModelsAdapter.Transform((StepMetaDataModel)null, response.DorviFen);

                            RefreshFullDetailInternal();
                        }
                        else
                        {
                            RedirectToThisPage();
                        }
                    }
                }
            }

            // Navigation happens through the helpers above, so this action always returns an
            // EmptyResult.
            return new System.Web.Mvc.EmptyResult();
        }

        protected override string RedirectToDynamicMyCompanyProfile(object parameter0)
        {
            // The "as" cast gives null when the parameter is not a StringValueNode. The explicit
            // cast then uses the node's string conversion.
            string param0 = (string)(parameter0 as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode);

            // The code is appended without encoding, for example "<profile link>?CompanyCode=C01"
            // for the code "C01".
            return string.Format("{0}?CompanyCode={1}", GetScreenLink("Directory.CompanyProfiles.DynamicMyCompanyProfile", "ViewProfile"), param0);
        }

        protected override System.Web.Mvc.ActionResult OnInterestedListPublishedInternal()
        {
            // The success message is queued before the redirect so it can be shown on the reloaded
            // page.
            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, TenderingMessages.InterestedListPublishedSucess.Value);

            RedirectToThisPage();

            return new System.Web.Mvc.EmptyResult();
        }

        public System.Web.Mvc.ActionResult SaveTemporaryFileAndRedirectToPublicURI(string filename, string fileDescription, byte[] data)
        {
            ClientArchive clientArchive = new ClientArchive();

            try
            {
                // The byte array is stored as a temporary archive file. The identifier returned
                // here links the document record created below to that stored file.
                var tmpFileId = clientArchive.StoreTempFileFromByteArr(filename, data, this.CurrentUserContext.UserCode, this.CurrentUserContext.CurrentCompanyCode);

                Fenlalio.CommonLibrary.Services.Contracts.Documents.CreateTempDocumentResponseMessage responseMessage = null;

                var owners = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerDataContract>();
                // The temporary document gets exactly one owner, the current user, with the owner
                // type "User".
                owners.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerDataContract() { Code = CurrentUserContext.GetUserCode(), OwnerType = "User" });

                using (Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient documentsClient = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient())
                {
                    Fenlalio.CommonLibrary.Services.Contracts.Documents.CreateTempDocumentRequestMessage request = new Fenlalio.CommonLibrary.Services.Contracts.Documents.CreateTempDocumentRequestMessage(this.CurrentUserContext);

                    request.FileName = filename;

                    request.FileId = tmpFileId;

                    // LongLength gives the byte count as a long. For example, a 2048-byte array
                    // reports a size of 2048.
                    request.FileSize = data.LongLength;

                    request.Owners = owners;

                    responseMessage = documentsClient.CreateTempDocument(request);
                }

                // Only a positive DocumentID counts as success. A null response or a zero or
                // negative identifier falls through to the warning.
                if (responseMessage != null && responseMessage.DocumentID > 0)
                {
                    using (var sw = CreateHtmlTextWriter())
                    {
                        WriteRedirectToUrl(sw, Fenlalio.CommonLibrary.MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL(responseMessage.DocumentID), true);
                        // The return inside the using block still disposes the writer after the
                        // redirect has been written.
                        return new System.Web.Mvc.EmptyResult();
                    }
                }
                else
                {
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, MarketplaceSentences.TenderingMessages.ArchiveStoringFileGenericError.Value);
                }
            }
            catch (AlneDex.Archive.Client.Exceptions.ArchiveClientException e)
            {
                // Only ArchiveClientException is caught, logged and turned into a warning. Other
                // exceptions, including failures of the document service, propagate.
                Fenlalio.CommonLibrary.Helpers.LogHelper.Instance.Error(e);

                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, MarketplaceSentences.TenderingMessages.ArchiveStoringFileGenericError.Value);
            }
            // This is reached after either warning path, so the panel message is shown without any
            // redirect.
            return new System.Web.Mvc.EmptyResult();
        }

        protected override System.Web.Mvc.ActionResult RedirectToProcedureRequestInNewWindowInternal()
        {
            // The selected request's unique identifier is passed to the target page as the single
            // argument "docUniqueIdentifier".
            var arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "docUniqueIdentifier", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SelectedRequestUniqueIdentifier.Value) } });


            using (var sw = CreateHtmlTextWriter())
            {
                // The action is "Update" only when DocModeName equals "EDIT" under ordinal,
                // case-sensitive comparison. Any other mode, such as "Edit", opens "View".
                string url = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(
                                                                    "Tendering",
                                                                    "ProcedureEdit",
                                                                    Model.SelectedRequestCurrentStep.Value.DocModeName.Equals("EDIT") ? "Update" : "View",
                                                                    arguments,
                                                                    false
                                                                );

                WriteRedirectToUrl(sw, url, true);
            }

            return new System.Web.Mvc.EmptyResult();
        }
    }
}
