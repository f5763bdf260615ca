/*
 * Lazily builds the four toolbar-placeholder buttons of the weighting-model edit view, resolves
 * the title, help and tooltip texts that depend on the current perspective, resets the cached
 * element fields, and seeds model values. Each button initializer creates its button only while
 * its backing field is null, so the field doubles as a cache that only CleanElements clears. The
 * Create and Update buttons post to the same Save action and the same service key, and differ only
 * in which perspective makes them visible. InitializeElements reads MultiLanguageSelected after
 * building the elements, and InitializeModelAttributes is the member here that fills that value
 * from the current culture.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    public abstract partial class WeightingModelEditControllerGenerated : EvaluationManagementControllerBase<WeightingModelEditModel>
    {
        /// <summary>
        /// Initializes the elements CreateButton
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderCreateButtonElement()
        {
            // The null check makes the method idempotent: a second call leaves the existing button
            // untouched, so its OnClick trigger is not added twice. Only after CleanElements nulls
            // this field does the next call build a fresh button.
            if (this._tbToolBarPlaceHolderBtnCreateButton == null)
            {
                // One wrapper instance is assigned to both HelpText and Text, so the tooltip and
                // the caption both show "Create" and share any later change made through that
                // wrapper.
                StringValueWrapper _tbToolBarPlaceHolderBtnCreateButtonTextWrapper = new StringValueWrapper("Create");
                // IsVisible is a delegate, so it is evaluated each time visibility is read rather
                // than once here; the button follows the perspective at render time. It shows only
                // for CreateWeightingModel, and because the Update button shows only for
                // UpdateWeightingModel, at most one of the two is visible for any perspective
                // value.
                this._tbToolBarPlaceHolderBtnCreateButton = new MVCViewButton("EvaluationManagement.Evaluation.WeightingModelEdit.btnCreateButton")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnCreateButton",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => Object.Equals(this.Model.CurrentPerspective, WeightingModelEditPerspectiveEnum.CreateWeightingModel)),
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = _tbToolBarPlaceHolderBtnCreateButtonTextWrapper,
                    Text = _tbToolBarPlaceHolderBtnCreateButtonTextWrapper
                };
                #region Sentence values definition
                // When the caption is a format wrapper, its format values are written into a
                // data-sentencevalues attribute. Each value becomes an entry whose target is
                // always empty and whose sentence is the value or an empty string when it has
                // none. For example, two values "A" and an unset one give the entries (target "",
                // sentence "A") and (target "", sentence "").
                if (this._tbToolBarPlaceHolderBtnCreateButton.Text is StringFormatValueWrapper)
                {
                    var tempArray = new List<object>();
                    StringFormatValueWrapper _tbToolBarPlaceHolderBtnCreateButtonFormatWrapper = this._tbToolBarPlaceHolderBtnCreateButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in _tbToolBarPlaceHolderBtnCreateButtonFormatWrapper.Values)
                    {
                        tempArray.Add(new { target = String.Empty, sentence = value.HasValue ? value.Value : String.Empty });
                    }
                    // Assigning by key replaces any earlier data-sentencevalues attribute rather
                    // than appending to it.
                    this._tbToolBarPlaceHolderBtnCreateButton.Attributes["data-sentencevalues"] = tempArray.SerializeToHtmlAttribute();
                }
                #endregion
                #region Triggers Initialization 
                // Clicking posts back to the Save action of this controller's own area and
                // controller. The trigger is flagged to use AJAX, to block the form while the
                // request runs, and not to bypass form submission.
                this._tbToolBarPlaceHolderBtnCreateButton.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true
                });
                #endregion
                #region Service mapping Initialization
                // Binds the button to the "WeightingModelEdit.Save" service action key. The Update
                // button passes the same key, so both save paths share one service configuration.
                this.GetServiceActionConfiguration(new[] { "WeightingModelEdit.Save" }, this._tbToolBarPlaceHolderBtnCreateButton);
                #endregion
            }
        }
        
        /// <summary>
        /// Initializes the elements Update
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderUpdateElement()
        {
            // Same lazy guard as the Create button; the field is cleared only by CleanElements.
            if (this._tbToolBarPlaceHolderBtnUpdate == null)
            {
                StringValueWrapper _tbToolBarPlaceHolderBtnUpdateTextWrapper = new StringValueWrapper("Update");
                // Mirrors the Create button: it has the same CSS class and the same Save trigger,
                // but is visible only while the perspective is UpdateWeightingModel and uses its
                // own element key and DOM id.
                this._tbToolBarPlaceHolderBtnUpdate = new MVCViewButton("EvaluationManagement.Evaluation.WeightingModelEdit.btnUpdate")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnUpdate",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => Object.Equals(this.Model.CurrentPerspective, WeightingModelEditPerspectiveEnum.UpdateWeightingModel)),
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = _tbToolBarPlaceHolderBtnUpdateTextWrapper,
                    Text = _tbToolBarPlaceHolderBtnUpdateTextWrapper
                };
                #region Sentence values definition
                // Same sentence-value serialization as for the Create button, applied to the
                // "Update" caption.
                if (this._tbToolBarPlaceHolderBtnUpdate.Text is StringFormatValueWrapper)
                {
                    var tempArray = new List<object>();
                    StringFormatValueWrapper _tbToolBarPlaceHolderBtnUpdateFormatWrapper = this._tbToolBarPlaceHolderBtnUpdate.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in _tbToolBarPlaceHolderBtnUpdateFormatWrapper.Values)
                    {
                        tempArray.Add(new { target = String.Empty, sentence = value.HasValue ? value.Value : String.Empty });
                    }
                    this._tbToolBarPlaceHolderBtnUpdate.Attributes["data-sentencevalues"] = tempArray.SerializeToHtmlAttribute();
                }
                #endregion
                #region Triggers Initialization 
                // The click trigger is identical to the Create button's: an AJAX postback to Save
                // that blocks the form.
                this._tbToolBarPlaceHolderBtnUpdate.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true
                });
                #endregion
                #region Service mapping Initialization
                // Same service key as the Create button, so updating and creating go through the
                // single Save action.
                this.GetServiceActionConfiguration(new[] { "WeightingModelEdit.Save" }, this._tbToolBarPlaceHolderBtnUpdate);
                #endregion
            }
        }
        
        /// <summary>
        /// Initializes the elements ClosePopUp
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderClosePopUpElement()
        {
            // Lazy guard. Like the Back button, and unlike Create and Update, this button gets no
            // service-action mapping.
            if (this._tbToolBarPlaceHolderBtnClosePopUp == null)
            {
                StringValueWrapper _tbToolBarPlaceHolderBtnClosePopUpTextWrapper = new StringValueWrapper("Close");
                // No CssClass is set, unlike Create and Update. Visibility is true when the
                // model's popup flag is true or the controller is a support controller; the ||
                // short-circuits, so IsSupportController is read only when the flag is false.
                this._tbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("EvaluationManagement.Evaluation.WeightingModelEdit.tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = _tbToolBarPlaceHolderBtnClosePopUpTextWrapper,
                    Text = _tbToolBarPlaceHolderBtnClosePopUpTextWrapper
                };
                #region Sentence values definition
                // Same sentence-value serialization, applied to the "Close" caption.
                if (this._tbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var tempArray = new List<object>();
                    StringFormatValueWrapper _tbToolBarPlaceHolderBtnClosePopUpFormatWrapper = this._tbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in _tbToolBarPlaceHolderBtnClosePopUpFormatWrapper.Values)
                    {
                        tempArray.Add(new { target = String.Empty, sentence = value.HasValue ? value.Value : String.Empty });
                    }
                    this._tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = tempArray.SerializeToHtmlAttribute();
                }
                #endregion
                #region Triggers Initialization 
                // The click runs the client-side JavaScript method CloseModalSupportView instead
                // of posting back, so closing sends no server request from this trigger.
                this._tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger
                    {
                        MethodName = "CloseModalSupportView"
                    });
                #endregion
            }
        }
        
        /// <summary>
        /// Initializes the elements Back
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderBackElement()
        {
            // Lazy guard. This button is built without IsVisible, CssClass or any click trigger in
            // this method.
            if (this._tbToolBarPlaceHolderBtnBack == null)
            {
                StringValueWrapper _tbToolBarPlaceHolderBtnBackTextWrapper = new StringValueWrapper("Back");
                // The constructor key uses the tbToolBar_ prefix, while the DOM id uses
                // tbToolBarPlaceHolder_; the same split appears on the Close button.
                this._tbToolBarPlaceHolderBtnBack = new MVCViewButton("EvaluationManagement.Evaluation.WeightingModelEdit.tbToolBar_btnBack")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnBack",
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = _tbToolBarPlaceHolderBtnBackTextWrapper,
                    Text = _tbToolBarPlaceHolderBtnBackTextWrapper
                };
                #region Sentence values definition
                // Same sentence-value serialization, applied to the "Back" caption.
                if (this._tbToolBarPlaceHolderBtnBack.Text is StringFormatValueWrapper)
                {
                    var tempArray = new List<object>();
                    StringFormatValueWrapper _tbToolBarPlaceHolderBtnBackFormatWrapper = this._tbToolBarPlaceHolderBtnBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in _tbToolBarPlaceHolderBtnBackFormatWrapper.Values)
                    {
                        tempArray.Add(new { target = String.Empty, sentence = value.HasValue ? value.Value : String.Empty });
                    }
                    this._tbToolBarPlaceHolderBtnBack.Attributes["data-sentencevalues"] = tempArray.SerializeToHtmlAttribute();
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Initializes the elements.
        /// </summary>
        public override void InitializeElements()
        {
            // The order matters: base initialization first, then the main form, then the
            // after-initialization hook, which therefore sees the elements built by the two
            // preceding calls.
            base.InitializeElements();
            InitializeMainFormElement();
            this.OnAfterInitializeElements();
            
            // Runs last, after all elements exist, and passes MultiLanguageSelected, which
            // InitializeModelAttributes sets to the current language name.
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
        }
        
        /// <summary>
        /// Called when the WeightingCriteriaElement element has been initialized.
        /// </summary>
        protected virtual void OnAfterWeightingCriteriaElementHasInitialized(MVCViewFlatTree element)
        {
        }
        
        /// <summary>
        /// Initializes the place holder "Title" attribute "value".
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element = null)
        {
            // The result stays null unless the perspective is CreateWeightingModel or
            // UpdateWeightingModel and the key is exactly "Title". For example, key "Title" under
            // UpdateWeightingModel returns "Weighting Model", while key "Subtitle" under either
            // perspective returns null.
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case WeightingModelEditPerspectiveEnum.CreateWeightingModel:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("Weighting Model");
                        if (element != null)
                        {
                            // The sentence code is attached only when an element is passed. Both
                            // perspectives return the same text but set different sentence codes,
                            // so the element's code is the only thing that tells create and update
                            // titles apart.
                            element.SetSentenceCode("EvaluationManagement.Evaluation.WeightingModelEdit.CreateWeightingModel_Title");
                        }
                    }
                    break;
                case WeightingModelEditPerspectiveEnum.UpdateWeightingModel:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("Weighting Model");
                        if (element != null)
                        {
                            element.SetSentenceCode("EvaluationManagement.Evaluation.WeightingModelEdit.UpdateWeightingModel_Title");
                        }
                    }
                    break;
            }
            // Callers must handle a null return for any perspective or key not matched above.
            return result;
        }
        
        /// <summary>
        /// Initializes the place holder "Title" attribute "helpText".
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // For "Title" in either perspective this returns a wrapper holding an empty string,
            // not null. Null comes back only for other keys or perspectives, so callers can tell
            // "no help text" from "no entry".
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case WeightingModelEditPerspectiveEnum.CreateWeightingModel:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case WeightingModelEditPerspectiveEnum.UpdateWeightingModel:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Initializes the place holder "Title" attribute "toolTip".
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Follows the same rule as the help text: an empty-string wrapper for "Title" in the
            // two known perspectives, and null in every other case.
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case WeightingModelEditPerspectiveEnum.CreateWeightingModel:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case WeightingModelEditPerspectiveEnum.UpdateWeightingModel:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Cleans the elements in the view.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Nulling every cached element field makes the next Initialize calls rebuild the view
            // from scratch; a field left out here would keep its old instance across a rebuild
            // because of the null guards.
            this._frmMainForm = null;
            this._frmMainFormTblContainer = null;
            this._frmMainFormTblContainerTrRow1 = null;
            this._frmMainFormTblContainerTrRow1TdCell1 = null;
            this._tbToolBar = null;
            // The fields _btnCreateButton, _btnUpdate and the _tbToolBarBtn pair are separate from
            // the _tbToolBarPlaceHolderBtn fields that the four button initializers above test.
            this._btnCreateButton = null;
            this._btnUpdate = null;
            this._tbToolBarBtnClosePopUp = null;
            this._tbToolBarBtnBack = null;
            this._frmMainFormTblContainerTrRow2 = null;
            this._frmMainFormTblContainerTrRow2TdCell1 = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblForm = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 = null;
            this._tblRenderElement = null;
            this._tblRenderElementTrRowTitle = null;
            this._tblRenderElementTrRowTitleTdCell1 = null;
            this._tblRenderElementTrRowTitleTdCell1SpnPageTitle = null;
            this._tblRenderElementTrMutliLanguageRow = null;
            this._tblRenderElementTrMutliLanguageRowTdMutliLanguageCell = null;
            this._divMultiLanguageElementsContainer = null;
            this._spnMultiLanguageChangeSpan = null;
            this._selMultiLanguageSelect = null;
            this._tblRenderElementTrSeparatorRow = null;
            this._tblRenderElementTrSeparatorRowTdSeparatorCell = null;
            this._tblRenderElementTrSeparatorRowTdSeparatorCellBrkBreakline = null;
            this._tblRenderElementTrRow1 = null;
            this._tblRenderElementTrRow1TdCell1 = null;
            this._fdsGeneralDataP2Gen = null;
            this._fdsGeneralDataP2GenTblGeneralDataTable = null;
            this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystem = null;
            this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell1 = null;
            this._lblEvaluationSystemGen = null;
            this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell2 = null;
            this._lkpEvalSystem = null;
            this._hdnEvalSystemHidden = null;
            this._txtEvalSystemText = null;
            this._btnEvalSystemButton = null;
            this._lkpEvalSystemAcplAutoComplete1Spnitem = null;
            this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell3 = null;
            this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1 = null;
            this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell1 = null;
            this._lblModelNameGen = null;
            this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell2 = null;
            this._txtNameWMGen = null;
            this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell3 = null;
            this._fdsGeneralDataP2GenTblGeneralDataTableTrRow2 = null;
            this._fdsGeneralDataP2GenTblGeneralDataTableTrRow2TdCell1 = null;
            this._lblIsMainWeightingModelGen = null;
            this._fdsGeneralDataP2GenTblGeneralDataTableTrRow2TdCell2 = null;
            this._chkIsMainModelP3Gen = null;
            this._fdsGeneralDataP2GenTblGeneralDataTableTrRow2TdCell3 = null;
            this._tblRenderElementTrRow2 = null;
            this._tblRenderElementTrRow2TdCell1 = null;
            this._fdsWeightingCriteriaP2Gen = null;
            this._tblWeightingCriteriaTable = null;
            this._tblWeightingCriteriaTableTrRow1 = null;
            this._tblWeightingCriteriaTableTrRow1TdCell1 = null;
            this._fltWeightingCriteria = null;
            this._tblWeightingCriteriaTableTrRow2 = null;
            this._tblWeightingCriteriaTableTrRow2TdCell1 = null;
            this._tblWeightingCriteriaTableTrRow2TdCell1DivButtons = null;
            this._btnCheckSumGen = null;
            this._btnRemoveSelectedGen = null;
            this._btnAddTopLevelItemGen = null;
            this._frmMainFormTblContainerTrRow3 = null;
            this._frmMainFormTblContainerTrRow3TdCell1 = null;
            // These five fields are the ones the four initializers in this file check or use as
            // parent; after they are cleared, the next initializer calls create new buttons with
            // new triggers.
            this._tbToolBarPlaceHolder = null;
            this._tbToolBarPlaceHolderBtnCreateButton = null;
            this._tbToolBarPlaceHolderBtnUpdate = null;
            this._tbToolBarPlaceHolderBtnClosePopUp = null;
            this._tbToolBarPlaceHolderBtnBack = null;
        }
        
        /// <summary>
        /// Sets the model with default values
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Sets true only when the flag has no value, so an explicit false already on the model
            // survives.
            if(!this.Model.DisplayEvaluationSystemRow.HasValue)
            {
                this.Model.DisplayEvaluationSystemRow.Value = true;
            }
        }
        
        /// <summary>
        /// Initializes the model attributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // WeightingModel is replaced with a new instance on every call, discarding any earlier
            // value, unlike MultiLanguages, which is built only when missing.
            this.Model.WeightingModel.Value = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelModel();
            // Overwrites any previous selection with the current language name; InitializeElements
            // later passes this value to UpdateMultiLanguageDesiredCulture.
            this.Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;
            // The tree is built only when absent. It gets one StringValueNode child per allowed
            // language code, in the order the codes are enumerated, and stays an empty root node
            // if there are no codes.
            if (!this.Model.MultiLanguages.HasValue)
            {
                this.Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
                foreach (String language in CommonCultureHelper.AllowedLanguageCodes)
                {
                    this.Model.MultiLanguages.Value.AddChildNode(new StringValueNode(language));
                }
            }
        }
    }
}
