/*
 * Lazily builds two parts of the password policy edit form: the bottom toolbar, and a hidden div
 * of labels for the two period-type selects. Each Initialize method creates its element only while
 * its backing field is null. It points the element's ParentElement at a container field that must
 * already be set, then builds and adds its children in order. In the toolbar, the left side holds
 * a Cancel link that redirects to Model.PreviousContextUrl. The right side holds a Save button
 * that posts to the Save action and a Close button that calls a JavaScript function. The Save
 * button's text comes from the perspective methods, which pick strings by
 * Model.CurrentPerspective.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Tasks;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;

using Fenlalio.CommonLibrary.Collections;

using AlneDex.Mvc.Community.Users.Translations;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class PasswordPolicyEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.PasswordPolicyEditModel>
    {
        
        /// <summary>
        /// Builds the bottom toolbar on the first call only; later calls leave the existing
        /// instance and its children as they are.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderElement()
        {
            if (_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder == null)
            {
                    // DefaultSelected and Selected are read from the top toolbar field, so that
                    // toolbar must be initialized before this runs or this line throws.
                    // TranslatedTextFunction ignores folderName and wraps folderLabel unchanged.
                    _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolbarEnum>(""){Controller = this, Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder", CssClass = "ToolBarPlaceHolder", ParentElement = _frmMainFormTblMainTableTrPTButtonLineTdPTBL, DefaultSelected = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.DefaultSelected, Selected = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.Selected, ReleaseName = "Community", TranslatedTextFunction = delegate (string folderName, string folderLabel) { return new StringValueWrapper(folderLabel); }};
                    _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
                // The toolbar field is assigned before any child is built because each child reads
                // it as its ParentElement; building a child first would leave it with a null
                // parent.
                InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderBackElement();
                    // The Back link goes on the left; RightElements is created only after that,
                    // just before the first right-side child is built.
                    _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.LeftElements.Add(_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack);                    _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
                // The order of the Add calls sets the display order on the right: Save first, then
                // Close.
                InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderSaveElement();
                    _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave);
                InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderClosePopUpElement();
                    _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp);
                // The hook runs after all three children are added, so an override sees the
                // complete toolbar; it is not called again on later calls.
                OnPageToolBarInitialize(_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder);
                }
        }

        /// <summary>
        /// Builds the Save button, whose text depends on whether the view is creating or updating a
        /// policy.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderSaveElement()
        {
            if (_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave == null)
            {
                    // HelpText and Title come back as empty-string wrappers for the Create and
                    // Update perspectives and as null for Default.
                    _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave = new MVCViewButton(null){Controller = this, Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder_btnSave", CssClass = "btn btn-secondary btn-sm", ParentElement = _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder, HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"), Title = InitializePerspectivePlaceholderToolTip("SaveButton")};
                    // For Create this yields "Create", for Update "Update"; the call also sets the
                    // matching sentence code on the button, e.g.
                    // Community.Users.PasswordPolicyEdit.PasswordPolicyUpdate_SaveButton. For
                    // Default, Text is null and no code is set.
                    _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave);
                InitializePerspectivePlaceholderValue("SaveButton", _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave);
                    // Clicking posts the form to this controller's Save action over Ajax. Because
                    // BypassFormSubmit is false, the form is submitted with the request, and
                    // BlockForm is set for the duration.
                    _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave.OnClick.Add(new MVCViewElementPostBackTrigger(){AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true});
                // The button is passed together with the service action key
                // "PasswordPolicyEdit.Save".
                GetServiceActionConfiguration(new [] {"PasswordPolicyEdit.Save"}, _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave);
                }
        }

        /// <summary>
        /// Builds the Close button shown when the view is a popup or a support view.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderClosePopUpElement()
        {
            if (_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp == null)
            {
                // One wrapper instance serves as both HelpText and Text.
                var text = new StringValueWrapper("Close");
                    // IsVisible is a delegate, so the Model values are read each time visibility
                    // is evaluated, not at construction. The button is visible when
                    // DisplayViewAsPopup's inner value is true or IsSupportController is true.
                    _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("Community.Users.PasswordPolicyEdit.frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_btnClosePopUp"){Controller = this, Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.DisplayViewAsPopup.Value.Value || IsSupportController; }), ParentElement = _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder, HelpText = text, Text = text};
                // This runs only when the text is a format wrapper. Each format argument becomes
                // an object with an empty t and f set to the argument's value, or empty when it
                // has none. For arguments "a" and an unset one, the attribute holds
                // [{t:"",f:"a"},{t:"",f:""}].
                if (_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var valuesClosePopUp = new List<object>();
                    StringFormatValueWrapper formattedValueClosePopUp = (_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> valueKVP in formattedValueClosePopUp.Values)
                    {
                        valuesClosePopUp.Add(new { t = string.Empty,  f = valueKVP.HasValue ? valueKVP.Value : string.Empty});
                    }

                    _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesClosePopUp); 
                }
                    // The click runs the client-side CloseModalSupportView function instead of
                    // posting back.
                    _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName = "CloseModalSupportView"});
                }
        }

        /// <summary>
        /// Builds the Cancel link that returns the user to the page they came from.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderBackElement()
        {
            if (_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack == null)
            {
                    // OpenInNewWindow is a delegate that always returns false, so the referer
                    // opens in the same window.
                    _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack = new MVCViewLink("Community.Users.PasswordPolicyEdit.nullCancel"){Controller = this, Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder_lnkBack", CssClass = "LinkBack", ParentElement = _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder, Text = new StringValueWrapper("Cancel"), OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })};
                // Same data-sentencevalues serialization as the Close button, applied to the link
                // text.
                if (_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    StringFormatValueWrapper formattedValue = (_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> valueKVP in formattedValue.Values)
                    {
                        values.Add(new { t = string.Empty,  f = valueKVP.HasValue ? valueKVP.Value : string.Empty});
                    }

                    _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values); 
                }
                    // Referer is a delegate, so Model.PreviousContextUrl is read when the trigger
                    // runs, not when the link is built.
                    _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger(){Controller = this, Referer = () => { return Model.PreviousContextUrl; }});
                }
        }

        
        /// <summary>
        /// Builds a div hidden by the DisplayNone class that holds the labels for the two
        /// period-type selects. The _frmMainForm field must already be set because it becomes the
        /// div's parent.
        /// </summary>
        public virtual void InitializeMainFormHiddenElement()
        {
            if (_frmMainFormDivHidden == null)
            {
                    _frmMainFormDivHidden = new MVCViewDiv(null){Controller = this, Id = "frmMainForm_divHidden", CssClass = "DisplayNone", ParentElement = _frmMainForm};
                    // The child collection exists before the labels are built and added; each
                    // label takes this div as its ParentElement.
                    _frmMainFormDivHidden.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each label is built and then added right away, so the div lists them in this
                // order: validation period, then blocking period.
                InitializePasswordValidationPeriodTypeGenElement();
                    _frmMainFormDivHidden.ChildElements.Add(_lblPasswordValidationPeriodTypeGen);
                InitializeRecoveryTimeBlockedTypeGenElement();
                    _frmMainFormDivHidden.ChildElements.Add(_lblRecoveryTimeBlockedTypeGen);
                }
        }

        /// <summary>
        /// Builds the label for the password validation period type. It is created once and reused
        /// on later calls.
        /// </summary>
        public virtual void InitializePasswordValidationPeriodTypeGenElement()
        {
            if (_lblPasswordValidationPeriodTypeGen == null)
            {
                var labelText = new StringValueWrapper("Password Validation Period Type");
                    // The same wrapper supplies help text, title and text. AssociatedElementId
                    // ties the label to the element with id selPasswordValidationPeriodType.
                    _lblPasswordValidationPeriodTypeGen = new MVCViewLabel("Community.Users.PasswordPolicyEdit.lblPasswordValidationPeriodTypeGen"){Controller = this, Id = "lblPasswordValidationPeriodTypeGen", ParentElement = _frmMainFormDivHidden, HelpText = labelText, Title = labelText, Text = labelText, AssociatedElementId = "selPasswordValidationPeriodType"};
                if (_lblPasswordValidationPeriodTypeGen.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    StringFormatValueWrapper formattedValue = (_lblPasswordValidationPeriodTypeGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> valueKVP in formattedValue.Values)
                    {
                        values.Add(new { t = string.Empty,  f = valueKVP.HasValue ? valueKVP.Value : string.Empty});
                    }

                    _lblPasswordValidationPeriodTypeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values); 
                }
            }
        }

        /// <summary>
        /// Builds the label for the blocking period type, tied to selRecoveryTimeBlockedType. It
        /// follows the same once-only rule and serialization as the label above.
        /// </summary>
        public virtual void InitializeRecoveryTimeBlockedTypeGenElement()
        {
            if (_lblRecoveryTimeBlockedTypeGen == null)
            {
                var labelText = new StringValueWrapper("Blocking period type");
                    _lblRecoveryTimeBlockedTypeGen = new MVCViewLabel("Community.Users.PasswordPolicyEdit.lblRecoveryTimeBlockedTypeGen"){Controller = this, Id = "lblRecoveryTimeBlockedTypeGen", ParentElement = _frmMainFormDivHidden, HelpText = labelText, Title = labelText, Text = labelText, AssociatedElementId = "selRecoveryTimeBlockedType"};
                if (_lblRecoveryTimeBlockedTypeGen.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    StringFormatValueWrapper formattedValue = (_lblRecoveryTimeBlockedTypeGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> valueKVP in formattedValue.Values)
                    {
                        values.Add(new { t = string.Empty,  f = valueKVP.HasValue ? valueKVP.Value : string.Empty});
                    }

                    _lblRecoveryTimeBlockedTypeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values); 
                }
            }
        }

        /// <summary>
        /// Runs the base initialization first, then builds the main form tree, then calls the
        /// after-initialization hook, so the hook sees every element created.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            
            InitializeMainFormElement();
            OnAfterInitializeElements();

        }

        #region Perspective
        
        /// <summary>
        /// Maps a placeholder key to display text for the current perspective and, when an element
        /// is passed, sets that element's sentence code as a side effect. Only "Title" and
        /// "SaveButton" are recognized. Any other key, the Default perspective, or a perspective
        /// value outside the listed cases returns null and leaves the element untouched. For
        /// example, Create with "Title" gives "Create New Password Policy" and the code
        /// PasswordPolicyCreate_Title.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> o = null;
            switch (Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Users.Models.PasswordPolicyEditPerspectiveEnum.PasswordPolicyCreate:
                    if (key == "Title")
                    {
                    o = new StringValueWrapper("Create New Password Policy");
                        // The null check lets callers ask for text alone without attaching a
                        // sentence code.
                        if (element != null) element.SetSentenceCode("Community.Users.PasswordPolicyEdit.PasswordPolicyCreate_Title");
                        
                }
                    else if (key == "SaveButton")
                    {
                    o = new StringValueWrapper("Create");
                        if (element != null) element.SetSentenceCode("Community.Users.PasswordPolicyEdit.PasswordPolicyCreate_SaveButton");
                        
                }
                    
                break;
                
                case AlneDex.Mvc.Community.Users.Models.PasswordPolicyEditPerspectiveEnum.PasswordPolicyUpdate:
                    if (key == "Title")
                    {
                    o = new StringValueWrapper("Edit Password Policy");
                        if (element != null) element.SetSentenceCode("Community.Users.PasswordPolicyEdit.PasswordPolicyUpdate_Title");
                        
                }
                    else if (key == "SaveButton")
                    {
                    o = new StringValueWrapper("Update");
                        if (element != null) element.SetSentenceCode("Community.Users.PasswordPolicyEdit.PasswordPolicyUpdate_SaveButton");
                        
                }
                    
                break;
                
                case AlneDex.Mvc.Community.Users.Models.PasswordPolicyEditPerspectiveEnum.Default:
                    break;
            }	
            // o stays null unless a case and key matched.
            return o;
        }

        /// <summary>
        /// Returns help text for a placeholder key. Create and Update give an empty-string wrapper
        /// for "Title" and "SaveButton"; Default or any other key gives null, so callers get two
        /// distinct results: empty text or no wrapper at all.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> o = null;
            switch (Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Users.Models.PasswordPolicyEditPerspectiveEnum.PasswordPolicyCreate:
                    if (key == "Title")
                    {
                        o = new StringValueWrapper("");
                        
                }
                    else if (key == "SaveButton")
                    {
                        o = new StringValueWrapper("");
                        
                }
                    
                break;
                
                case AlneDex.Mvc.Community.Users.Models.PasswordPolicyEditPerspectiveEnum.PasswordPolicyUpdate:
                    if (key == "Title")
                    {
                        o = new StringValueWrapper("");
                        
                }
                    else if (key == "SaveButton")
                    {
                        o = new StringValueWrapper("");
                        
                }
                    
                break;
                
                case AlneDex.Mvc.Community.Users.Models.PasswordPolicyEditPerspectiveEnum.Default:
                    break;
            }	
            return o;
        }

        /// <summary>
        /// Returns tooltip text by the same rules as the help text method: an empty-string wrapper
        /// for the two known keys under Create or Update, and null in every other case.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> o = null;
            switch (Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Users.Models.PasswordPolicyEditPerspectiveEnum.PasswordPolicyCreate:
                    if (key == "Title")
                    {
                        o = new StringValueWrapper("");
                        
                }
                    else if (key == "SaveButton")
                    {
                        o = new StringValueWrapper("");
                        
                }
                    
                break;
                
                case AlneDex.Mvc.Community.Users.Models.PasswordPolicyEditPerspectiveEnum.PasswordPolicyUpdate:
                    if (key == "Title")
                    {
                        o = new StringValueWrapper("");
                        
                }
                    else if (key == "SaveButton")
                    {
                        o = new StringValueWrapper("");
                        
                }
                    
                break;
                
                case AlneDex.Mvc.Community.Users.Models.PasswordPolicyEditPerspectiveEnum.Default:
                    break;
            }	
            return o;
        }

        #endregion
    }
}
