/*
 * Serves the requests behind a procedure's planned-acquisitions grid: paging, per-row checkbox
 * changes, select-all and the remove action. Paging fetches more search results in blocks only
 * when a requested page runs past the rows already loaded. It then rebuilds the grid and its
 * surrounding rows through RefreshAcquisitionsGrid. The selection is kept in the model as two id
 * lists, and which one is used depends on the select-all flag: with select-all on,
 * ExcludedAcquisitions holds the unchecked ids, otherwise SelectedAcquisitions holds the checked
 * ones. Every action returns an EmptyResult, and any markup is written through writers from
 * CreateHtmlTextWriter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
    using Messages = Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree;
    using AlneDex.Archive.Client;
    using AlneDex.Mvc.Community.Models.Generated;
    using AlneDex.Mvc.Community;
    using Fenlalio.ReferenceData.Services.Contracts;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace;

    public partial class ProcedureEditController : Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Rebuilds and writes out the acquisitions grid together with its header, remove button,
        /// radio group and every dependent row, so one response refreshes the whole section.
        /// Initialization comes before the paging setup and the rendering, because both use the
        /// elements it prepares.
        /// </summary>
        private void RefreshAcquisitionsGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();

            // The dossier flag is forced on before the radio group and the dependent rows are
            // initialized, so they are built from the annual-purchasing-plan state.
            Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.Value = true;
            // Stored on the model so the paginator below, and later requests, use the page being
            // shown.
            Model.PlanedAcquisitionPageNumber.Value = pageNumber;
            InitializeGridAcquisitionsHeaderTitleSpanElement();
            InitializeProcedurePlannedAcquisitionsGridElement();
            InitializeRemoveAcquisitionButtonElement();
            InitializeAcquisitionFromAnnualPurchasingPlanRadioElement();
            InitializeRowAppElement();
            InitializeRowMissionVisionElement();
            InitializeRowAcqEstTotalValueElement();
            InitializeRowMenorCuantiaContractLimitElement();
            InitializeRowMinimaCuantiaContractLimitElement();
            InitializeRowNoAcquisitionsAssociatedElement();
            InitializeRowReasonCreateProcedureWithoutAquisitionsElement();
            InitializeRowReasonCreateProcedureHigherBasePriceElement();
            InitializeCategorizationRowElement();

            _grdProcedurePlannedAcquisitionsGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.ShowDotted);
            // Applied only when a page number is stored and the grid exposes a paginator. The page
            // size is set to maximumGridSize on every refresh.
            if (Model.PlanedAcquisitionPageNumber.HasValue && _grdProcedurePlannedAcquisitionsGrid.ActivePaginator != null)
            {
                _grdProcedurePlannedAcquisitionsGrid.ActivePaginator.CurrentPage = Model.PlanedAcquisitionPageNumber.Value.Value;
                _grdProcedurePlannedAcquisitionsGrid.ActivePaginator.PageSize = maximumGridSize;
            }

            // The pieces appear in the response in the order they are rendered here.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _spnGridAcquisitionsHeaderTitleSpan.Render(writer);
                _grdProcedurePlannedAcquisitionsGrid.Render(writer);
                _btnRemoveAcquisitionButton.Render(writer);
                _rdbgAcquisitionFromAnnualPurchasingPlanRadio.Render(writer);
                _trRowApp.Render(writer);
                _trRowMissionVision.Render(writer);
                _trRowAcqEstTotalValue.Render(writer);
                _trRowMenorCuantiaContractLimit.Render(writer);
                _trRowMinimaCuantiaContractLimit.Render(writer);
                _trRowNoAcquisitionsAssociated.Render(writer);
                _trRowReasonCreateProcedureWithoutAquisitions.Render(writer);
                _trRowReasonCreateProcedureHigherBasePrice.Render(writer);
                _divCategorizationRow.Render(writer);
                
            }
        }

        /// <summary>
        /// LoadedAcquisitionPage records the highest page reached so far. Only a request for a
        /// later page does any work. A request for the same page or an earlier one writes nothing
        /// and just returns an EmptyResult.
        /// </summary>
        protected override ActionResult ProcedurePlannedAcquisitionsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // An unset loaded page counts as 0, so the first request for page 1 passes the check
            // below.
            if (!Model.LoadedAcquisitionPage.HasValue)
                Model.LoadedAcquisitionPage.Value = 0;

            //New Acquisitions Search
            if (Model.LoadedAcquisitionPage.Value < pageNumber && Model.LoadedAcquisitionPage.Value.HasValue)
            {
                Model.LoadedAcquisitionPage.Value = pageNumber;
                // More results are fetched only when this page's end index goes past the number of
                // rows already held in PlanedAcquisitionResult.
                if (endIdx > Model.PlanedAcquisitionResult.Value.ChildNodesCount)
                {
                    // The new block starts right after the last fetched index. It ends at endIdx
                    // or at one maximumDataSourceSize block past the old end, whichever is larger.
                    // For example, with an old end of 50, endIdx 60 and a block size of 100, the
                    // range becomes 51 to 150.
                    Model.PlanedAcquisitionStartIndex.Value = Model.PlanedAcquisitionEndIndex.Value + 1;
                    int prev = Model.PlanedAcquisitionEndIndex.Value.Value;
                    Model.PlanedAcquisitionEndIndex.Value = Math.Max(endIdx, (Model.PlanedAcquisitionEndIndex.Value + maximumDataSourceSize).Value);
                    //Se it needs to run a search, this will only be true if it meets the previous conditions
                    if(prev < Model.PlanedAcquisitionEndIndex.Value)
                    {
                        // The flag is set before PerformAcquisitionsSearch runs, and the search
                        // happens only when the end index actually grew.
                        acquisitionsMaintainPreviousValues = true;
                        PerformAcquisitionsSearch();
                    }
                }

                // Cleared before the grid is rebuilt; SelectedAllAcquisitionsInternal sets it to
                // true before its own rebuild.
                executeAcquisitionsSearch = false;
                RefreshAcquisitionsGrid(pageNumber);
            }

            return new EmptyResult();
        }
        /// <summary>
        /// Records one checkbox change for UpdateSelectedAcquisitionsId. When SVSelectAllAcq is set
        /// and SelectAllAcq is true, the id goes into or out of ExcludedAcquisitions. In every
        /// other case it is toggled in SelectedAcquisitions.
        /// </summary>
        protected override ActionResult UpdateSelectedAcquisitionsInternal()
        {
            if (Model.SelectedAcquisitions == null || !Model.SelectedAcquisitions.HasValue)
            {
                Model.SelectedAcquisitions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            }

            if (Model.SVSelectAllAcq.HasValue)
            {
                // In select-all mode the selection is every row minus ExcludedAcquisitions, so an
                // unchecked row is recorded as an exclusion.
                if (Model.SelectAllAcq.Value.GetValueOrDefault() && Model.SelectAllAcq.Value.HasValue)
                {
                    if (Model.ExcludedAcquisitions == null || Model.ExcludedAcquisitions.Value == null)
                    {
                        Model.ExcludedAcquisitions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                    }
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode> acquisitionsNodeExcluded = (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>)Model.ExcludedAcquisitions.Value;
                    // Looks the id up among the existing exclusions so that it is never added
                    // twice.
                    var objA = acquisitionsNodeExcluded.FirstOrDefault((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode o) => { return o.Value == UpdateSelectedAcquisitionsId; });
                    // Only an explicit false adds the exclusion. True, or a missing value, goes to
                    // the branch that removes the exclusion and so includes the row again.
                    if (!UpdateSelectedAcquisitionsValue.GetValueOrDefault() && UpdateSelectedAcquisitionsValue.HasValue)
                    {
                        if (objA == null)
                        {
                            Model.ExcludedAcquisitions.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(UpdateSelectedAcquisitionsId.Value));

                        }
                    }
                    else
                    {
                        if (objA != null)
                            Model.ExcludedAcquisitions.Value.RemoveChildNode(objA);

                    }

                } else
                {
                    // The posted checkbox value is not read here: the id is added if absent and
                    // removed if present. For example, two calls for id 7 leave the list as it
                    // was.
                    if (Model.SelectedAcquisitions == null || Model.SelectedAcquisitions.Value == null)
                    {
                        Model.SelectedAcquisitions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                    }
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode> acquisitionsNode = (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>)Model.SelectedAcquisitions.Value;
                    var objSel = acquisitionsNode.FirstOrDefault((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode o) => { return o.Value == UpdateSelectedAcquisitionsId; });

                    if (objSel == null)
                        Model.SelectedAcquisitions.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(UpdateSelectedAcquisitionsId.Value));
                    else
                        Model.SelectedAcquisitions.Value.RemoveChildNode(objSel);
                }
            } else
            {
                // Same toggle as above, used when no select-all state has been posted.
                if (Model.SelectedAcquisitions == null || Model.SelectedAcquisitions.Value == null)
                {
                    Model.SelectedAcquisitions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                }
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode> acquisitionsNode = (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>)Model.SelectedAcquisitions.Value;
                var objSel = acquisitionsNode.FirstOrDefault((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode o) => { return o.Value == UpdateSelectedAcquisitionsId; });

                if (objSel == null)
                    Model.SelectedAcquisitions.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(UpdateSelectedAcquisitionsId.Value));
                else
                    Model.SelectedAcquisitions.Value.RemoveChildNode(objSel);
            }
            
            return new EmptyResult();
            
        }

        /// <summary>
        /// Turns select-all on or off from the posted value and starts the selection over. Both id
        /// lists are replaced with empty ones, so earlier per-row choices and exclusions are
        /// dropped.
        /// </summary>
        protected override ActionResult SelectedAllAcquisitionsInternal()
        {
            Model.SelectAllAcq.Value = SelectedAllAcquisitionsValue.Value;
            Model.SelectAllAcqItems.Value = SelectedAllAcquisitionsValue.Value;
            Model.SelectedAcquisitions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            Model.ExcludedAcquisitions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            // Set to true before the grid is initialized, which is the reverse of the paging path,
            // where it is cleared.
            executeAcquisitionsSearch = true;
            InitializeProcedurePlannedAcquisitionsGridElement();
            InitializeGridAcquisitionsHeaderTitleSpanElement();
            // Only the grid and its header are written back; the other rows rendered by
            // RefreshAcquisitionsGrid are not.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdProcedurePlannedAcquisitionsGrid.Render(writer);
                _spnGridAcquisitionsHeaderTitleSpan.Render(writer);
            }
            return new EmptyResult();

        }

        /// <summary>
        /// Checks that something would be removed and, if so, writes the confirmation dialog and a
        /// script that opens it. The removal itself does not happen in this method.
        /// </summary>
        protected override ActionResult RemoveAcquisitionInternal()
        {
            // An unset flag is treated as false, so both checks below see a definite value.
            if (Model.SelectAllAcq == null || !Model.SelectAllAcq.HasValue)
            {
                Model.SelectAllAcq.Value = false;
            }

            // In select-all mode the check is against the loaded results, because the selected
            // list is not used then. A missing or empty result set gets the warning.
            if ((Model.SelectAllAcq.Value.GetValueOrDefault() && Model.SelectAllAcq.Value.HasValue) && (Model.PlanedAcquisitionResult == null || Model.PlanedAcquisitionResult.Value == null || Model.PlanedAcquisitionResult.Value.ChildNodesCount == 0))
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.SelectOnePlannedAcquisitions.Value);
                return new EmptyResult();
            }
            // Without select-all, at least one explicitly checked acquisition is required.
            if ((!Model.SelectAllAcq.Value.GetValueOrDefault() && Model.SelectAllAcq.Value.HasValue) && (Model.SelectedAcquisitions == null || Model.SelectedAcquisitions.Value == null || Model.SelectedAcquisitions.Value.ChildNodesCount == 0))
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.SelectOnePlannedAcquisitions.Value);
                return new EmptyResult();
            }
                
            InitializeConfirmDialogElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _mdboxConfirmDialog.Render(writer);
            }
            // A new button bound to this controller is the element the trigger is rendered
            // against.
            MVCViewButton mVCButton = new MVCViewButton();
            mVCButton.Controller = this;
            MVCViewElement bTrigger = mVCButton;
            MVCViewElementOpenModalDialogBoxTrigger mDClick = new MVCViewElementOpenModalDialogBoxTrigger();
            // The trigger names the dialog to open by this literal id.
            mDClick.ModalDialogId = "mdboxConfirmDialog";

            MVCViewElementOpenModalDialogBoxTrigger trigger = mDClick;
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // The trigger output is wrapped in a script block so that the browser treats it as
                // script.
                writer.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                trigger.Render(bTrigger, writer, "");
                writer.Write("</script>");
            }


            return new EmptyResult();
        }
    }
}
