/*
 * Builds the planned-acquisitions grid on the procedure edit screen and handles adding and
 * refreshing acquisitions from the annual purchasing plan.
 * InitializeProcedurePlannedAcquisitionsGridElement first runs any pending search flagged by
 * executeAcquisitionsSearch. It then lets the base class build the grid, gives the grid a numbered
 * paginator whose page clicks post back to ProcedurePlannedAcquisitionsGridGoToPage, and attaches
 * a select-all checkbox to the header. RefreshPlannedAcquisitionsResultsInternal sets that search
 * flag before calling RefreshAcquisitionsGrid(0). AddAcquisitionInternal finds the published plan
 * for the dossier's plan year through two service calls, then writes a script that opens the
 * search modal.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.Common.Providers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Providers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using TenderingMessages = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Handles the building of the Procedure Planned acquisitions grid.
        /// </summary>
        public override void InitializeProcedurePlannedAcquisitionsGridElement()
        {
            // Nothing is built without a dossier or when the dossier does not take acquisitions
            // from the annual plan; comparing with != true also returns when the nullable flag is
            // null.
            if (Model.CurrentDossier.Value == null || Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.Value != true)
                return;

            // A pending search discards previously kept values and resets the stored page to 0
            // before searching, so fresh results start on the first page.
            if (executeAcquisitionsSearch)
            {
                acquisitionsMaintainPreviousValues = false;
                Model.PlanedAcquisitionPageNumber.Value = 0;

                PerformAcquisitionsSearch();
            }

            // The base build must run first, because everything below works on the
            // _grdProcedurePlannedAcquisitionsGrid it produces.
            base.InitializeProcedurePlannedAcquisitionsGridElement();

            
            if (Model.PlanedAcquisitionResult.Value != null)
            {
                // The paginator is given the result's child node count and its has-more flag, and
                // it is attached to the grid it pages.
                MVCViewNumberedPaginatorGrid numberedPaginatorGrid = new MVCViewNumberedPaginatorGrid(
                                                         Model.PlanedAcquisitionResult.Value.ChildNodesCount,
                                                         Model.PlanedAcquisitionResult.Value.HasMoreChildNodes,
                                                         _grdProcedurePlannedAcquisitionsGrid);

                // Each page change posts back to the Tendering area's ProcedureEdit controller,
                // action ProcedurePlannedAcquisitionsGridGoToPage.
                numberedPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                numberedPaginatorGrid.PostBackTrigger.AreaName = "Tendering";
                numberedPaginatorGrid.PostBackTrigger.ActionName = "ProcedurePlannedAcquisitionsGridGoToPage";
                numberedPaginatorGrid.PostBackTrigger.ControllerName = "ProcedureEdit";
                numberedPaginatorGrid.PageSize = maximumGridSize;

                // Clearing first leaves the numbered paginator as the grid's only one, so
                // rebuilding the grid does not stack paginators.
                _grdProcedurePlannedAcquisitionsGrid.Paginators.Clear();

                _grdProcedurePlannedAcquisitionsGrid.Paginators.Add(numberedPaginatorGrid);
                _grdProcedurePlannedAcquisitionsGrid.ActivePaginator = numberedPaginatorGrid;
            }
            _grdProcedurePlannedAcquisitionsGrid.SetCurrentPagingStyle(PaginatorStyleType.Numbered);

            // This restores the stored page number onto the active paginator. The null check
            // covers the case where there was no result above and the base left no active
            // paginator. Page size is set again to maximumGridSize.
            if (Model.PlanedAcquisitionPageNumber.HasValue && _grdProcedurePlannedAcquisitionsGrid.ActivePaginator != null)
            {
                _grdProcedurePlannedAcquisitionsGrid.ActivePaginator.CurrentPage = Model.PlanedAcquisitionPageNumber.Value.Value;
                _grdProcedurePlannedAcquisitionsGrid.ActivePaginator.PageSize = maximumGridSize;
            }


            // The header checkbox can be shown only when the dossier's plan flag has a value and
            // is enabled.
            bool showCheck = Model.CurrentDossier.HasValue &&
                       Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.HasValue &&
                       Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.IsEnabled;

            //Selecionar Todos
            var grdHeaderCol = _grdProcedurePlannedAcquisitionsGrid.HeaderColumns.Find(itemHeaderCol =>
                               itemHeaderCol.Id == "grdProcedurePlannedAcquisitionsGrid_thGridAcqCheckColumn");

            // IsChecked is true only when SelectAllAcq has a value whose inner nullable is true;
            // null or false leaves it unchecked. IsVisible is a delegate, so the perspective is
            // read when visibility is evaluated, not when the checkbox is built.
            var chkAcq = new MVCViewCheckBox()
            {
                Controller = this,
                Name = "grdProcedurePlannedAcquisitionsGrid_thGridAcqCheckColumn_chkCheckHeader",
                Id = "grdProcedurePlannedAcquisitionsGrid_thGridAcqCheckColumn_chkCheckHeader",
                IsChecked = Model.SelectAllAcq.HasValue ? (Model.SelectAllAcq.Value.GetValueOrDefault() && Model.SelectAllAcq.Value == true) : false,
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return (Model.CurrentPerspective == ProcedureEditPerspectiveEnum.UpdateProcedure && showCheck == true); })
            };

            // A click sends an AJAX POST to SelectedAllAcquisitions and blocks the form while it
            // runs.
            chkAcq.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = "Tendering",
                ControllerName = "Procedureedit",
                ActionName = "SelectedAllAcquisitions",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Post,
                Arguments = new MVCViewArgumentCollection()
                {   
                    new MVCViewArgument()
                    {
                        // The checkbox's current form value goes out URI-encoded as the "Value"
                        // argument; the element is supplied lazily through a lambda that refers to
                        // chkAcq itself.
                        Name =   "Value",                             
                        Value =  new MVCViewFormElementArgumentValue()
                                 {
                                    Element =       () => chkAcq,
                                    AddEncodeUri =  true
                                 }
                    } 
                }
            });

            // Service action configuration for the "Procedureedit.SelectedAllAcquisitions" key is
            // applied to the checkbox.
            GetServiceActionConfiguration(new[] { "Procedureedit.SelectedAllAcquisitions" }, chkAcq);

            // The new checkbox is placed on the header column with id
            // grdProcedurePlannedAcquisitionsGrid_thGridAcqCheckColumn, found above.
            grdHeaderCol.CheckBox = chkAcq;
        }

        /// <summary>
        /// Every path returns an EmptyResult; the visible outcome is either a warning in the
        /// message panel or the modal-opening script written below.
        /// </summary>
        protected override ActionResult AddAcquisitionInternal()
        {
            // The dossier's main category must carry a non-empty category code; a missing dossier,
            // missing category, null code or zero-length code all stop here with a warning.
            if (!Model.CurrentDossier.HasValue || !Model.CurrentDossier.Value.VirtualCategory.HasValue
                                              || !Model.CurrentDossier.Value.VirtualCategory.Value.GetMainCategory().CategoryRefDataCode.HasValue 
                                              || Model.CurrentDossier.Value.VirtualCategory.Value.GetMainCategory().CategoryRefDataCode.Value.Length == 0)
            {
                AddMessageToPanel(MessageType.Warning, TenderingMessages.AcquisitionUnrecordedUNSPSCCodeMsg.Value);
                return new EmptyResult();
            }
           //Identificar plano atual
           long procedurePlanId = 0;
            // The year defaults to the current UTC year and is replaced by the dossier's plan year
            // only when both levels of that nullable value are set.
            int currentYear = DateTime.UtcNow.Year;

            if (Model.CurrentDossier != null && Model.CurrentDossier.HasValue && Model.CurrentDossier.Value != null && Model.CurrentDossier.Value.AnnualPurchasingPlanYear.HasValue && Model.CurrentDossier.Value.AnnualPurchasingPlanYear.Value.HasValue)
                currentYear = Model.CurrentDossier.Value.AnnualPurchasingPlanYear.Value.Value;

            using (var soaAppClient = new AlneDex.Services.Marketplace.Contracts.App.AppServiceClient())
            {
                var request = new AlneDex.Services.Marketplace.Contracts.App.GetPublishedPAAInCurrentYearRequestMessage(CurrentUserContext)
                {
                    APPYear = currentYear,
                    CompanyCode = CurrentUserContext.CurrentCompanyCode
                };

                // A null response or null query result leaves procedurePlanId at 0, which leads to
                // the warning branch below.
                var response = soaAppClient.GetPublishedPAAInCurrentYear(request);

                if (response != null && response.QueryResult != null)
                    procedurePlanId = response.QueryResult.Id;
            }

            if (procedurePlanId != 0)
            {
                // A second client fetches the full plan by the id found above.
                using (var soaAppClient = new AlneDex.Services.Marketplace.Contracts.App.AppServiceClient())
                {
                    var request = new AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanGetByIdRequestMessage(CurrentUserContext)
                    {
                        Id = procedurePlanId
                    };

                    var response= soaAppClient.AnnualPurchasingPlanGetById(request);

                    // The plan from the response is transformed into
                    // CurrentYearAnnualPurchasingPlan; with a null response that model is left as
                    // it was.
                    if (response != null)
                        AlneDex.Mvc.Marketplace.App.Models.AppModelsAdapter.Transform(Model.CurrentYearAnnualPurchasingPlan.Value, response.QueryResult);
                }

                //Abrir modal de procurar aquisições
                MVCViewElement btnSearchPlannedAcquisitions = new MVCViewButton
                {
                    Controller = this
                };

                // The modal opens the SearchPlannedAcquisitionsSupport Index action at 800 by 550
                // with scroll bars. Esc does not close it. Its title falls back to the message's
                // default value when the localized value is null.
                MVCViewElementOpenNewModalSupportViewTrigger openTrigger = new MVCViewElementOpenNewModalSupportViewTrigger
                {
                    ModalDialogId = "wndSearchPlannedAcquisitions",
                    AreaName = this.AreaName,
                    ControllerName = "SearchPlannedAcquisitionsSupport",
                    ActionName = "Index",
                    DialogWidth = 800,
                    DialogHeight = 550,
                    ScrollBar = true,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    Title = TenderingMessages.SearchPlannedAcquisitions.Value ?? TenderingMessages.SearchPlannedAcquisitions.DefaultValue.Value
                };

                // The trigger is rendered against a button that is never placed on the page, only
                // to produce its script, which is wrapped in a script element.
                using (var htmlWriter = CreateHtmlTextWriter())
                {
                    htmlWriter.Write(@"<script language=""javascript"" type=""text/javascript""> ");

                    openTrigger.Render(btnSearchPlannedAcquisitions, htmlWriter, "");

                    htmlWriter.Write(@"</script>");
                }
            }
            else
            {
                // This warning is shown when no published plan was found for the year.
                AddMessageToPanel(MessageType.Warning, TenderingMessages.PublishedVersionUNSPSCCodeMsg.Value);
                return new EmptyResult();
            }

            return new EmptyResult();
        }

        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeGridAcqViewLinkElement (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqViewColumnColumn, AlneDex.Mvc.Marketplace.Tendering.Models.PlanedAcquisitionsQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
        {
            // The base builds the view link, and only its first click trigger is retitled; a link
            // with no triggers is returned unchanged.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink element = base.InitializeGridAcqViewLinkElement (gridAcqViewColumnColumn, item, rowIdxPlannedAcquisitionsGrid);

            var elementOpenPageTrigger = (MVCViewElementOpenPageInModalDialogBoxTrigger)element.OnClick.FirstOrDefault();
            if (elementOpenPageTrigger != null)
            {
                elementOpenPageTrigger.Title = TenderingMessages.AcquisitionViewModalTitle.Value;
            }

            return element;
        }

        /// <summary>
        /// Handles the Procedure Planned Acquisitions Grid results size change event
        /// </summary>
        protected override ActionResult RefreshPlannedAcquisitionsResultsInternal()
        {           
            // Forcing the plan flag to true before calling its change handler keeps the early
            // return in InitializeProcedurePlannedAcquisitionsGridElement from skipping the grid.
            // It needs CurrentDossier to hold a value.
            Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.Value = true;
            AcquisitionFromAnnualPurchasingPlanChangedInternal();
            // Setting the flag makes the next grid initialization run a new search from page 0.
            executeAcquisitionsSearch = true;
            RefreshAcquisitionsGrid(0);

            //Selecionar a primeira página
            Model.LoadedAcquisitionPage.Value = 0;

            return new EmptyResult();
        }
    }
}
