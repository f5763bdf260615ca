/*
 * Builds the evaluation-sheets summary block of the buyer work area. It copies dossier, step,
 * request, permission and time-zone values from a stored buyer work area model, then fetches every
 * evaluation sheet for the selected request and PPI from the tendering service and keeps at most
 * five of them for the grid. For content-zone requests, it initializes the summary widget and
 * renders it through a writer from CreateHtmlTextWriter. The grid and context-menu initializers
 * hide or disable controls based on how many sheets were loaded. The sort action stores the chosen
 * order and updates the current context URL.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.BI.Mvc.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Helpers;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.ReferenceData.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerWorkAreaSpecificAreaGridsController : BuyerWorkAreaSpecificAreaGridsControllerGenerated
    {
        protected override ActionResult EvaluationBlockInternal()
        {
            // The flag is set before the base call, and elements are initialized explicitly
            // further down, after the sheet data has been loaded.
            AvoidInitializingElements = true;
            base.EvaluationBlockInternal();
            // Values are copied only when a work area key is present and a model is found for it;
            // otherwise these model properties keep whatever the base call left in them.
            if (!string.IsNullOrEmpty(Model.BuyerDossierModelKey.Value))
            {
                var buyerWorkArea = GetModelInstance<BuyerWorkAreaModel>(Model.BuyerDossierModelKey.Value);
                if (buyerWorkArea != null)
                {
                    Model.BuyerDossierUniqueIdentifier.Value = buyerWorkArea.CurrentDossier.Value.UniqueIdentifier.Value;
                    Model.CurrentStep.Value = buyerWorkArea.CurrentStep.Value;
                    Model.CurrentDossier.Value = buyerWorkArea.CurrentDossier.Value;
                    Model.CurrentPPIUniqueIdentifier.Value = buyerWorkArea.CurrentPPI.Value.UniqueIdentifier.Value;
                    Model.SelectedRequestUniqueIdentifier.Value = buyerWorkArea.SelectedRequestUniqueIdentifier.Value;
                    Model.IsGridActionsAvailable.Value = buyerWorkArea.IsGridActionsAvailable.Value;
                    Model.IsCreateEvaluationSheetActionAvailable.Value = buyerWorkArea.IsCreateEvaluationSheetActionAvailable.Value;
                    Model.TimeZoneCode.Value = buyerWorkArea.TimeZoneCode.Value;
                }
            }

            #region Fill Data

            //Evaluations
            using (var svc = new TenderingServiceClient())
            {
                var fillrequest = new GetEvaluationSheetListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage(CurrentUserContext);
                fillrequest.RequestUniqueIdentifier = Model.SelectedRequestUniqueIdentifier;
                // Every sheet is requested, not just the five shown, so that the full list count
                // can later be compared with the grid count to decide whether "See more" is
                // needed.
                fillrequest.NumberOfResultsToShow = int.MaxValue;
                fillrequest.PPI = Model.CurrentPPIUniqueIdentifier;
                var response = svc.GetEvaluationSheetListbyRequestUniqueIdentifierForWorkspaceDetail(fillrequest);

                if (response.Evaluations != null && response.Evaluations.Count > 0)
                {
                    // The service result is transformed into the existing list value, and the
                    // model holds the complete set of sheets.
                    Model.EvaluationSheetList.Value = TenderingModelsAdapter.Transform(Model.EvaluationSheetList.Value, response.Evaluations);

                    if (Model.EvaluationSheetList != null
                        && Model.EvaluationSheetList.Value != null
                        && Model.EvaluationSheetList.Value.Any())
                    {
                        Model.EvaluationSheetGridList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode>();
                        // Only the first five sheets go to the grid. With 8 sheets, the full list
                        // holds 8 and the grid holds 5, so "See more" stays visible. With 3
                        // sheets, both hold 3 and it is hidden.
                        Model.EvaluationSheetGridList.Value.AddRange(Model.EvaluationSheetList.Value.Take(5));
                    }
                }
            }

            #endregion Fill Data

            // The comparison with true treats a null IsContentZone the same as false, so nothing
            // is rendered in that case.
            if (Model.IsContentZone == true)
            {
                InitializeEvaluationSheetsElement();
                using (var htmlWriter = CreateHtmlTextWriter())
                {
                    _sumEvaluationSheets.Render(htmlWriter);
                }
            }

            // Any output has already been written by the widget, so the action returns no view of
            // its own.
            return new EmptyResult();
        }

        public override void InitializeEvaluationSheetListGridElement()
        {
            base.InitializeEvaluationSheetListGridElement();
            // When the grid list reports no items, the grid is hidden instead of being shown
            // empty.
            if (Model.EvaluationSheetGridList.Count() <= 0)
                _grdEvaluationSheetListGrid.IsVisible = new BooleanValueWrapper(false);

            // "See more" is hidden when both lists exist and hold the same number of child nodes,
            // meaning the five-item cut removed nothing.
            if (Model.EvaluationSheetList.Value != null
                && Model.EvaluationSheetGridList.Value != null
                && (Model.EvaluationSheetList.Value.ChildNodesCount == Model.EvaluationSheetGridList.Value.ChildNodesCount
                || (Model.EvaluationSheetList.Value == null && Model.EvaluationSheetGridList.Value == null))
            )
                _sumEvaluationSheets.SeeMore.IsVisible = new BooleanValueWrapper(false);

            // The widget title is greyed out only when the grid is empty and neither the
            // create-sheet action nor the grid actions are available.
            if (Model.EvaluationSheetGridList.Value == null || Model.EvaluationSheetGridList.Value.ChildNodesCount == 0)
                if (!Model.IsCreateEvaluationSheetActionAvailable.Value.Value)
                    if (!Model.IsGridActionsAvailable.Value.Value)
                        _sumEvaluationSheets.WidgetTitleCssClass = "MVCViewSummaryWidgetTitle Grey_12";
        }

        public override void InitializeEvaluationsActionsContextMenuElement()
        {
            base.InitializeEvaluationsActionsContextMenuElement();
            // The actions menu gets its title and the set of "_4" CSS classes for the button,
            // empty button and content container.
            _cmEvaluationsActionsContextMenu.ButtonTitle = BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaCreateRequestOptionsText;
            _cmEvaluationsActionsContextMenu.CssClass = "ContextMenu4 ContextMenuRightAligned";
            _cmEvaluationsActionsContextMenu.MenuButtonCssClass = "ContextMenuButton_4";
            _cmEvaluationsActionsContextMenu.MenuButtonNoContentCssClass = "ContextMenuButtonNoContent_4";
            _cmEvaluationsActionsContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_4";

            var linkPrintPDF = new MVCViewLink((string)null);
            linkPrintPDF.Id = "EvaluationsPrintPDFLink";
            linkPrintPDF.Text = BusinessLineSentences.TenderingMessages.WidgetPrintPDFActionLabel;
            // Clicking the link calls EvaluationsPrintPDF on this controller in the Tendering area
            // by an Ajax GET, and the model key is passed along.
            linkPrintPDF.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                ActionName = "EvaluationsPrintPDF",
                ControllerName = "BuyerWorkAreaSpecificAreaGrids",
                Arguments = new MVCViewArgumentCollection(),
                AreaName = "Tendering",
                UseAjax = true,
                IncludeModelKey = true,
                Method = HttpVerbs.Get
            });

            _cmEvaluationsActionsContextMenu.Links.Add(linkPrintPDF);

            // With no sheets in the grid, the menu and its print link are disabled.
            if (Model.EvaluationSheetGridList.Count() <= 0)
                _cmEvaluationsActionsContextMenu.IsEnabled = new BooleanValueWrapper(false);
        }

        protected override ActionResult EvaluationSheetListGridOrderByInternal(string columnId, string sort)
        {
            // The sort is applied to the grid first and then kept in the model, so the chosen
            // order is carried into the updated context URL.
            SetEvaluationSheetListGridOrderBy(columnId, sort);
            Model.EvaluationSheetListGridSortOrder.Value = sort;
            UpdateCurrentContextUrl();
            return new EmptyResult();
        }
    }
}
