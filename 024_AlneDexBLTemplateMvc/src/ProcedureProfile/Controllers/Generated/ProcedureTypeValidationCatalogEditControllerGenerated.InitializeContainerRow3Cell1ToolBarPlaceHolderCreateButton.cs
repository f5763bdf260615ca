/*
 * Builds the controls of the third-row toolbar of the procedure-type validation catalog edit view:
 * Create, Update, Edit and Close buttons and a Cancel link. Each Initialize method runs its body
 * only while its backing field is null, so repeated calls reuse one instance. Each control is
 * attached to the toolbar placeholder field, gets a visibility rule that is checked later against
 * the model, and gets a click trigger. InitializeElements sets the overall build order. Two
 * perspective lookups supply the view title and its help text for the model's current perspective.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Common.Diagnostic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Session;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.ProcurementProcedureDocuments.ApplicationBlock.Diagnostics;
    using ControllerContext = System.Web.Mvc.ControllerContext;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewEngines;
    using Fenlalio.CommonLibrary.MvcLib.ModelBindings;
    using Fenlalio.CommonLibrary.MvcLib.Serialization;
    using Fenlalio.CommonLibrary.DocumentsManager.Producers.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouting;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using Fenlalio.CommonLibrary.MvcLib.Contracts.Managers;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using AlneDex.Mvc.Community.ProcedureProfile.Models;
    using AlneDex.Mvc.Community.Solicitation.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
    using Fenlalio.CommonLibrary.Services.CommonData.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewEngines.Formatters;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Managers.Keyboard;
    using Fenlalio.CommonLibrary.MvcLib.Expressions.Operators.Condition;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Charts;
    using Fenlalio.CommonLibrary.MvcLib.Localization.MSTranslation;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.Extensions.TypeConversion;
    
    
    public abstract partial class ProcedureTypeValidationCatalogEditControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogEditModel>
    {
        
        /// <summary>
        /// Builds the Create button once and caches it in its field, since a non-null field makes
        /// the whole body a no-op. The parent is read from the toolbar placeholder field at call
        /// time, so the placeholder has to be assigned before this runs, or the button keeps a null
        /// parent.
        /// </summary>
        public virtual void InitializeTableContainerRow3Cell1ToolBarPlaceHolderCreateButtonElement()
        {
            if ((this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton == null))
            {
                // One wrapper instance holds the caption and is shared by Text and HelpText, so
                // the tooltip and label show the same text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempMVCViewButtonCreate0Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create");
                AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated.ProcedureTypeValidationCatalogEditControllerGenerated tempSelf = this;
                // The constructor argument is the sentence code used for localization, and it
                // differs from the DOM Id assigned below.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton tempProperty0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.btnCreateButton");
                tempProperty0.Controller = this;
                tempProperty0.Id = "tblTableContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCreateButton";
                tempProperty0.CssClass = "btn btn-secondary btn-sm";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton tempProperty1 = tempProperty0;
                // The delegate is stored, not run, so the perspective is read each time visibility
                // is checked. The button shows only while the model is in the CreateCatalog
                // perspective; object.Equals compares the boxed enum values.
                tempProperty1.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => new bool?(object.Equals(this.Model.CurrentPerspective, ProcedureTypeValidationCatalogEditPerspectiveEnum.CreateCatalog)));
                tempProperty1.ParentElement = this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder;
                tempProperty1.HelpText = tempMVCViewButtonCreate0Text;
                tempProperty1.Text = tempMVCViewButtonCreate0Text;
                // The finished button is stored in the cache field here, so the steps below work
                // on the cached instance.
                tempSelf._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton = tempProperty1;
                // Only a format-string caption carries argument values. Those values are
                // serialized into a data-sentencevalues attribute, presumably for use on the
                // client side.
                if ((this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> helpTextSentenceValuesTempJsonWrapper = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper helpTextSentenceValuesTempSentenceValuesCast = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in helpTextSentenceValuesTempSentenceValuesCast.Values)
                    {
                        // Each format argument becomes a pair with an empty key. An argument
                        // without a value is written as an empty string, so the list keeps one
                        // entry per argument in order.
                        helpTextSentenceValuesTempJsonWrapper.Add(new Fenlalio.CommonLibrary.Helpers.JsonHelper.Pair<string, string>(string.Empty, sentenceValue.HasValue ? sentenceValue.Value : string.Empty));
                    }
                    this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(helpTextSentenceValuesTempJsonWrapper);;
                }
                // A click posts the form by Ajax to the Save action of this controller's own area
                // and controller. BlockForm is set, and the form is submitted rather than
                // bypassed.
                this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton.OnClick.Add(new MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName, 
                            ControllerName = this.ControllerName, 
                            BypassFormSubmit = false, 
                            ActionName = "Save", 
                            UseAjax = true, 
                            BlockForm = true});
                // The button is registered against the Save service action key, the same action
                // its trigger posts to.
                this.GetServiceActionConfiguration(new string[] {
                            "ProcedureTypeValidationCatalogEdit.Save"}, this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton);
            }
        }
        
        /// <summary>
        /// Same steps as the Create button, except this one is visible only in the UpdateCatalog
        /// perspective. Because exactly one perspective holds at a time, Create and Update never
        /// show together, even though both post to the same Save action.
        /// </summary>
        public virtual void InitializeTableContainerRow3Cell1ToolBarPlaceHolderUpdateButtonElement()
        {
            if ((this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempMVCViewButtonUpdate0Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Update");
                AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated.ProcedureTypeValidationCatalogEditControllerGenerated tempSelf = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton tempProperty2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.btnUpdateButton");
                tempProperty2.Controller = this;
                tempProperty2.Id = "tblTableContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnUpdateButton";
                tempProperty2.CssClass = "btn btn-secondary btn-sm";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton tempProperty3 = tempProperty2;
                // The perspective is read lazily, as for the Create button, and the value compared
                // here is UpdateCatalog.
                tempProperty3.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => new bool?(object.Equals(this.Model.CurrentPerspective, ProcedureTypeValidationCatalogEditPerspectiveEnum.UpdateCatalog)));
                tempProperty3.ParentElement = this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder;
                tempProperty3.HelpText = tempMVCViewButtonUpdate0Text;
                tempProperty3.Text = tempMVCViewButtonUpdate0Text;
                tempSelf._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton = tempProperty3;
                if ((this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> helpTextSentenceValuesTempJsonWrapper = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper helpTextSentenceValuesTempSentenceValuesCast = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in helpTextSentenceValuesTempSentenceValuesCast.Values)
                    {
                        helpTextSentenceValuesTempJsonWrapper.Add(new Fenlalio.CommonLibrary.Helpers.JsonHelper.Pair<string, string>(string.Empty, sentenceValue.HasValue ? sentenceValue.Value : string.Empty));
                    }
                    this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(helpTextSentenceValuesTempJsonWrapper);;
                }
                this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton.OnClick.Add(new MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName, 
                            ControllerName = this.ControllerName, 
                            BypassFormSubmit = false, 
                            ActionName = "Save", 
                            UseAjax = true, 
                            BlockForm = true});
                // Update shares the Save service action key with Create. A change to that
                // configuration affects both buttons.
                this.GetServiceActionConfiguration(new string[] {
                            "ProcedureTypeValidationCatalogEdit.Save"}, this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton);
            }
        }
        
        /// <summary>
        /// Builds the Edit button, shown only in the ViewCatalog perspective. Unlike Create and
        /// Update, it redirects instead of posting.
        /// </summary>
        public virtual void InitializeTableContainerRow3Cell1ToolBarPlaceHolderEditElement()
        {
            if ((this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnEdit == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempMVCViewButtonEdit0Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Edit");
                AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated.ProcedureTypeValidationCatalogEditControllerGenerated tempSelf = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton tempProperty4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.btnEdit");
                tempProperty4.Controller = this;
                tempProperty4.Id = "tblTableContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnEdit";
                tempProperty4.CssClass = "btn btn-secondary btn-sm";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton tempProperty5 = tempProperty4;
                // Visibility is checked lazily against ViewCatalog.
                tempProperty5.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => new bool?(object.Equals(this.Model.CurrentPerspective, ProcedureTypeValidationCatalogEditPerspectiveEnum.ViewCatalog)));
                tempProperty5.ParentElement = this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder;
                tempProperty5.HelpText = tempMVCViewButtonEdit0Text;
                tempProperty5.Text = tempMVCViewButtonEdit0Text;
                tempSelf._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnEdit = tempProperty5;
                if ((this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnEdit.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> helpTextSentenceValuesTempJsonWrapper = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper helpTextSentenceValuesTempSentenceValuesCast = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnEdit.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in helpTextSentenceValuesTempSentenceValuesCast.Values)
                    {
                        helpTextSentenceValuesTempJsonWrapper.Add(new Fenlalio.CommonLibrary.Helpers.JsonHelper.Pair<string, string>(string.Empty, sentenceValue.HasValue ? sentenceValue.Value : string.Empty));
                    }
                    this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(helpTextSentenceValuesTempJsonWrapper);;
                }
                // A click redirects to the Update action of the ProcedureTypeValidationCatalogEdit
                // controller in AREA_NAME, passing the current catalog's unique name and version.
                this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                            Controller = this, 
                            AreaName = AREA_NAME, 
                            ControllerName = "ProcedureTypeValidationCatalogEdit", 
                            ActionName = "Update", 
                            Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            // The argument values are read from
                                            // Model.CurrentCatalog.Value while the element is
                                            // being built, not at click time. So CurrentCatalog
                                            // and its Value must be non-null whenever this method
                                            // runs, even in perspectives where the button stays
                                            // hidden.
                                            Name = "catalogName", 
                                            Value = this.Model.CurrentCatalog.Value.UniqueName}, 
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "catalogVersion", 
                                            Value = this.Model.CurrentCatalog.Value.CatalogVersion}})});
                // Edit is registered against the Update service action key, which matches its
                // redirect target rather than Save.
                this.GetServiceActionConfiguration(new string[] {
                            "ProcedureTypeValidationCatalogEdit.Update"}, this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnEdit);
            }
        }
        
        /// <summary>
        /// Builds the Close button, which has no CSS class. Its click calls the client-side
        /// function CloseModalSupportView and does not post back.
        /// </summary>
        public virtual void InitializeTableContainerRow3Cell1ToolBarPlaceHolderClosePopUpElement()
        {
            if ((this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempMVCViewButtonClosePopUp0Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
                AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated.ProcedureTypeValidationCatalogEditControllerGenerated tempSelf = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton tempProperty6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.tblTableContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell3_tbToolBar_btnClosePopUp");
                tempProperty6.Controller = this;
                tempProperty6.Id = "tblTableContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton tempProperty7 = tempProperty6;
                // The flag is evaluated lazily. DisplayViewAsPopup must be a ValueWrapper of bool?
                // that holds a value, or the cast or .Value.Value throws when visibility is read.
                // Because of short-circuiting, IsSupportController is checked only when the popup
                // flag is false.
                tempProperty7.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => new bool?((((Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<bool?>)(this.Model.DisplayViewAsPopup)).Value.Value || this.IsSupportController)));
                tempProperty7.ParentElement = this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder;
                tempProperty7.HelpText = tempMVCViewButtonClosePopUp0Text;
                tempProperty7.Text = tempMVCViewButtonClosePopUp0Text;
                tempSelf._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = tempProperty7;
                if ((this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> helpTextSentenceValuesTempJsonWrapper = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper helpTextSentenceValuesTempSentenceValuesCast = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in helpTextSentenceValuesTempSentenceValuesCast.Values)
                    {
                        helpTextSentenceValuesTempJsonWrapper.Add(new Fenlalio.CommonLibrary.Helpers.JsonHelper.Pair<string, string>(string.Empty, sentenceValue.HasValue ? sentenceValue.Value : string.Empty));
                    }
                    this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(helpTextSentenceValuesTempJsonWrapper);;
                }
                // The trigger names a JavaScript function, so the page rendering this view must
                // define CloseModalSupportView.
                this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                            MethodName = "CloseModalSupportView"});
            }
        }
        
        /// <summary>
        /// Builds the Cancel link, which follows the same cache-and-parent pattern. It has no
        /// perspective-based visibility rule, and no HelpText is assigned.
        /// </summary>
        public virtual void InitializeTableContainerRow3Cell1ToolBarPlaceHolderBackElement()
        {
            if ((this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack == null))
            {
                AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated.ProcedureTypeValidationCatalogEditControllerGenerated tempSelf = this;
                // As with the Close button, the sentence code here is not derived from the element
                // Id.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink tempProperty8 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.nullCancel");
                tempProperty8.Controller = this;
                tempProperty8.Id = "tblTableContainer_trRow3_tdCell1_tbToolBarPlaceHolder_lnkBack";
                tempProperty8.CssClass = "LinkBack";
                tempProperty8.ParentElement = this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder;
                tempProperty8.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel");
                // The delegate always yields false, so the link always opens in the same window.
                tempProperty8.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
                tempSelf._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack = tempProperty8;
                if ((this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> helpTextSentenceValuesTempJsonWrapper = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper helpTextSentenceValuesTempSentenceValuesCast = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in helpTextSentenceValuesTempSentenceValuesCast.Values)
                    {
                        helpTextSentenceValuesTempJsonWrapper.Add(new Fenlalio.CommonLibrary.Helpers.JsonHelper.Pair<string, string>(string.Empty, sentenceValue.HasValue ? sentenceValue.Value : string.Empty));
                    }
                    this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(helpTextSentenceValuesTempJsonWrapper);;
                }
                // Referer is a lambda, so Model.PreviousContextUrl is read when the redirect is
                // resolved, not when the link is built.
                this._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() {
                            Controller = this, 
                            Referer = () => this.Model.PreviousContextUrl});
            }
        }
        
        /// <summary>
        /// The order is base initialization, then the main form tree, then the
        /// OnAfterInitializeElements hook. That hook therefore runs after every element has been
        /// built.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Returns the title text for the current perspective, and only for key "Title". Any other
        /// key, a null key, the Default perspective, or a perspective with no case here leaves the
        /// result null. The comparison uses string ==, so it is ordinal and case-sensitive.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                // Example: in CreateCatalog with key "Title", this returns "Create New Procedure
                // Profile Type Validation". If an element is passed, that element also gets the
                // CreateCatalog_Title sentence code.
                case AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogEditPerspectiveEnum.CreateCatalog:
                    if ((key == "Title"))
                    {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create New Procedure Profile Type Validation");
                        // When an element is given, it gets a sentence code so its text can be
                        // localized. Passing null returns the literal text without touching any
                        // element.
                        if ((element != null))
                        {
                            element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.CreateCatalog_Title");
                        }
                        
                    }
                    break;
                // In UpdateCatalog, "Title" yields "Update Procedure Profile Type Validation" and
                // the UpdateCatalog_Title sentence code.
                case AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogEditPerspectiveEnum.UpdateCatalog:
                    if ((key == "Title"))
                    {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Update Procedure Profile Type Validation");
                        if ((element != null))
                        {
                            element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.UpdateCatalog_Title");
                        }
                        
                    }
                    break;
                // In ViewCatalog, "Title" yields "View Procedure Profile Type Validation" and the
                // ViewCatalog_Title sentence code.
                case AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogEditPerspectiveEnum.ViewCatalog:
                    if ((key == "Title"))
                    {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("View Procedure Profile Type Validation");
                        if ((element != null))
                        {
                            element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.ViewCatalog_Title");
                        }
                        
                    }
                    break;
                // The Default perspective has no title, so callers receive null and must handle
                // it.
                case AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogEditPerspectiveEnum.Default:
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Mirrors the placeholder value lookup, but for help text and without a sentence code. For
        /// key "Title" in the Create, Update and View perspectives it returns an empty-text
        /// wrapper. Every other case returns null.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogEditPerspectiveEnum.CreateCatalog:
                    if ((key == "Title"))
                    {
                        // The result is a wrapper with empty text rather than null, so callers can
                        // tell a defined but empty help text apart from an unknown key or
                        // perspective.
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                case AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogEditPerspectiveEnum.UpdateCatalog:
                    if ((key == "Title"))
                    {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                case AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogEditPerspectiveEnum.ViewCatalog:
                    if ((key == "Title"))
                    {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                // The Default perspective, like any key other than "Title", leaves the result
                // null.
                case AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogEditPerspectiveEnum.Default:
                    break;
            }
            return result;
        }
    }
}
