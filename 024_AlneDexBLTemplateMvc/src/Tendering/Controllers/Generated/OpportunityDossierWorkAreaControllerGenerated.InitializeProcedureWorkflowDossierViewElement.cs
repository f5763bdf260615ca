/*
 * Builds the view elements of the opportunity dossier work area page and controls when they are
 * created and discarded. InitializeElements runs the base setup, then the toolbar, buttons, main
 * form, widgets form and approval-area initializers in a fixed order, and finally the
 * OnAfterInitializeElements hook. Two per-row factories build a workflow dossier include and a
 * "Change" button for each widget row; they suffix element ids with the row index and keep no
 * reference to what they create. The approval-area div is cached in a field that doubles as a
 * "built already" guard. CleanElements nulls every cached element field so the next initialization
 * builds fresh instances. The perspective placeholder methods return text only for the Default
 * perspective and the "Title" key.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Menu;
    using Fenlalio.CommonLibrary.MvcLib.Controls;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Web.Security;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.ProcedureProfile;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Community;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BusinessItemLibrary.MVC;
    using AlneDex.BusinessItemLibrary.MVC.Controllers;
    using Fenlalio.CommonLibrary.Mvc.Controls;
    using AlneDex.BLTemplate.Mvc.Workflow;
    using AlneDex.BLTemplate.Mvc.Workflow.Controllers;
    using AlneDex.BLTemplate.Mvc.Workflow.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
    {
        /// <summary>
        /// Creates a new include for one widget row on every call; nothing is cached, so calling it
        /// twice for the same row yields two separate elements. Id and Name both carry the row
        /// index, e.g. rowIdxWidgets = 2 gives "incProcedureWorkflowDossierView_2", which keeps ids
        /// unique across rows. RenderElementId is the same constant for every row. The child model
        /// is not built here; a model creator is attached that holds the current page model, the
        /// row's item node and the row index, so those values are the only inputs it receives from
        /// this method.
        /// </summary>
        public virtual MVCViewInclude<ProcedureWorkflowDossierViewController, ProcedureWorkflowDossierViewModel, OpportunityDossierWorkAreaModel> InitializeProcedureWorkflowDossierViewElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewInclude<ProcedureWorkflowDossierViewController, ProcedureWorkflowDossierViewModel, OpportunityDossierWorkAreaModel> include = new MVCViewInclude<ProcedureWorkflowDossierViewController, ProcedureWorkflowDossierViewModel, OpportunityDossierWorkAreaModel>(string.Empty);
            include.Controller = this;
            include.Id = $"incProcedureWorkflowDossierView_{rowIdxWidgets}";
            include.Name = $"incProcedureWorkflowDossierView_{rowIdxWidgets}";
            include.ParentElement = parent;
            include.RenderElementId = "TeamConfigurationTable";
            MVCViewInclude<ProcedureWorkflowDossierViewController, ProcedureWorkflowDossierViewModel, OpportunityDossierWorkAreaModel> result = include;
            // base.Model is captured when this line runs, so a model replaced afterwards is not
            // seen by this creator.
            result.ModelCreator = new OpportunityDossierWorkAreaProcedureWorkflowDossierViewModelCreator(base.Model, item, rowIdxWidgets);
            return result;
        }

        /// <summary>
        /// Builds a fresh "Change" button for one widget row; like the include factory above, it
        /// stores no field, so CleanElements has nothing to reset for it. The caller supplies the
        /// parent element and the row index, and both flow only into ParentElement and the id
        /// suffix; the item node is accepted but not used in the shown body.
        /// </summary>
        public virtual MVCViewButton InitializeChange1GenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so a change to the
            // wrapper's value shows in all three.
            StringValueWrapper text = new StringValueWrapper("Change");
            MVCViewButton button = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierWorkArea.btnChange1Gen@");
            button.Controller = this;
            // The row index keeps button ids unique, e.g. row 0 gives "btnChange1Gen_0" and row 3
            // gives "btnChange1Gen_3".
            button.Id = $"btnChange1Gen_{rowIdxWidgets}";
            // Visibility is a delegate, so it is evaluated whenever the value is read rather than
            // now, and it reflects the model at that moment. Both flags must be exactly true; a
            // null or false in either hides the button. For example, UsingTeams = true with
            // HasAccessToManageTeam = null gives false.
            button.IsVisible = new DelegateValueWrapper<bool?>(() =>
            {
                bool? usingTeams = base.Model.UsingTeams.Value;
                return usingTeams == true && base.Model.HasAccessToManageTeam.Value == true;
            });
            // Unlike visibility, the enabled state is computed once, here, from CanChangeTeam. A
            // null value counts as disabled, and later changes to the model are not reflected.
            button.IsEnabled = base.Model.CanChangeTeam.Value == true;
            button.ParentElement = parent;
            button.HelpText = text;
            button.Title = text;
            button.Text = text;
            MVCViewButton result = button;
            // This branch runs only when Text is a format wrapper. It copies each format value
            // into a JSON list so the client side can receive the sentence arguments through an
            // HTML attribute.
            if (result.Text is StringFormatValueWrapper)
            {
                List<object> list = new List<object>();
                StringFormatValueWrapper formatWrapper = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatWrapper.Values)
                {
                    // Each entry gets an empty name, and a value wrapper without a value becomes
                    // an empty string, so the list length always equals the number of format
                    // values. For example, values ("A", no value) produce [{name:"", value:"A"},
                    // {name:"", value:""}].
                    list.Add(new
                    {
                        name = string.Empty,
                        value = value.HasValue ? value.Value : string.Empty
                    });
                }
                // The list is serialized with the helper meant for HTML attributes, so the JSON
                // can sit inside the attribute value; this overwrites any earlier
                // data-sentencevalues entry.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(list);
            }
            // A click opens a 600×300 modal that loads the Index action of the
            // ChangeProcTeamSuplierSupport controller in this controller's area. The Escape key
            // does not close the dialog, the modal close option is on, the title is shown, and the
            // dialog and iframe scroll bars are off. The trigger is appended to OnClick, so any
            // triggers already in that list stay in place.
            result.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger
            {
                ModalDialogId = "ChangeProcTeamSuplier",
                DialogHeight = 300,
                DialogWidth = 600,
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = false,
                AreaName = AREA_NAME,
                ControllerName = "ChangeProcTeamSuplierSupport",
                ActionName = "Index"
            });
            return result;
        }

        /// <summary>
        /// Creates the approval-area div lazily. The null check on the field makes repeated calls
        /// do nothing until CleanElements resets the field to null.
        /// </summary>
        public virtual void InitializeApprovalAreaElement()
        {
            if (this._divApprovalArea == null)
            {
                OpportunityDossierWorkAreaControllerGenerated controller = this;
                MVCViewDiv div = new MVCViewDiv(null);
                div.Controller = this;
                div.Id = "divApprovalArea";
                // The field is assigned before the div is registered, so both registrations below
                // receive the same instance that the field holds.
                controller._divApprovalArea = div;
                // The div is exposed under two different keys: "divApprovalArea" in ViewData and
                // "ApprovalArea" in the controller's element-instance registry. Code that looks it
                // up must use the key that matches the store it reads from.
                base.ViewData["divApprovalArea"] = this._divApprovalArea;
                base.AddViewElementInstance("ApprovalArea", this._divApprovalArea);
            }
        }

        /// <summary>
        /// The base setup runs first, so elements it creates exist before this page's sections are
        /// added. The hook runs last so it can see every element built by the five initializers.
        /// Moving it earlier, or reordering the sections, changes which elements exist when each
        /// step runs.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeToolBarDivElement();
            this.InitializeButtonsElement();
            this.InitializeMainFormElement();
            this.InitializeWidgetsFormElement();
            this.InitializeApprovalAreaElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns the title text for the current perspective and, when an element is supplied,
        /// also sets that element's sentence code. The result is null for any perspective other
        /// than Default and for any key other than "Title", so callers must be ready for null. For
        /// example, with the Default perspective and key "Title" the result is "Opportunity Dossier
        /// Work Area"; with key "Subtitle" it is null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            OpportunityDossierWorkAreaPerspectiveEnum currentPerspective = base.Model.CurrentPerspective;
            if (currentPerspective == OpportunityDossierWorkAreaPerspectiveEnum.Default)
            {
                if (key == "Title")
                {
                    result = new StringValueWrapper("Opportunity Dossier Work Area");
                    // With a null element the text is still returned, but no sentence code is
                    // attached to anything.
                    if (element != null)
                    {
                        element.SetSentenceCode("BusinessLine.Tendering.OpportunityDossierWorkArea.Default_Title");
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// For the Default perspective and key "Title" this returns an empty-string wrapper, not
        /// null. That lets callers tell "no help text configured" apart from "no placeholder for
        /// this key or perspective". Every other combination returns null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            OpportunityDossierWorkAreaPerspectiveEnum currentPerspective = base.Model.CurrentPerspective;
            if (currentPerspective == OpportunityDossierWorkAreaPerspectiveEnum.Default)
            {
                if (key == "Title")
                {
                    result = new StringValueWrapper(string.Empty);
                }
            }
            return result;
        }

        /// <summary>
        /// Follows the same rule as the help-text method: an empty-string wrapper for the Default
        /// perspective and "Title", and null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            OpportunityDossierWorkAreaPerspectiveEnum currentPerspective = base.Model.CurrentPerspective;
            if (currentPerspective == OpportunityDossierWorkAreaPerspectiveEnum.Default)
            {
                if (key == "Title")
                {
                    result = new StringValueWrapper(string.Empty);
                }
            }
            return result;
        }

        /// <summary>
        /// Drops every cached element reference so the next initialization pass builds new
        /// instances instead of reusing old ones. Only the fields are cleared. Entries already put
        /// into ViewData or the element-instance registry, such as the approval-area div, are not
        /// removed by this method.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._divToolBarDiv = null;
            this._divToolBarDivTbToolBar = null;
            this._divToolBarDivTbToolBarBtnClosePopUp = null;
            this._divToolBarDivTbToolBarLnkBack = null;
            this._divButtons = null;
            this._frmMainForm = null;
            this._frmMainFormTblContainer = null;
            this._frmMainFormTblContainerTrRowContent = null;
            this._frmMainFormTblContainerTrRowContentTdCell1 = null;
            this._frmMainFormTblContainerTrRowContentTdCell1TblMainContent = null;
            this._frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceled = null;
            this._frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1 = null;
            this._frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel = null;
            this._frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel = null;
            this._frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1 = null;
            this._frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1 = null;
            this._imgWaningP2Gen = null;
            this._frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2 = null;
            this._spnThisRequestWasCancelledByTheBuGen = null;
            this._trMainInfoArea = null;
            this._trMainInfoAreaTdCellMainInfo = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfo = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell1 = null;
            this._lblDossierUniqueIdentifierGen = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell2 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell2SpnUniqueIdentifier = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell3 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCode = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell1 = null;
            this._lblPPI = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell2 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell2SpnPPI = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell3 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell1 = null;
            this._lblDossierReferenceGen = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell2 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell2SpnReference = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell3 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell1 = null;
            this._lblDossierTitleGen = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell2 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell2SpnTitle = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell3 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell1 = null;
            this._lblDescriptionGen = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell2 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell2SpnDescription = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell3 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthority = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell1 = null;
            this._lblReplyingAuthorityGen = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell2 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell2SpnReplyingAuthority = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell3 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSource = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell1 = null;
            this._lblSourceGen = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell2 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell2SpnSource = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell3 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell1 = null;
            this._lblStateGen = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell2 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell2SpnState = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell3 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell1 = null;
            this._lblBuyerEntityGen = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell2 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell2CtzCompanyName = null;
            this._spnNAGen = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell3 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLead = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell1 = null;
            this._lblRelatedLeadGen = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell2 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell2SpnLead = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell3 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell1 = null;
            this._lblRequestReferenceGen = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell2 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell2SpnRequestReference = null;
            this._spnNA1Gen = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell3 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell1 = null;
            this._lblRequestTitleGen = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell2 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell2SpnRequestName = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow8TdCell3 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell1 = null;
            this._lblRequestStatusGen = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell2 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdRow81Cell2SpnRequestStatus = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow81TdCell3 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9TdCell1 = null;
            this._lblReplyDeadlineGen = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9TdCell2 = null;
            this._dtmbReplyDeadline1Gen = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9TdCell3 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeader = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell1 = null;
            this._btnImNotInterestedGen = null;
            this._btnImInterestedGen = null;
            this._btnConfirmInterestGen = null;
            this._btnRegisterToReply = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell2 = null;
            this._btnChangeMainInfoGen = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNotices = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1 = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell0 = null;
            this._spnContractNoticeGen = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell1 = null;
            this._selContractNoticeSelect = null;
            this._trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell2 = null;
            this._btnGOGen = null;
            this._btnBuyAccessToContractNoticeGen = null;
            this._trRepliesArea = null;
            this._trRepliesAreaTdCell1 = null;
            this._trRepliesAreaTdCell1SumReplies = null;
            this._tblReplyList = null;
            this._btnDeliveryPanel = null;
            this._btnCreateReply = null;
            this._trBudgetArea = null;
            this._trBudgetAreaTdCell1 = null;
            this._trBudgetAreaTdCell1SumBudget = null;
            this._tblBudgetList = null;
            this._btnCreateBudget = null;
            this._trTimelineArea = null;
            this._trTimelineAreaTdCellTimeLine = null;
            this._ctzTimelineWidget = null;
            // Per-row elements from the two factories above are never stored in fields, so only
            // the widgets form and its table are reset here; the rows are rebuilt whenever those
            // factories are called again.
            this._frmWidgetsForm = null;
            this._frmWidgetsFormTblTableWidgets = null;
            // Clearing this field is what reopens the null check in InitializeApprovalAreaElement;
            // without it, a later call would keep the old div and skip registering a new one.
            this._divApprovalArea = null;
        }
    }
}
