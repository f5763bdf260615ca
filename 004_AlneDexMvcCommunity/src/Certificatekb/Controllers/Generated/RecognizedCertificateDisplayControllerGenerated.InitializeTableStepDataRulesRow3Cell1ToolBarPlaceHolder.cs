/*
 * Builds, on first use, the toolbar in row 3 of the step-data rules table on the recognized
 * certificate display page. It has a back link on the left and Delete, Edit, Save as New and Close
 * buttons on the right. The toolbar method creates the container, then for each child calls its
 * initializer and adds the field that initializer fills, so each call must come before its add.
 * Every method builds only while its field is null, so later calls reuse the existing element. The
 * toolbar's selection state is taken from the row-1 toolbar, and the server-bound buttons pass a
 * service action name to GetServiceActionConfiguration after their click trigger is attached.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateDisplayControllerGenerated : CommunityControllerBase<Models.RecognizedCertificateDisplayModel>
    {
        /// <summary>
        /// Builds the toolbar container and its children, in the order they will be held in the
        /// left and right collections.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepDataRulesRow3Cell1ToolBarPlaceHolderElement()
        {
            // The null check makes repeated calls harmless: the second and later calls change
            // nothing, and the initialize hook does not run again.
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolder == null)
            {
                // DefaultSelected and Selected are read from the row-1 toolbar field when this
                // line runs, so that field must already be built; a null field here throws.
                // TranslatedTextFunction ignores the folder name and wraps the folder label
                // unchanged.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolder = new MVCViewToolBarWidget<RecognizedCertificateDisplayControllerGenerated.ToolBarEnum>(string.Empty) { Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepDataRules_trRow3_tdCell1_tbToolBarPlaceHolder", CssClass = "ToolBarPlaceHolder", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1, DefaultSelected = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected, Selected = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected, ReleaseName = @"Community", TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel) };
                // Each collection is created before anything is added to it; adding to a null
                // collection would throw.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
                // The back link initializer must run first because the next line adds the field it
                // fills; if the field is still null, a null entry is added.
                InitializeMainFormMainTableRow2Cell1ContentTableStepDataRulesRow3Cell1ToolBarPlaceHolderBackElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolder.LeftElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderLnkBack);
                // The right-side order is fixed by the add sequence below: Delete, Edit, Save as
                // New, then Close.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
                InitializeMainFormMainTableRow2Cell1ContentTableStepDataRulesRow3Cell1ToolBarPlaceHolderDeleteElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnDelete);
                InitializeMainFormMainTableRow2Cell1ContentTableStepDataRulesRow3Cell1ToolBarPlaceHolderEditElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnEdit);
                InitializeMainFormMainTableRow2Cell1ContentTableStepDataRulesRow3Cell1ToolBarPlaceHolderDuplicateElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnDuplicate);
                InitializeMainFormMainTableRow2Cell1ContentTableStepDataRulesRow3Cell1ToolBarPlaceHolderClosePopUpElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp);
                // The hook runs only after every child has been added, so an override sees the
                // complete toolbar. It runs once, on the first build.
                this.OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolder);
            }
        }

        /// <summary>
        /// Creates the Delete button, which posts the form back to this controller's Delete action
        /// after the user confirms.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepDataRulesRow3Cell1ToolBarPlaceHolderDeleteElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnDelete == null)
            {
                // One wrapper instance serves as both the visible text and the help text, so both
                // show the same label.
                var label = new StringValueWrapper(@"Delete");
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnDelete = new MVCViewButton("Community.Certificatekb.RecognizedCertificateDisplay.btnDelete") { Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepDataRules_trRow3_tdCell1_tbToolBarPlaceHolder_btnDelete", CssClass = "btn btn-secondary btn-sm", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolder, HelpText = label, Text = label };
                // This branch has an effect only when Text holds a StringFormatValueWrapper. It
                // then copies that wrapper's placeholder values into an HTML attribute.
                if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnDelete.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var wrapper = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnDelete.Text as StringFormatValueWrapper;
                    // Each value becomes an entry with an empty Key, and a value without HasValue
                    // becomes an empty string. For example, values "A" and one unset value give
                    // [{Key:"",Value:"A"},{Key:"",Value:""}].
                    foreach (var value in wrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    // The list is serialized into the data-sentencevalues attribute by the library
                    // helper that prepares JSON for HTML attributes.
                    _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnDelete.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The trigger does a full, non-Ajax form submit to the Delete action of this
                // controller and area, and it blocks the form while the post runs. The
                // confirmation text is looked up by its screen code as a tag sentence, and the
                // English sentence is used as the default value.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnDelete.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = @"Delete", UseAjax = false, ConfirmationMessage = new TranslatorValueWrapper() { ScreenCode = "Community.Certificatekb.RecognizedCertificateDisplay.confMsg_MainFormMainTableRow2Cell1ContentTableStepDataRulesRow3Cell1ToolBarPlaceHolderDelete", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Tag, DefaultValue = new StringValueWrapper("You are about to eliminate a Recognized Certificate. Do you confirm?") }, BlockForm = true });
                // Passes the action name RecognizedCertificateDisplay.Delete with the button to
                // GetServiceActionConfiguration, after the click trigger is already attached.
                this.GetServiceActionConfiguration(new string[] { @"RecognizedCertificateDisplay.Delete" }, _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnDelete);
            }
        }

        /// <summary>
        /// Creates the Edit button, which redirects to the Update action of the
        /// RecognizedCertificateEdit controller instead of posting back.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepDataRulesRow3Cell1ToolBarPlaceHolderEditElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnEdit == null)
            {
                var label = new StringValueWrapper(@"Edit");
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnEdit = new MVCViewButton("Community.Certificatekb.RecognizedCertificateDisplay.btnEdit") { Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepDataRules_trRow3_tdCell1_tbToolBarPlaceHolder_btnEdit", CssClass = "btn btn-secondary btn-sm", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolder, HelpText = label, Text = label };
                // This is the same placeholder-value copy as in the Delete button, applied to this
                // button's text.
                if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnEdit.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var wrapper = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnEdit.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnEdit.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The id and prevCtxUrl arguments are read from the model when the button is
                // built, not when it is clicked. So Model.CurrentRecognizedCertificate must hold a
                // value before the first call. The area comes from AREA_NAME, and the controller
                // name is fixed rather than taken from this controller.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = AREA_NAME, ControllerName = @"RecognizedCertificateEdit", ActionName = @"Update", Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument() { Name = "id", Value = Model.CurrentRecognizedCertificate.Value.Id }, new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl } }) });
                // The configuration call names the edit controller's Update action, which matches
                // the redirect target above.
                this.GetServiceActionConfiguration(new string[] { @"RecognizedCertificateEdit.Update" }, _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnEdit);
            }
        }

        /// <summary>
        /// Creates the Save as New button, which posts back to this controller's Duplicate action.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepDataRulesRow3Cell1ToolBarPlaceHolderDuplicateElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnDuplicate == null)
            {
                var label = new StringValueWrapper(@"Save as New");
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnDuplicate = new MVCViewButton("Community.Certificatekb.RecognizedCertificateDisplay.btnDuplicate") { Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepDataRules_trRow3_tdCell1_tbToolBarPlaceHolder_btnDuplicate", CssClass = "btn btn-secondary btn-sm", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolder, HelpText = label, Text = label };
                // This is the same placeholder-value copy as in the Delete button, applied to this
                // button's text.
                if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnDuplicate.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var wrapper = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnDuplicate.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnDuplicate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Like Delete, this is a full, non-Ajax post that blocks the form, but it has no
                // confirmation message, so a click posts at once.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnDuplicate.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = @"Duplicate", UseAjax = false, BlockForm = true });
                // Passes the action name RecognizedCertificateDisplay.Duplicate with the button to
                // GetServiceActionConfiguration.
                this.GetServiceActionConfiguration(new string[] { @"RecognizedCertificateDisplay.Duplicate" }, _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnDuplicate);
            }
        }

        /// <summary>
        /// Creates the Close button, which is handled only in the browser and is shown only in
        /// popup or support contexts.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepDataRulesRow3Cell1ToolBarPlaceHolderClosePopUpElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp == null)
            {
                var label = new StringValueWrapper(@"Close");
                // The resource key is the one used by the row-1 toolbar's close button, so both
                // share the same key. IsVisible is a delegate, so it is evaluated each time
                // visibility is read, not once at build time. The left operand is evaluated first,
                // so DisplayViewAsPopup must hold a value when visibility is read, even for a
                // support controller. No CssClass is set here, unlike the other buttons.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("Community.Certificatekb.RecognizedCertificateDisplay.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp") { Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepDataRules_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController), ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolder, HelpText = label, Text = label };
                // This is the same placeholder-value copy as in the Delete button, applied to this
                // button's text.
                if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var wrapper = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Clicking calls the page's CloseModalSupportView JavaScript function with no
                // server request. For that reason no service action configuration is requested for
                // this button.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = @"CloseModalSupportView" });
            }
        }
    }
}
