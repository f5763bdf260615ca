/*
 * Lazily builds a toolbar in the first cell of the main form's fourth table row and registers each
 * element with the controller under a fixed name. The cell initializer creates the cell and then
 * the toolbar, which in turn builds a back link on its left and Create, Update, Award and Close
 * buttons on its right, linking each child to its parent through ParentElement and the parent's
 * collections. Every initializer first checks its backing field for null, so repeat calls return
 * without rebuilding anything. The toolbar copies its selection state from the row-1 toolbar
 * field, so that field must be set before the toolbar is built. Button visibility comes from
 * delegates that read the model's perspective and flags each time they are evaluated.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Included features:
    /// Folder (InternalElements: TbToolBar; LogicalElements: None)
    /// </summary>
    public abstract partial class EvaluationSheetEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationSheetEditModel>
    {
        /// <summary>
        /// Creates the row-4 cell once and then its toolbar child. The cell field is assigned
        /// before the toolbar initializer runs because the toolbar's ParentElement reads that
        /// field. If the toolbar were built first, its ParentElement would be null.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow4Cell1Element()
        {
            if (this._frmMainFormTblMainTableTrRow4TdCell1 == null)
            {
                this._frmMainFormTblMainTableTrRow4TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow4_tdCell1",
                    ParentElement = this._frmMainFormTblMainTableTrRow4
                };
                // The child collection must exist before the Add below, otherwise Add would be
                // called on null.
                this._frmMainFormTblMainTableTrRow4TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                this.InitializeToolBarPlaceHolderElement();
                this._frmMainFormTblMainTableTrRow4TdCell1.ChildElements.Add(this._tbToolBarPlaceHolder);

                // Registration happens only after the toolbar child has been attached, so the
                // instance stored under this name already contains it.
                this.AddViewElementInstance("MainFormMainTableRow4Cell1", this._frmMainFormTblMainTableTrRow4TdCell1);
            }
        }

        /// <summary>
        /// Precondition: the row-1 toolbar field must be non-null here, because DefaultSelected and
        /// Selected are read from it during construction and a null field would throw.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderElement()
        {
            if (this._tbToolBarPlaceHolder == null)
            {
                // TranslatedTextFunction ignores folderName and wraps folderLabel unchanged, so
                // each folder shows its label as given.
                this._tbToolBarPlaceHolder = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = this._frmMainFormTblMainTableTrRow4TdCell1,
                    DefaultSelected = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected,
                    Selected = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected,
                    ReleaseName = "BusinessLine",
                    TranslatedTextFunction = (folderName, folderLabel) => new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel)
                };
                // LeftElements and RightElements are created before the children are added. The
                // right side receives its buttons in the order Create, Update, Award, Close.
                this._tbToolBarPlaceHolder.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                this.InitializeToolBarPlaceHolderBackElement();
                this._tbToolBarPlaceHolder.LeftElements.Add(this._tbToolBarPlaceHolderLnkBack);
                this._tbToolBarPlaceHolder.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                this.InitializeToolBarPlaceHolderCreateButtonElement();
                this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnCreateButton);
                this.InitializeToolBarPlaceHolderUpdateButtonElement();
                this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnUpdateButton);
                this.InitializeToolBarPlaceHolderCreateAwardElement();
                this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnCreateAward);
                this.InitializeToolBarPlaceHolderClosePopUpElement();
                this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnClosePopUp);
                // The page hook runs after every button is attached but before registration, so it
                // sees the complete toolbar and can still change it.
                this.OnPageToolBarInitialize(this._tbToolBarPlaceHolder);

                this.AddViewElementInstance("ToolBarPlaceHolder", this._tbToolBarPlaceHolder);
            }
        }
        
        
        /// <summary>
        /// Builds the Create button, which shows only while the model's perspective is
        /// CreateEvaluationSheet. The delegate reads Model when visibility is evaluated, not when
        /// the button is built.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderCreateButtonElement()
        {
            if (this._tbToolBarPlaceHolderBtnCreateButton == null)
            {
                // The same wrapper instance serves as both the tooltip and the caption.
                var defaultValue = new StringValueWrapper("Create");
                this._tbToolBarPlaceHolderBtnCreateButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.EvaluationSheetEdit.btnCreateButton")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnCreateButton",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationSheetEditPerspectiveEnum.CreateEvaluationSheet)),
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = defaultValue,
                    Text = defaultValue
                };
                // When the caption is a format wrapper, each of its values becomes an entry with
                // an empty Key, and a value without HasValue becomes an empty string. For example,
                // values "A" and an unset value give [{Key:"",Value:"A"},{Key:"",Value:""}], which
                // is stored in the data-sentencevalues attribute.
                if (this._tbToolBarPlaceHolderBtnCreateButton.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var textValueWrapper = this._tbToolBarPlaceHolderBtnCreateButton.Text as StringFormatValueWrapper;
                    foreach (var formatValueWrapper in textValueWrapper.Values)
                        sentenceValues.Add(new { Key = String.Empty, Value = formatValueWrapper.HasValue ? formatValueWrapper.Value : String.Empty });
                    this._tbToolBarPlaceHolderBtnCreateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking posts the form by Ajax to this controller's Save action in the current
                // area. BypassFormSubmit is false so the form fields are submitted, and BlockForm
                // blocks the form during the request.
                this._tbToolBarPlaceHolderBtnCreateButton.OnClick.Add(new MVCViewElementPostBackTrigger
                {
	                AreaName = AreaName,
	                ControllerName = ControllerName,
	                BypassFormSubmit = false,
	                ActionName = "Save",
	                UseAjax = true,
                    BlockForm = true
                });
                // Passes the Save service action name together with the button to
                // GetServiceActionConfiguration.
                this.GetServiceActionConfiguration(new[] { "EvaluationSheetEdit.Save" }, this._tbToolBarPlaceHolderBtnCreateButton);

                this.AddViewElementInstance("ToolBarPlaceHolderCreateButton", this._tbToolBarPlaceHolderBtnCreateButton);
            }
        }
        
        
        /// <summary>
        /// Mirrors the Create button but shows only for UpdateEvaluationSheet. Both buttons post to
        /// Save, and the perspective can equal only one value, so at most one of the two is visible
        /// at a time.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderUpdateButtonElement()
        {
            if (this._tbToolBarPlaceHolderBtnUpdateButton == null)
            {
                var defaultValue = new StringValueWrapper("Update");
                this._tbToolBarPlaceHolderBtnUpdateButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.EvaluationSheetEdit.btnUpdateButton")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnUpdateButton",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationSheetEditPerspectiveEnum.UpdateEvaluationSheet)),
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = defaultValue,
                    Text = defaultValue
                };
                if (this._tbToolBarPlaceHolderBtnUpdateButton.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var textValueWrapper = this._tbToolBarPlaceHolderBtnUpdateButton.Text as StringFormatValueWrapper;
                    foreach (var formatValueWrapper in textValueWrapper.Values)
                        sentenceValues.Add(new { Key = String.Empty, Value = formatValueWrapper.HasValue ? formatValueWrapper.Value : String.Empty });
                    this._tbToolBarPlaceHolderBtnUpdateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                this._tbToolBarPlaceHolderBtnUpdateButton.OnClick.Add(new MVCViewElementPostBackTrigger
                {
	                AreaName = AreaName,
	                ControllerName = ControllerName,
	                BypassFormSubmit = false,
	                ActionName = "Save",
	                UseAjax = true,
                    BlockForm = true
                });
                this.GetServiceActionConfiguration(new[] { "EvaluationSheetEdit.Save" }, this._tbToolBarPlaceHolderBtnUpdateButton);

                this.AddViewElementInstance("ToolBarPlaceHolderUpdateButton", this._tbToolBarPlaceHolderBtnUpdateButton);
            }
        }
        
        
        /// <summary>
        /// Builds the Award button. Its delegate requires IsCreateAwardActionAvailable.Value to
        /// equal true and the perspective to differ from CreateEvaluationSheet. For example,
        /// available=true with UpdateEvaluationSheet shows it, while available=true with
        /// CreateEvaluationSheet hides it. Equals boxes both sides, so a null Value compares
        /// unequal to true and hides the button.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderCreateAwardElement()
        {
            if (this._tbToolBarPlaceHolderBtnCreateAward == null)
            {
                var defaultValue = new StringValueWrapper("Award");
                this._tbToolBarPlaceHolderBtnCreateAward = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.EvaluationSheetEdit.btnCreateAward")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnCreateAward",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.IsCreateAwardActionAvailable.Value, true) && Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationSheetEditPerspectiveEnum.CreateEvaluationSheet) == false),
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = defaultValue,
                    Text = defaultValue
                };
                if (this._tbToolBarPlaceHolderBtnCreateAward.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var textValueWrapper = this._tbToolBarPlaceHolderBtnCreateAward.Text as StringFormatValueWrapper;
                    foreach (var formatValueWrapper in textValueWrapper.Values)
                        sentenceValues.Add(new { Key = String.Empty, Value = formatValueWrapper.HasValue ? formatValueWrapper.Value : String.Empty });
                    this._tbToolBarPlaceHolderBtnCreateAward.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Unlike the Save triggers, this one calls the CreateAward action with GET, using
                // the AREA_NAME constant and a literal controller name instead of the AreaName and
                // ControllerName properties. It does not submit the form.
                this._tbToolBarPlaceHolderBtnCreateAward.OnClick.Add(new MVCViewElementCallActionTrigger
                {
	                AreaName = AREA_NAME,
	                ControllerName = "EvaluationSheetEdit",
	                ActionName = "CreateAward",
	                UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                // Passes the CreateAward service action name with this button to
                // GetServiceActionConfiguration.
                this.GetServiceActionConfiguration(new[] { "EvaluationSheetEdit.CreateAward" }, this._tbToolBarPlaceHolderBtnCreateAward);

                this.AddViewElementInstance("ToolBarPlaceHolderCreateAward", this._tbToolBarPlaceHolderBtnCreateAward);
            }
        }
        
        
        /// <summary>
        /// Builds the Close button with no CSS class. It shows when the popup flag is true or the
        /// controller is a support controller; because || short-circuits, IsSupportController is
        /// read only when the popup flag is false.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderClosePopUpElement()
        {
            if (this._tbToolBarPlaceHolderBtnClosePopUp == null)
            {
                var defaultValue = new StringValueWrapper("Close");
                // The resource key passed here follows the row-1 toolbar's naming, while Id and
                // the registration name use the placeholder prefix.
                this._tbToolBarPlaceHolderBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.EvaluationSheetEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = defaultValue,
                    Text = defaultValue
                };
                if (this._tbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var textValueWrapper = this._tbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var formatValueWrapper in textValueWrapper.Values)
                        sentenceValues.Add(new { Key = String.Empty, Value = formatValueWrapper.HasValue ? formatValueWrapper.Value : String.Empty });
                    this._tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The click calls the client-side function CloseModalSupportView and makes no
                // server request, which is why no service action configuration is attached to this
                // button.
                this._tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView"
                });

                // Registered last, after its trigger is attached, like the other buttons.
                this.AddViewElementInstance("ToolBarPlaceHolderClosePopUp", this._tbToolBarPlaceHolderBtnClosePopUp);
            }
        }
        
    }
}
