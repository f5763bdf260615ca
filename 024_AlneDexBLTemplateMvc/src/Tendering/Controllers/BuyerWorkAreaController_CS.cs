/*
 * Produces PDF printouts of a buyer's tendering work area and decides which request actions the
 * buyer may use. CreatePDF turns on the print-view flag and loads full lists: amendments come from
 * the tendering service and suppliers from the complete list. It then rebuilds the elements and
 * has each included widget controller print all rows. Only the visible top-level containers are
 * rendered into the PDF. PrintRequestToFile and PrintPdfGeneric save the bytes as a temporary file
 * and redirect to it. The remaining methods count requests in edition and switch the create and
 * copy request flags.
 */
using Newtonsoft.Json;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Community;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers;
using AlneDex.Services.Community.Contracts;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Converters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Notifications;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Lists;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Client.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using TenderingServiceClient = AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;
using AlneDex.BusinessItemLibrary.MVC.Extensions;
using AlneDex.BLTemplate.Mvc;
using Fenlalio.CommonLibrary.Common.Mail;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using System.Dynamic;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using AlneDex.DataSheetManager.MetaModels;
using AlneDex.DataSheetManager;
using AlneDex.Services.Marketplace.Contracts.Marketplace;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.Web.UI;
using AlneDex.Mvc.Marketplace.Marketplace.Models;
using AlneDex.CommonBusiness.MetaModels;
using Fenlalio.CommonLibrary.Configuration;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerWorkAreaController : Generated.BuyerWorkAreaControllerGenerated
    {
        /// <summary>
        /// Points CurrentContextUrl at the Index action of the BuyerWorkArea controller in the
        /// Tendering area, passing the current buyer dossier identifier as the DocUniqueIdentifier
        /// argument.
        /// </summary>
        private void SetCurrentUrl()
        {
            MVCViewArgumentCollection arguments = new MVCViewArgumentCollection()
            {
                new MVCViewArgument() { Name = "DocUniqueIdentifier", Value = new StringValueWrapper(Model.BuyerDossierUniqueIdentifier.Value) }
            };
            this.CurrentContextUrl.Value = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl("Tendering", "BuyerWorkArea", "Index", arguments, false);
        }



        /// <summary>
        /// Cleanup runs only after CreatePDF has returned the bytes, because the widgets it resets
        /// were switched to full output while the PDF was being built.
        /// </summary>
        public ActionResult PrintRequestToFile(string filename, string fileDescription)
        {
            byte[] pdfByteArray = CreatePDF();
            PrintPDFCleanup();
            return this.SaveTemporaryFileAndRedirectToPublicURI(filename, fileDescription, pdfByteArray);
        }


        /// <summary>
        /// Returns the PDF bytes of the work area as it looks in print mode. IsPrintView is true
        /// for the whole build and set back to false just before returning.
        /// </summary>
        protected byte[] CreatePDF()
        {
            byte[] pdfByteArray = null;

            // The print flag and the full lists are set before InitializeElements, so the elements
            // are built from print-mode, unfiltered data.
            this.Model.IsPrintView.Value = true;
            SetFullGrids();
            this.InitializeElements();

            // The widget form and its inner widgets are initialised, and every widget is asked to
            // print all rows, while the writer from CreateHtmlTextWriter is open. The writer is
            // disposed before rendering.
            using (base.CreateHtmlTextWriter())
            {
                InitializeWidgetsFormElement();
                InitializeWidgetsFormTableWidgetsWidgetsElement();

                SetInterestedWidgetFullGrid();
                SetClarificationsWidgetFullGrid();
                SetErrorsAndOmissionsWidgetFullGrid();
                SetMessagesWidgetFullGrid();
                SetTasksWidgetFullGrid();
                SetReceiptsWidgetFullGrid();
            }

            // These four containers, in this order, make up the PDF body.
            List<MVCViewElement> elementsToPrint = new List<MVCViewElement>();

            elementsToPrint.Add(this._divWorkAreaMainInfoContainerDiv);
            elementsToPrint.Add(this._divWorkAreaTimelineContainerDiv);
            elementsToPrint.Add(this._divDossierMainInfoDetailBoxContainerTopRightAreaTop);
            elementsToPrint.Add(this._frmWidgetsForm);

            using (Html2PdfConverter converter = new Html2PdfConverter(this.Request, this.ControllerContext, this.ViewData, false))
            {
                foreach (MVCViewElement item in elementsToPrint)
                {
                    // An element is printed only when IsVisible has a value, the wrapped value is
                    // not null and it is true. A missing or false visibility leaves that container
                    // out of the PDF entirely.
                    if (item.IsVisible.HasValue)
                    {
                        if (item.IsVisible.Value != null)
                        {
                            if (item.IsVisible.Value.Value == true)
                            {
                                // Switching to Print view mode before AddToBody makes the
                                // converter render the print form of the element.
                                item.ViewMode = MVCViewElementViewMode.Print;
                                converter.AddToBody(item);
                            }
                        }
                    }
                }

                // Translations are applied from the controller's translation resource path when
                // the HTML is turned into PDF bytes.
                pdfByteArray = converter.getPDFByteArrayWithTranslations(this.GetTranslationResourcePath());

            }

            this.Model.IsPrintView.Value = false;
            return pdfByteArray;
        }


        /// <summary>
        /// Only the Interested and Messages widgets are asked to clean up after printing. Each call
        /// is skipped when the widget or its included controller is null.
        /// </summary>
        private void PrintPDFCleanup()
        {
            if (InterestedWidget != null && InterestedWidget.IncludedController != null)
            {
                InterestedWidget.IncludedController.PrintPDFCleanup();
            }
            if (MessagesWidget != null && MessagesWidget.IncludedController != null)
            {
                MessagesWidget.IncludedController.PrintPDFCleanup();
            }
        }

        /// <summary>
        /// Replaces the displayed supplier list with the complete "All" list and reloads
        /// amendments, so the printout is not limited to what the screen shows.
        /// </summary>
        private void SetFullGrids()
        {
            SetAmendmentsWidgetFullGrid();

            Model.SuppliersInterestedInReplyingList.Value = Model.SuppliersInterestedInReplyingListAll.Value;

        }

        /// <summary>
        /// Fetches every amendment of the selected request from the tendering service. The client
        /// is disposed before the result is used.
        /// </summary>
        private void SetAmendmentsWidgetFullGrid()
        {
            GetAmendmentsByProcedureRequestUniqueIdentifierResponseMessage response;

            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                GetAmendmentsByProcedureRequestUniqueIdentifierRequestMessage request = new GetAmendmentsByProcedureRequestUniqueIdentifierRequestMessage(CurrentUserContext);
                request.ProcedureRequestUniqueIdentifier = Model.SelectedRequestUniqueIdentifier.Value;

                response = client.GetAmendmentsByProcedureRequestUniqueIdentifier(request);

            }

            // Transform receives the current AmendmentsListAll value together with the query
            // result. AmendmentsList is then given the same value, so both properties hold one
            // full list.
            Model.AmendmentsListAll.Value = TenderingModelsAdapter.Transform(Model.AmendmentsListAll.Value, response.QueryResult);
            Model.AmendmentsList.Value = Model.AmendmentsListAll.Value;
        }

        /// <summary>
        /// Like the other Set…FullGrid methods below, this does nothing when the widget or its
        /// IncludedController is null; otherwise it calls PrintAll.
        /// </summary>
        private void SetInterestedWidgetFullGrid()
        {
            if (InterestedWidget != null && InterestedWidget.IncludedController != null)
            {
                InterestedWidget.IncludedController.PrintAll();
            }
        }

        private void SetClarificationsWidgetFullGrid()
        {
            if (ClarificationsWidget != null && ClarificationsWidget.IncludedController != null)
            {
                ClarificationsWidget.IncludedController.PrintAll();
            }
        }

        private void SetErrorsAndOmissionsWidgetFullGrid()
        {
            if (ErrorsOmissionsWidget != null && ErrorsOmissionsWidget.IncludedController != null)
            {
                ErrorsOmissionsWidget.IncludedController.PrintAll();
            }
        }

        private void SetMessagesWidgetFullGrid()
        {
            if (MessagesWidget != null && MessagesWidget.IncludedController != null)
            {
                MessagesWidget.IncludedController.PrintAll();
            }
        }

        private void SetTasksWidgetFullGrid()
        {
            if (TasksWidget != null && TasksWidget.IncludedController != null)
            {
                TasksWidget.IncludedController.PrintAll();
            }
        }

        private void SetReceiptsWidgetFullGrid()
        {
            if (ReceiptsWidget != null && ReceiptsWidget.IncludedController != null)
            {
                ReceiptsWidget.IncludedController.PrintAll();
            }
        }

        /// <summary>
        /// Asks the tendering service how many requests of the current dossier are in edition. It
        /// returns false only when that count is greater than zero. A count of 0, a null response
        /// or a null QueryResult all give true; a count of 2 gives false.
        /// </summary>
        protected bool IsAmendmentCreationAllowed()
        {
            CountRequestsByBuyerDossierUniqueIdentifierResponseMessage countResponse = null;


            using (TenderingServiceClient client = new TenderingServiceClient())
            {

                CountRequestsByBuyerDossierUniqueIdentifierRequestMessage countRequest = new CountRequestsByBuyerDossierUniqueIdentifierRequestMessage(CurrentUserContext);

                countRequest.QueryParameters = new CountRequestsByBuyerDossierUniqueIdentifierQueryParametersDataContract();
                countRequest.QueryParameters.BuyerDossierUniqueIdentifier = Model.CurrentDossier.Value.UniqueIdentifier.Value;


                countResponse = client.CountRequestsByBuyerDossierUniqueIdentifier(countRequest);
            }
            if (countResponse != null && countResponse.QueryResult != null)
            {
                if (countResponse.QueryResult.RequestsInEditionCount > 0)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Changes nothing unless the current step and its actions have values. The copy flag is
        /// reset to false and stays false unless creation is available and the copy service is
        /// active.
        /// </summary>
        private void EnableDisableProfileActions()
        {
            if (Model.CurrentStep != null && Model.CurrentStep.HasValue)
            {
                if (Model.CurrentStep.Value.Actions != null && Model.CurrentStep.Value.Actions.HasValue)
                {
                    Model.IsCopyRequestActionAvailable.Value = false;
                    // Value.Value compares a nullable bool to true, so a null create flag counts
                    // as unavailable.
                    if (Model.IsCreateRequestActionAvailable.Value.Value == true)
                    {

                        if (this.CurrentUserContext.SessionResourceProvider.CopyProcedureRequestServiceIsActive == true)
                        {
                            // The profile name comes from the DocUniqueName parameter of the
                            // CreateNewProfileProcedureRequest action. It is then compared with
                            // the selected request's profile.
                            Model.RequestProfileDocUniqueName.Value = Model.CurrentStep.Value.GetActionParameterValue(ActionTypeName.CreateNewProfileProcedureRequest, "DocUniqueName");

                            // With a request selected, copying is offered by default. If that
                            // request has a base state other than Cancelled and uses the same
                            // profile, both create and copy are switched off. A Cancelled request
                            // of the same profile leaves create and copy both true.
                            if (Model.SelectedRequest.Value != null)
                            {
                                Model.IsCopyRequestActionAvailable.Value = true;

                                if (Model.SelectedRequest.Value.BaseState != null && Model.SelectedRequest.Value.BaseState.HasValue &&
                                    Model.SelectedRequest.Value.BaseState.Value.Value != ProcedureRequestStateDataContract.Cancelled &&
                                    Model.SelectedRequest.Value.ProfileDocUniqueName.Value == Model.RequestProfileDocUniqueName.Value)
                                {
                                    Model.IsCreateRequestActionAvailable.Value = false;
                                    Model.IsCopyRequestActionAvailable.Value = false;
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Prints a single summary widget. The file name is the current PPI identifier with dots
        /// replaced by underscores, so "A.B.7" gives "A_B_7.pdf", and it is also used as the
        /// description. Unlike CreatePDF, this path loads the skin header and footer, does not
        /// change view modes and does not apply translations.
        /// </summary>
        public ActionResult PrintPdfGeneric(MVCViewSummaryWidget itemWidget)
        {
            string pdfName = Model.CurrentPPI.Value.UniqueIdentifier.Value.Replace(".", "_") + ".pdf";


            using (Html2PdfConverter converter = new Html2PdfConverter(this.Request, this.ControllerContext, this.ViewData, false))
            {
                // The header and footer are loaded for the user's original skin code before the
                // widget is added to the body.
                converter.LoadSkinHeaderAndFooter(this.CurrentUserContext.OriginalSkinCode);

                converter.AddToBody(itemWidget);

                // The return inside the using block makes the file save and redirect happen before
                // the converter is disposed.
                return this.SaveTemporaryFileAndRedirectToPublicURI(pdfName, pdfName, converter.getPDFByteArray());

            }

        }
    }
}
