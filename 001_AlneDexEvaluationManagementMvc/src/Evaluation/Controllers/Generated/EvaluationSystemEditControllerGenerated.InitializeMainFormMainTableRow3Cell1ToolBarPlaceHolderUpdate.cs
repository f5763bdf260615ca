/*
 * Builds, on first use, the toolbar buttons in row 3 of the main form (Update, a ">" step-forward
 * button, Close and Cancel) and the market-association removal confirmation dialog with its
 * content table. Each initializer creates its element only while the backing field is still null,
 * so repeated calls keep and reuse the same instance. Every button takes its ParentElement from
 * the toolbar placeholder field at the moment it is built, so a null parent results if the
 * placeholder has not been created yet. Visibility rules are delegates that read the Model each
 * time they are evaluated, not once at construction. The dialog initializer calls the initializers
 * for its buttons and content table, then publishes the dialog through ViewData.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Globalization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Common.AuthorizationManagement;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemEditModel>
    {
        /// <summary>
        /// Creates the Update button, which saves the edited evaluation system and is shown only in
        /// the update perspective while the model is enabled.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderUpdateElement()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnUpdate == null)
            {
                StringValueWrapper txtLabel = new StringValueWrapper("Update");
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnUpdate = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemEdit.btnUpdate")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnUpdate",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate ()
                    {
                        // Both conditions use object.Equals, so an IsEnabled that is null or false
                        // hides the button just as a different perspective does.
                        return object.Equals(base.Model.CurrentPerspective, Models.EvaluationSystemEditPerspectiveEnum.UpdateEvalSystem) && object.Equals(base.Model.IsEnabled, true);
                    }),
                    ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder,
                    HelpText = txtLabel,
                    Text = txtLabel,
                };
                // The branch runs only when Text holds a StringFormatValueWrapper; with the plain
                // StringValueWrapper assigned above, nothing is added here.
                if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnUpdate.Text is StringFormatValueWrapper)
                {
                    var listMapResult = new List<object>();
                    var explComplexFormat = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnUpdate.Text as StringFormatValueWrapper;
                    foreach (var item in explComplexFormat.Values)
                    {
                        // Each format value becomes an entry with an empty key, and a missing
                        // value becomes an empty string; for values "A" and a missing one the list
                        // is [{_key:"", _value:"A"}, {_key:"", _value:""}], which is written to
                        // the data-sentencevalues attribute.
                        listMapResult.Add(new { _key = string.Empty, _value = item.HasValue ? item.Value : string.Empty });
                    }
                    this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnUpdate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listMapResult);
                }
                // Clicking posts back to the Save action of this controller's own area and
                // controller over Ajax, blocking the form while the request runs, with
                // BypassFormSubmit left false.
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnUpdate.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = base.AreaName,
                    ControllerName = base.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true,
                });
                // Passes the button together with the service-action key for the same Save action
                // the trigger targets.
                base.GetServiceActionConfiguration(new[] { "EvaluationSystemEdit.Save" }, _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnUpdate);
            }
        }
        /// <summary>
        /// Creates the "&gt;" button that moves the step manager forward; unlike Update, its
        /// trigger names the controller and area through literals and the AREA_NAME constant rather
        /// than the base properties.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderDorviFenButtonElement()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnDorviFenButton == null)
            {
                StringValueWrapper txtLabel = new StringValueWrapper(">");
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnDorviFenButton = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemEdit.btnDorviFenButton")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnDorviFenButton",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate ()
                    {
                        // Hidden on the last visible step, since there is nowhere further to go;
                        // the comparison uses object.Equals, so it follows the step type's Equals
                        // or falls back to reference identity.
                        return !object.Equals(base.Model.StepManager.CurrentStep, base.Model.StepManager.GetLastVisibleStep());
                    }),
                    ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder,
                    HelpText = txtLabel,
                    Text = txtLabel,
                };
                if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnDorviFenButton.Text is StringFormatValueWrapper)
                {
                    var listMapResult = new List<object>();
                    var explComplexFormat = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnDorviFenButton.Text as StringFormatValueWrapper;
                    foreach (var item in explComplexFormat.Values)
                    {
                        listMapResult.Add(new { _key = string.Empty, _value = item.HasValue ? item.Value : string.Empty });
                    }
                    this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnDorviFenButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listMapResult);
                }
                // A call-action trigger issues an Ajax GET to StepManagerGoToDorviFen and blocks
                // the form during the call; no form post is involved.
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnDorviFenButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "EvaluationSystemEdit",
                    ActionName = "StepManagerGoToDorviFen",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                // The name must match the StepManagerGoToDorviFen action used by the trigger
                // above.
                base.GetServiceActionConfiguration(new[] { "EvaluationSystemEdit.StepManagerGoToDorviFen" }, _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnDorviFenButton);
            }
        }
        /// <summary>
        /// Creates the Close button, shown when the view is displayed as a popup or when the
        /// controller is a support controller.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderClosePopUpElement()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp == null)
            {
                StringValueWrapper txtLabel = new StringValueWrapper("Close");
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate ()
                    {
                        // The popup flag is unwrapped twice through Value.Value, and because of
                        // the short-circuit, IsSupportController is read only when that flag is
                        // false.
                        return this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController;
                    }),
                    ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder,
                    HelpText = txtLabel,
                    Text = txtLabel,
                };
                if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var listMapResult = new List<object>();
                    var explComplexFormat = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var item in explComplexFormat.Values)
                    {
                        listMapResult.Add(new { _key = string.Empty, _value = item.HasValue ? item.Value : string.Empty });
                    }
                    this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listMapResult);
                }
                // Closing runs the client-side CloseModalSupportView JavaScript function with no
                // server request, so no service-action configuration is requested for this button.
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView",
                });
            }
        }
        /// <summary>
        /// Creates the Cancel button; with no IsVisible delegate assigned, it is never hidden by a
        /// model condition here.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderBackElement()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnBack == null)
            {
                StringValueWrapper txtLabel = new StringValueWrapper("Cancel");
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnBack = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnBack")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnBack",
                    ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder,
                    HelpText = txtLabel,
                    Text = txtLabel,
                };
                if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnBack.Text is StringFormatValueWrapper)
                {
                    var listMapResult = new List<object>();
                    var explComplexFormat = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnBack.Text as StringFormatValueWrapper;
                    foreach (var item in explComplexFormat.Values)
                    {
                        listMapResult.Add(new { _key = string.Empty, _value = item.HasValue ? item.Value : string.Empty });
                    }
                    this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listMapResult);
                }
                // Cancelling leaves the edit view by redirecting to the Index action of
                // EvaluationSystemManagement, and the service-action key below names that same
                // target.
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnBack.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "EvaluationSystemManagement",
                    ActionName = "Index",
                });
                base.GetServiceActionConfiguration(new[] { "EvaluationSystemManagement.Index" }, _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnBack);
            }
        }
        /// <summary>
        /// Creates the confirmation dialog that appears before a market association is removed,
        /// together with its Cancel and Confirm actions and its content table.
        /// </summary>
        public virtual void InitializeRemoveMarketAssociationConfirmDialogElement()
        {
            if (_mdboxRemoveMarketAssociationConfirmDialog == null)
            {
                // The same empty wrapper serves as both HelpText and Title; the heading text shown
                // in the dialog comes from DialogTitle instead.
                StringValueWrapper txtLabel = new StringValueWrapper("");
                this._mdboxRemoveMarketAssociationConfirmDialog = new MVCViewModalDialog("EvaluationManagement.Evaluation.EvaluationSystemEdit.mdboxRemoveMarketAssociationConfirmDialog")
                {
                    Controller = this,
                    Id = "mdboxRemoveMarketAssociationConfirmDialog",
                    CssClass = "bModal VortalModalDialogBox",
                    HelpText = txtLabel,
                    Title = txtLabel,
                    DialogTitle = new StringValueWrapper(@"Confirmation Message"),
                    AddTitle = BooleanValueWrapper.TRUE,
                    AddTitleCloseButton = BooleanValueWrapper.TRUE,
                    AddActionsArea = BooleanValueWrapper.TRUE,
                    AddActionsAreaCloseBtn = BooleanValueWrapper.FALSE,
                    AutoOpen = BooleanValueWrapper.FALSE,
                    ScrollBar = BooleanValueWrapper.FALSE,
                    EscClose = BooleanValueWrapper.TRUE,
                    ModalClose = BooleanValueWrapper.TRUE,
                    DialogHeight = new IntValueWrapper(300),
                    DialogWidth = new IntValueWrapper(800),
                };
                // The collection must exist before the button initializers run, and each Add reads
                // the field that its initializer has just filled, so the initializer call has to
                // come first.
                this._mdboxRemoveMarketAssociationConfirmDialog.ActionsAreaElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRemoveMarketAssociationConfirmCancelButtonElement();
                this._mdboxRemoveMarketAssociationConfirmDialog.ActionsAreaElements.Add(this._btnRemoveMarketAssociationConfirmCancelButton);
                InitializeRemoveMarketAssociationConfirmConfirmButtonElement();
                // Cancel is added before Confirm, so the actions collection holds them in that
                // order.
                this._mdboxRemoveMarketAssociationConfirmDialog.ActionsAreaElements.Add(this._btnRemoveMarketAssociationConfirmConfirmButton);
                this._mdboxRemoveMarketAssociationConfirmDialog.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The dialog field was already assigned above, so the content table picks up the
                // dialog as its ParentElement instead of null.
                InitializeRemoveMarketAssociationConfirmDialogmodalContentTableElement();
                this._mdboxRemoveMarketAssociationConfirmDialog.ChildElements.Add(this._mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTable);
                // Together with AutoOpen set to false, the inline style keeps the dialog hidden
                // until something opens it explicitly.
                this._mdboxRemoveMarketAssociationConfirmDialog.Attributes["Style"] = "display:none";
                // The dialog is stored under its own Id in ViewData, which gives the view a handle
                // to it.
                ViewData["mdboxRemoveMarketAssociationConfirmDialog"] = _mdboxRemoveMarketAssociationConfirmDialog;
            }
        }
        /// <summary>
        /// Creates the table that holds the dialog's message rows; its ParentElement is read from
        /// the dialog field, so calling this before the dialog exists leaves the parent null.
        /// </summary>
        public virtual void InitializeRemoveMarketAssociationConfirmDialogmodalContentTableElement()
        {
            if (_mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTable == null)
            {
                this._mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "mdboxRemoveMarketAssociationConfirmDialog_tblmodalContentTable",
                    ParentElement = this._mdboxRemoveMarketAssociationConfirmDialog,
                };
                // The child collection is created before row 1 is initialized, and the Add reads
                // the row field that the call has just filled.
                this._mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRemoveMarketAssociationConfirmDialogmodalContentTablerow1Element();
                this._mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTable.ChildElements.Add(this._mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTableTrrow1);
            }
        }
    }
}
