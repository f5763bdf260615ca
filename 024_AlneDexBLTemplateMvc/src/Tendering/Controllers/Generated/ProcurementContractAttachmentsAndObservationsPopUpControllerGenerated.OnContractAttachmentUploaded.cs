/*
 * Serves a popup that lists a procurement contract's attachments: it handles the
 * attachment-uploaded and grid order-by postbacks, loads the model from the tendering service and
 * builds one grid row per attachment. OnContractAttachmentUploaded checks credits and a
 * before-action meta action before calling an overridable Internal method that rebuilds elements
 * and renders the view. InitModelInternal fills a request from the init action, calls the service
 * and hands the response to FillModel. FillModel copies the contract and the selected attachment
 * ids into the model, and CreateContractAttachmentsRow later reads that selection to decide which
 * row checkboxes start checked.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ContextData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcurementContractAttachmentsAndObservationsPopUpControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcurementContractAttachmentsAndObservationsPopUpModel>
    {

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult OnContractAttachmentUploaded(string popupModelKey)
        {
            // Kept in a field rather than passed along, because the bound-argument hook and the
            // Internal method take no parameters.
            _onContractAttachmentUploadedPopupModelKey = popupModelKey;

            // Bound arguments are processed and the context URL updated only when model storage is
            // enabled; otherwise both steps are skipped and the action goes straight to the credit
            // check.
            if (ModelStorageEnabled)
            {
                ProcessOnContractAttachmentUploadedBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // Stays an EmptyResult when the credit check or the before-action fails on an AJAX
            // request, so the client then gets only the added messages and no markup.
            ActionResult result = new EmptyResult();
            // The credit check uses the popup name plus the action name as its key.
            if (this.HasCreditsToPerformAction("ProcurementContractAttachmentsAndObservationsPopUp.OnContractAttachmentUploaded"))
            {
                if (this.ExecuteBeforeActionMetaAction("OnContractAttachmentUploaded"))
                {
                    // The after-action meta action runs whatever the Internal method returned.
                    // Credits are charged only when IsActionSuccesful reports success, and the
                    // charge key is the check key prefixed with ScreenCode.
                    result = OnContractAttachmentUploadedInternal();
                    this.ExecuteAfterActionMetaAction("OnContractAttachmentUploaded");
                    if (this.IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcurementContractAttachmentsAndObservationsPopUp.OnContractAttachmentUploaded", "ProcurementContractAttachmentsAndObservationsPopUp", "BusinessLine");
                }
                else
                {
                    // On a refused before-action, a full-page request re-initializes the elements
                    // and re-renders the view so the message can be shown. Unlike the normal path,
                    // view actions are not initialized here.
                    this.AddExecuteBeforeActionFailedMessage("OnContractAttachmentUploaded");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits take the same branch as a refused before-action: a message
                // is always added, and the view is re-rendered only for non-AJAX requests.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Default upload handling just rebuilds elements and view actions and re-renders the
        /// popup; override it to act on the uploaded attachment.
        /// </summary>
        protected virtual ActionResult OnContractAttachmentUploadedInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty by default; override it to read request arguments into the model before the credit
        /// and meta-action checks run.
        /// </summary>
        protected virtual void ProcessOnContractAttachmentUploadedBoundArguments()
        {
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ContractAttachmentsOrderBy(string columnId, string sort, string grdContractAttachmentsSelection)
        {
            // This action runs no credit or meta-action checks and forwards all three arguments
            // unchanged.
            ActionResult result = ContractAttachmentsOrderByInternal(columnId, sort, grdContractAttachmentsSelection);

            return result;
        }

        protected virtual ActionResult ContractAttachmentsOrderByInternal(string columnId, string sort, string grdContractAttachmentsSelection)
        {
            // Sorting has no effect unless a subclass overrides this method.
            return new EmptyResult();
        }

        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made, the model keeps
            // its current values and the page name is left unset.
            if(!AvoidCallingInitTransaction)
            {
                InitProcurementContractAttachmentsAndObservationsPopUpModelResponseMessage resp = null;
                // The request is filled before the call, and the client is disposed as the using
                // block ends, before the response is applied. If the call throws, FillModel is
                // never reached.
                using(TenderingServiceClient service = new TenderingServiceClient())
                {
                    InitProcurementContractAttachmentsAndObservationsPopUpModelRequestMessage req = new InitProcurementContractAttachmentsAndObservationsPopUpModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = service.InitProcurementContractAttachmentsAndObservationsPopUpModel(req);
                }
                FillModel(resp);
                // The page name wraps the screen label obtained for ScreenCode and the given
                // sentence.
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Contract Attachments and Observations"));
            }
        }

        protected virtual void FillModel(InitProcurementContractAttachmentsAndObservationsPopUpModelResponseMessage resp)
        {
            // A null contract in the response leaves the model's contract as it was. Otherwise
            // Transform merges the response into the current value, and OriginalValue is then set
            // to the same result so both start equal.
            if(resp.CurrentProcurementContract != null)
            {
                Model.CurrentProcurementContract.Value = TenderingModelsAdapter.Transform(Model.CurrentProcurementContract.Value, resp.CurrentProcurementContract);
                Model.CurrentProcurementContract.OriginalValue = Model.CurrentProcurementContract.Value;
            }
            // A null or empty selection leaves any earlier selection in place rather than clearing
            // it. For example, ids 5 and 9 in the response give a new node with two Int64ValueNode
            // children.
            if(resp.ContractAttachmentsSelection != null && resp.ContractAttachmentsSelection.Count > 0)
            {
                Model.ContractAttachmentsSelection.Value = new NodeBase<Int64ValueNode>();
                Model.ContractAttachmentsSelection.OriginalValue = Model.ContractAttachmentsSelection.Value;
                foreach(Int64 val in resp.ContractAttachmentsSelection.Items)
                    Model.ContractAttachmentsSelection.Value.AddChildNode(new Int64ValueNode(val));
            }

            // Runs on every call, even when the response changed nothing in the model.
            OnAfterFillModel(); 
        }
		
		protected virtual void FillInitModelRequestMessage(InitProcurementContractAttachmentsAndObservationsPopUpModelRequestMessage req)
        {
            // Only the Index init action sends the stored contract identifier and the action name.
            // For any other init action the request carries just the user context.
            if(Model.InitAction == ProcurementContractAttachmentsAndObservationsPopUpInitActionEnum.Index)
            {
                req.contractUniqueidentifier = this._indexcontractUniqueidentifier;
                req.ControllerInitActionName = ProcurementContractAttachmentsAndObservationsPopUpInitActionEnum.Index.ToString();
            }
        }

        /// <summary>
        /// Builds four data columns (name, description, download, detail) after a selection cell,
        /// and the row copies the grid's visibility.
        /// </summary>
        private MVCViewGridRow CreateContractAttachmentsRow(int rowIdxContractAttachments, DocumentModelValueNode item)
        {
            MVCViewGridRow rowContractAttachments = new MVCViewGridRow(_grdContractAttachments, rowIdxContractAttachments) { Controller = this };
            rowContractAttachments.IsVisible = _grdContractAttachments.IsVisible;

            #region grdContractAttachments_CheckCol
            MVCViewGridColumn grdContractAttachments_tdCheck = new MVCViewGridColumn(rowContractAttachments);
            grdContractAttachments_tdCheck.Id = string.Format("grdContractAttachments_tdCheck");
            grdContractAttachments_tdCheck.HeaderId = string.Format("grdContractAttachments_thCheck");
            grdContractAttachments_tdCheck.CssClass = "GridSelectionCell";
            rowContractAttachments.Columns.Add(grdContractAttachments_tdCheck);
            // Checked when the stored selection holds this attachment's Id; with a selection of
            // {5, 9}, the row for item 9 starts checked. Ids end with the row index so each is
            // unique, while all rows share one Name.
            MVCViewCheckBox grdContractAttachments_chkCheck = new MVCViewCheckBox() { Id = string.Format("grdContractAttachments_chkCheck_{0}", rowIdxContractAttachments), IsVisible = BooleanValueWrapper.TRUE, Name = "grdContractAttachments_chkCheck", IsChecked = Model.ContractAttachmentsSelection.HasValue && Model.ContractAttachmentsSelection.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value)) };
            grdContractAttachments_chkCheck.Controller = this;
            grdContractAttachments_tdCheck.Elements.Add(grdContractAttachments_chkCheck);
            // Carries the attachment's Id under a shared name so each posted row value can be
            // matched to its checkbox.
            MVCViewHidden grdContractAttachments_hdfRowValue = new MVCViewHidden() { Id = string.Format("grdContractAttachments_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxContractAttachments), Name = "grdContractAttachments_hdfRowValue", Value = item.Value.Id };
            grdContractAttachments_hdfRowValue.Controller = this;
            grdContractAttachments_tdCheck.Elements.Add(grdContractAttachments_hdfRowValue);
            #endregion

            #region grdContractAttachments_NameCol
            MVCViewGridColumn grdContractAttachments_thNameCol = new MVCViewGridColumn(rowContractAttachments);
            // Cell Ids have no row index and so repeat in every row; HeaderId links the cell to
            // its column header.
            grdContractAttachments_thNameCol.Id = string.Format("grdContractAttachmentstd_thNameCol");
            grdContractAttachments_thNameCol.HeaderId = string.Format("grdContractAttachments_thNameCol");
            // Name takes 30% and download and detail 5% each, while description has no set width.
            grdContractAttachments_thNameCol.Width = new System.Web.UI.WebControls.Unit("30%");
            rowContractAttachments.Columns.Add(grdContractAttachments_thNameCol);
            // The label comes from an overridable initializer given the column, the item and the
            // row index.
            MVCViewLabel grdContractAttachments_lblNameCol = InitializeNameColP2GenNameElement(grdContractAttachments_thNameCol, item, rowIdxContractAttachments);
            grdContractAttachments_thNameCol.Elements.Add(grdContractAttachments_lblNameCol);
            #endregion

            #region grdContractAttachments_DescriptionCol
            MVCViewGridColumn grdContractAttachments_thDescriptionCol = new MVCViewGridColumn(rowContractAttachments);
            grdContractAttachments_thDescriptionCol.Id = string.Format("grdContractAttachmentstd_thDescriptionCol");
            grdContractAttachments_thDescriptionCol.HeaderId = string.Format("grdContractAttachments_thDescriptionCol");
            rowContractAttachments.Columns.Add(grdContractAttachments_thDescriptionCol);
            MVCViewLabel grdContractAttachments_lblDescriptionCol = InitializeDescriptionColP2GenDescriptionElement(grdContractAttachments_thDescriptionCol, item, rowIdxContractAttachments);
            grdContractAttachments_thDescriptionCol.Elements.Add(grdContractAttachments_lblDescriptionCol);
            #endregion

            #region grdContractAttachments_DownloadCol
            MVCViewGridColumn grdContractAttachments_thDownloadCol = new MVCViewGridColumn(rowContractAttachments);
            grdContractAttachments_thDownloadCol.Id = string.Format("grdContractAttachmentstd_thDownloadCol");
            grdContractAttachments_thDownloadCol.HeaderId = string.Format("grdContractAttachments_thDownloadCol");
            grdContractAttachments_thDownloadCol.Width = new System.Web.UI.WebControls.Unit("5%");
            rowContractAttachments.Columns.Add(grdContractAttachments_thDownloadCol);
            // The download link is built by its initializer from the same column, item and row
            // index.
            MVCViewLink grdContractAttachments_lnkDownloadCol = InitializeDownloadAttachmentP3GenElement(grdContractAttachments_thDownloadCol, item, rowIdxContractAttachments);
            grdContractAttachments_thDownloadCol.Elements.Add(grdContractAttachments_lnkDownloadCol);
            #endregion

            #region grdContractAttachments_DetailCol
            MVCViewGridColumn grdContractAttachments_thDetailCol = new MVCViewGridColumn(rowContractAttachments);
            grdContractAttachments_thDetailCol.Id = string.Format("grdContractAttachmentstd_thDetailCol");
            grdContractAttachments_thDetailCol.HeaderId = string.Format("grdContractAttachments_thDetailCol");
            grdContractAttachments_thDetailCol.Width = new System.Web.UI.WebControls.Unit("5%");
            rowContractAttachments.Columns.Add(grdContractAttachments_thDetailCol);
            // The detail link follows the same pattern, and the finished row is returned with its
            // columns in the order they were added.
            MVCViewLink grdContractAttachments_lnkDetailCol = InitializeViewAttachmentDetailP3GenElement(grdContractAttachments_thDetailCol, item, rowIdxContractAttachments);
            grdContractAttachments_thDetailCol.Elements.Add(grdContractAttachments_lnkDetailCol);
            #endregion

            return rowContractAttachments;
        }
    }
}
