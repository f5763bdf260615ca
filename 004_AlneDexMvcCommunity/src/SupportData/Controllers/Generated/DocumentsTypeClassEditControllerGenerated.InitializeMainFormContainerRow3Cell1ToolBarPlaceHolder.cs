/*
 * Builds, on first call, the toolbar in the third row of the edit page's main form and its four
 * buttons, and stores each in a controller field so later calls reuse it. The toolbar method
 * creates the toolbar. It then calls the button methods in a fixed order and adds each resulting
 * field to the toolbar's left collection (the back button) or its right collection (save and back,
 * save, close). Save button captions come from lookup methods that switch on the model's current
 * perspective and a placeholder key. InitializeElements runs the base setup, then the main form
 * setup, then an after-initialization hook.
 */
namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    using System;
    using AlneDex.Mvc.Community.SupportData.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attachments;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attachments.Analyzers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attachments.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Drawing;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Class containing all elements and Initialize method for DocumentsTypeClassEdit.cshtml page
    /// </summary>
    public abstract partial class DocumentsTypeClassEditControllerGenerated : CommunityControllerBase<DocumentsTypeClassEditModel>
    {
        /// <summary>
        /// Initialize the method for _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder element on DocumentsTypeClassEdit.cshtml page.
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderElement()
        {
            // The null guard lets the method be called repeatedly. After the first run the
            // existing toolbar and its buttons are left untouched and nothing is re-added to the
            // collections.
            if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder == null)
            {
				DocumentsTypeClassEditControllerGenerated controller = this;
				MVCViewToolBarWidget<TableHeaderToolbarEnum> localtbToolBarPlaceHolder   = new MVCViewToolBarWidget<TableHeaderToolbarEnum>("");
				localtbToolBarPlaceHolder.Controller = this;
				localtbToolBarPlaceHolder.Id = "frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder";
				localtbToolBarPlaceHolder.CssClass = "ToolBarPlaceHolder";
				// The row-3 cell field is read as it stands at this moment, so the cell should be
				// initialized before this method runs or the toolbar's parent is whatever that
				// field holds.
				localtbToolBarPlaceHolder.ParentElement = _frmMainFormTblContainerTrRow3TdCell1;
				// Both selection values are copied from the row-1 header toolbar, which is
				// dereferenced here. That toolbar field must therefore be set before this method
				// runs, or the access throws a NullReferenceException.
				localtbToolBarPlaceHolder.DefaultSelected = _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.DefaultSelected;
				localtbToolBarPlaceHolder.Selected = _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.Selected;
				localtbToolBarPlaceHolder.ReleaseName = "Community";
				// The translation callback ignores folderName and wraps folderLabel unchanged; for
				// example ("any", "Archive") yields a wrapper holding "Archive".
				localtbToolBarPlaceHolder.TranslatedTextFunction = ((string folderName, string folderLabel) =>
                {
                    return new StringValueWrapper(folderLabel);
                });
                // The field is assigned before any button is built because each button method
                // reads this field as its ParentElement. Assigning it later would give the buttons
                // a null parent.
                controller._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder = localtbToolBarPlaceHolder;
				// Each collection is created just before its buttons are added. The order of the
				// Add calls below fixes the order of the buttons within each side.
				_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
				// Each button method sets its field, and the next line adds that field. If the
				// method's null guard skipped creation, the field already set earlier is added
				// instead.
				InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderBackButtonElement();
				_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder.LeftElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton);
				// The right side receives save and back, then save, then close, in that order.
				_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
				InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderTopSaveAndBackElement();
				_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSaveAndBack);
				InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderTopSaveElement();
				_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSave);
				InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderClosePopUpElement();
				_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp);
				// The toolbar hook is called only after all four buttons are in place, so it sees
				// the complete toolbar.
				this.OnPageToolBarInitialize(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder);
            }
        }
        
        /// <summary>
        /// Initialize the method for _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSaveAndBack element on DocumentsTypeClassEdit.cshtml page.
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderTopSaveAndBackElement()
        {
            // The same null guard as the toolbar method applies; the button is built at most once
            // per controller instance.
            if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSaveAndBack == null)
            {
				DocumentsTypeClassEditControllerGenerated controller = this;
				// No sentence code is given here; the perspective lookup for the caption sets one
				// on the button afterwards.
				MVCViewButton localtopSaveAndBack   = new MVCViewButton(null);
				localtopSaveAndBack.Controller = this;
				localtopSaveAndBack.Id = "frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnTopSaveAndBack";
				// The visibility delegate is evaluated each time it is read, not now, so it
				// follows the perspective at that moment. The button is hidden only in the View
				// perspective.
				localtopSaveAndBack.IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
					return !object.Equals(Model.CurrentPerspective, DocumentsTypeClassEditPerspectiveEnum.View);
				}
				);
				localtopSaveAndBack.ParentElement = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder;
				// In the View perspective both lookups return null for "SaveAndReturnButton",
				// because that case handles only the "Title" key.
				localtopSaveAndBack.HelpText = InitializePerspectivePlaceholderHelpText("SaveAndReturnButton");
				localtopSaveAndBack.Title = InitializePerspectivePlaceholderToolTip("SaveAndReturnButton");
                // The field is assigned before the caption lookup so that the lookup receives this
                // button as its element and can set the sentence code on it.
                controller._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSaveAndBack = localtopSaveAndBack;
                // For example, in the Create perspective the caption is "Create & Back" with
                // sentence code Create_SaveAndReturnButton. In Update it is "Update & Back". In
                // View or Default the lookup returns null.
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSaveAndBack.Text = InitializePerspectivePlaceholderValue("SaveAndReturnButton", _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSaveAndBack);
				InitializePerspectivePlaceholderValue("SaveAndReturnButton", _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSaveAndBack);
				// The click posts back to the SaveAndReturn action on this controller's own area
				// and controller, using Ajax, with the form submitted and blocked.
				_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSaveAndBack.OnClick.Add(new MVCViewElementPostBackTrigger() {AreaName = this.AreaName,ControllerName = this.ControllerName,BypassFormSubmit = false,ActionName = "SaveAndReturn",UseAjax = true,BlockForm = true});
                // The controller-qualified action key that the click targets is passed together
                // with the button.
                this.GetServiceActionConfiguration(new string[] {"DocumentsTypeClassEdit.SaveAndReturn"}, _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSaveAndBack);
            }
        }
        
        /// <summary>
        /// Initialize the method for _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSave element on DocumentsTypeClassEdit.cshtml page.
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderTopSaveElement()
        {
            // The save button follows the same pattern as the save-and-back button, differing only
            // in its key, id and target action.
            if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSave == null)
            {
				DocumentsTypeClassEditControllerGenerated controller = this;
				MVCViewButton localtopSave   = new MVCViewButton(null);
				localtopSave.Controller = this;
				localtopSave.Id = "frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnTopSave";
				// Like the save-and-back button, this button is visible in every perspective
				// except View, evaluated lazily.
				localtopSave.IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
					return !object.Equals(Model.CurrentPerspective, DocumentsTypeClassEditPerspectiveEnum.View);
				}
				);
				localtopSave.ParentElement = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder;
				localtopSave.HelpText = InitializePerspectivePlaceholderHelpText("SaveButton");
				localtopSave.Title = InitializePerspectivePlaceholderToolTip("SaveButton");
                controller._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSave = localtopSave;
                // For example, Create gives the caption "Create" with sentence code
                // Create_SaveButton, Update gives "Update", and View or Default give null.
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSave);
				InitializePerspectivePlaceholderValue("SaveButton", _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSave);
				// The click posts back to the Save action with the same Ajax, submit and blocking
				// settings as save and back.
				_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSave.OnClick.Add(new MVCViewElementPostBackTrigger() {AreaName = this.AreaName,ControllerName = this.ControllerName,BypassFormSubmit = false,ActionName = "Save",UseAjax = true,BlockForm = true});
                this.GetServiceActionConfiguration(new string[] {"DocumentsTypeClassEdit.Save"}, _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSave);
            }
        }
        
        /// <summary>
        /// Initialize the method for _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp element on DocumentsTypeClassEdit.cshtml page.
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderClosePopUpElement()
        {
            // The close button is built once and, unlike the save buttons, has fixed text that
            // does not depend on the perspective.
            if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp == null)
            {
				// One wrapper instance is shared by HelpText and Text below, so both refer to the
				// same caption object.
				StringValueWrapper localbtnClosePopUpbtnClosePopUpText   = new StringValueWrapper("Close");
				DocumentsTypeClassEditControllerGenerated controller = this;
				MVCViewButton localbtnClosePopUp   = new MVCViewButton("Community.SupportData.DocumentsTypeClassEdit.frmMainForm_tblContainer_trRow1_tdCell1_tbTableHeaderToolbar_btnClosePopUp");
				localbtnClosePopUp.Controller = this;
				localbtnClosePopUp.Id = "frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp";
				// The button shows when the model's popup flag, read through two Value levels, is
				// true or when IsSupportController is true. Either condition alone is enough.
				localbtnClosePopUp.IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
					return Model.DisplayViewAsPopup.Value.Value || IsSupportController;
				}
				);
				localbtnClosePopUp.ParentElement = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder;
				localbtnClosePopUp.HelpText = localbtnClosePopUpbtnClosePopUpText;
				localbtnClosePopUp.Text = localbtnClosePopUpbtnClosePopUpText;
                // The field is set before the attribute and trigger steps below, which read the
                // button through the field.
                controller._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = localbtnClosePopUp;
                // This branch runs only when Text is a StringFormatValueWrapper. Each format value
                // becomes a SentenceCodeItem with an empty code, and unset values are replaced by
                // an empty string. For example, values "A" and an unset value produce the items
                // ("", "A") and ("", ""), serialized into the data-sentencevalues attribute.
                if ((_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper))
                {
                    List<object> _sentencecodeList = new List<object>();
                    StringFormatValueWrapper _sentencecodeObj = (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in _sentencecodeObj.Values)
                    {
                        _sentencecodeList.Add(new SentenceCodeItem<string, string>(string.Empty, (item.HasValue ? item.Value : string.Empty)));
                    }
                    _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_sentencecodeList);
                }
                // The click calls the client-side method CloseModalSupportView and adds no
                // postback.
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {MethodName = "CloseModalSupportView"});
            }
        }
        
        /// <summary>
        /// Initialize the method for _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton element on DocumentsTypeClassEdit.cshtml page.
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderBackButtonElement()
        {
            // The back button is assigned straight to its field rather than through a local. Its
            // ParentElement reads the toolbar field, which the toolbar method sets before calling
            // here.
            if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton == null)
            {
				StringValueWrapper localbtnBackButtonbtnBackButtonText   = new StringValueWrapper("Cancel");
				_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton = new MVCViewButton("Community.SupportData.DocumentsTypeClassEdit.btnBackButton");
				_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton.Controller = this;
				_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton.Id = "frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnBackButton";
				_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton.CssClass = "LinkBack";
				_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton.ParentElement = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder;
				_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton.HelpText = localbtnBackButtonbtnBackButtonText;
				_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton.Text = localbtnBackButtonbtnBackButtonText;
                // This branch uses the same sentence-values serialization as the close button and
                // runs only when Text is a StringFormatValueWrapper.
                if ((_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton.Text is StringFormatValueWrapper))
                {
                    List<object> _sentencecodeList = new List<object>();
                    StringFormatValueWrapper _sentencecodeObj = (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in _sentencecodeObj.Values)
                    {
                        _sentencecodeList.Add(new SentenceCodeItem<string, string>(string.Empty, (item.HasValue ? item.Value : string.Empty)));
                    }
                    _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_sentencecodeList);
                }
                // The click redirects to the Index action of DocumentsTypeClassManagement, using
                // the AREA_NAME constant rather than this.AreaName as the save buttons do.
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {Controller = this,AreaName = AREA_NAME,ControllerName = "DocumentsTypeClassManagement",ActionName = "Index"});
                // The key passed is for the redirect target action, not an action of this
                // controller.
                this.GetServiceActionConfiguration(new string[] {"DocumentsTypeClassManagement.Index"} , _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton);
            }
        }
        
        /// <summary>
        /// Initialize all the elements on DocumentsTypeClassEdit.cshtml page.
        /// </summary>
        public override void InitializeElements()
        {
            // The order matters: base elements first, then the main form tree, then the hook. This
            // lets the hook see every element already created.
            base.InitializeElements();
            InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Initialize the <b>IValueWrapper</b> value for the MVCViewElement element.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // The result stays null for an unmatched key, for the Default perspective, and for the
            // button keys in View. Callers assign that null as the caption.
            IValueWrapper<string> returnValue = null;
            // The perspective is read at call time; any value without a case leaves the result
            // null.
            switch (Model.CurrentPerspective)
            {
                case DocumentsTypeClassEditPerspectiveEnum.Create:
                    if ((key == "Title"))
                    {
                        returnValue = new StringValueWrapper("Create New Document Type Class");
                        // The sentence code is set only when an element is passed, so a null
                        // element yields the caption alone.
                        if ((element != null))
                        {
                            element.SetSentenceCode("Community.SupportData.DocumentsTypeClassEdit.Create_Title");
                        }
                    }
                    else if ((key == "SaveButton"))
                    {
                        returnValue = new StringValueWrapper("Create");
                        if ((element != null))
                        {
                            element.SetSentenceCode("Community.SupportData.DocumentsTypeClassEdit.Create_SaveButton");
                        }
                    }
                    else if ((key == "SaveAndReturnButton"))
                    {
                        returnValue = new StringValueWrapper("Create & Back");
                        if ((element != null))
                        {
                            element.SetSentenceCode("Community.SupportData.DocumentsTypeClassEdit.Create_SaveAndReturnButton");
                        }
                    }
                    break;
                case DocumentsTypeClassEditPerspectiveEnum.Update:
                    if ((key == "Title"))
                    {
                        returnValue = new StringValueWrapper("Edit Document Type Class");
                        if ((element != null))
                        {
                            element.SetSentenceCode("Community.SupportData.DocumentsTypeClassEdit.Update_Title");
                        }
                    }
                    else if ((key == "SaveButton"))
                    {
                        returnValue = new StringValueWrapper("Update");
                        if ((element != null))
                        {
                            element.SetSentenceCode("Community.SupportData.DocumentsTypeClassEdit.Update_SaveButton");
                        }
                    }
                    else if ((key == "SaveAndReturnButton"))
                    {
                        returnValue = new StringValueWrapper("Update & Back");
                        if ((element != null))
                        {
                            element.SetSentenceCode("Community.SupportData.DocumentsTypeClassEdit.Update_SaveAndReturnButton");
                        }
                    }
                    break;
                // View handles only "Title", which fits the save buttons being hidden in that
                // perspective.
                case DocumentsTypeClassEditPerspectiveEnum.View:
                    if ((key == "Title"))
                    {
                        returnValue = new StringValueWrapper("View Document Type Class");
                        if ((element != null))
                        {
                            element.SetSentenceCode("Community.SupportData.DocumentsTypeClassEdit.View_Title");
                        }
                    }
                    break;
                case DocumentsTypeClassEditPerspectiveEnum.Default:
                    break;
            }
            return returnValue;
        }
        
        /// <summary>
        /// Initialize the <b>IValueWrapper</b> value for the MVCViewElement element's HelpText.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // The help text lookup has the same key and perspective structure as the caption
            // lookup but takes no element and sets no sentence code. A matched key gives a new
            // wrapper over the literal shown; anything else gives null.
            IValueWrapper<string> returnValue = null;
            switch (Model.CurrentPerspective)
            {
                case DocumentsTypeClassEditPerspectiveEnum.Create:
                    if ((key == "Title"))
                    {
                        returnValue = new StringValueWrapper("");
                    }
                    else if ((key == "SaveButton"))
                    {
                        returnValue = new StringValueWrapper("");
                    }
                    else if ((key == "SaveAndReturnButton"))
                    {
                        returnValue = new StringValueWrapper("");
                    }
                    break;
                case DocumentsTypeClassEditPerspectiveEnum.Update:
                    if ((key == "Title"))
                    {
                        returnValue = new StringValueWrapper("");
                    }
                    else if ((key == "SaveButton"))
                    {
                        returnValue = new StringValueWrapper("");
                    }
                    else if ((key == "SaveAndReturnButton"))
                    {
                        returnValue = new StringValueWrapper("");
                    }
                    break;
                case DocumentsTypeClassEditPerspectiveEnum.View:
                    if ((key == "Title"))
                    {
                        returnValue = new StringValueWrapper("");
                    }
                    break;
                case DocumentsTypeClassEditPerspectiveEnum.Default:
                    break;
            }
            return returnValue;
        }
        
        /// <summary>
        /// Initialize the <b>IValueWrapper</b> value for the MVCViewElement element's Title (a.k.a. tooltip).
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // The tooltip lookup mirrors the help text lookup case for case, so both return null
            // for the same key and perspective combinations.
            IValueWrapper<string> returnValue = null;
            switch (Model.CurrentPerspective)
            {
                case DocumentsTypeClassEditPerspectiveEnum.Create:
                    if ((key == "Title"))
                    {
                        returnValue = new StringValueWrapper("");
                    }
                    else if ((key == "SaveButton"))
                    {
                        returnValue = new StringValueWrapper("");
                    }
                    else if ((key == "SaveAndReturnButton"))
                    {
                        returnValue = new StringValueWrapper("");
                    }
                    break;
                case DocumentsTypeClassEditPerspectiveEnum.Update:
                    if ((key == "Title"))
                    {
                        returnValue = new StringValueWrapper("");
                    }
                    else if ((key == "SaveButton"))
                    {
                        returnValue = new StringValueWrapper("");
                    }
                    else if ((key == "SaveAndReturnButton"))
                    {
                        returnValue = new StringValueWrapper("");
                    }
                    break;
                case DocumentsTypeClassEditPerspectiveEnum.View:
                    if ((key == "Title"))
                    {
                        returnValue = new StringValueWrapper("");
                    }
                    break;
                case DocumentsTypeClassEditPerspectiveEnum.Default:
                    break;
            }
            return returnValue;
        }
    }
}
