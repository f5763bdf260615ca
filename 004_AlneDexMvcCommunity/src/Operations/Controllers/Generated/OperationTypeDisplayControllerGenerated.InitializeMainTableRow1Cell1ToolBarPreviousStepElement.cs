/*
 * Builds part of the operation-type display view's element tree on demand: the row-one toolbar's
 * buttons, a second row holding the steps placeholder, and a third row with a toolbar of its own.
 * Each Initialize method creates its element only while the backing field is still null, so
 * calling it twice does not create a second element. Each element gets its Controller, Id, parent
 * and click triggers. A parent first calls its child's initializer and then adds the child's field
 * to its own collection. The step buttons post to step-manager actions over Ajax, Close calls a
 * client script, and Back redirects to the referring URL with a fallback action. The row-three
 * toolbar copies its selection from the row-one toolbar, so that toolbar must already exist.
 */
namespace AlneDex.Mvc.Community.Operations.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using AlneDex.Services.Community;
using AlneDex.Mvc.Community.Operations.Models;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Metamodels;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    
    public abstract partial class OperationTypeDisplayControllerGenerated : CommunityControllerBase<OperationTypeDisplayModel> {
        
        /// <summary>
        /// Lazily builds the "&lt;" button in the row-one toolbar; while the field is set, later
        /// calls return without touching it.
        /// </summary>
        public virtual void InitializeMainTableRow1Cell1ToolBarPreviousStepElement() {
            if ((this._tblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep == null)) {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip, help
                // text and caption always show the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("<");
                // The constructor argument is the fully qualified element name, and the Id is the
                // same path without its namespace prefix, with underscores joining table, row,
                // cell, toolbar and button.
                this._tblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Operations.OperationTypeDisplay.tblMainTable_trRow1_tdCell1_tbToolBar_btnPreviousStep");
                this._tblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep.Controller = this;
                this._tblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep.Id = "tblMainTable_trRow1_tdCell1_tbToolBar_btnPreviousStep";
                this._tblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep.CssClass = "btn btn-secondary btn-sm";
                // The parent is the row-one toolbar field as it is at this moment; if that toolbar
                // has not been created yet, this stays null.
                this._tblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep.ParentElement = this._tblMainTableTrRow1TdCell1TbToolBar;
                this._tblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep.HelpText = localText;
                this._tblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep.Title = localText;
                this._tblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep.Text = localText;
                // The attribute is written only when the caption is a format wrapper; for any
                // other wrapper type, no data-sentencevalues attribute is added.
                if ((this._tblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> nestedObjects = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper ValueTyped = this._tblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> o in ValueTyped.Values) {
                        // Each inner value becomes an entry with an empty Key; a value whose
                        // HasValue is false is written as an empty string, so the list keeps one
                        // entry per value. For example, two values "a" and an unset one give
                        // [{Key:"",Value:"a"},{Key:"",Value:""}].
                        nestedObjects.Add(new { Key = "", Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(o)).HasValue ? o.Value : string.Empty });
                    }
                    // The list is serialized by the JSON helper into a form meant for an HTML
                    // attribute value.
                    this._tblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(nestedObjects);
                }
                // The trigger sends the click to the StepManagerGoToPreviousStep action of this
                // same area and controller, using the controller's AreaName and ControllerName
                // properties.
                MVCViewElementPostBackTrigger postBackTrigger_898590570__1673977272 = new MVCViewElementPostBackTrigger();
                postBackTrigger_898590570__1673977272.AreaName = this.AreaName;
                postBackTrigger_898590570__1673977272.ControllerName = this.ControllerName;
                // BypassFormSubmit false and BlockForm true mean the form is still submitted with
                // the request, and the form is blocked while the Ajax call runs.
                postBackTrigger_898590570__1673977272.BypassFormSubmit = false;
                postBackTrigger_898590570__1673977272.ActionName = "StepManagerGoToPreviousStep";
                postBackTrigger_898590570__1673977272.UseAjax = true;
                postBackTrigger_898590570__1673977272.BlockForm = true;
                // OnClick is a collection, so this trigger is appended to any that are already
                // registered; it does not replace them.
                this._tblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep.OnClick.Add(postBackTrigger_898590570__1673977272);
                // The key is written as Controller.Action and names the same action as the
                // trigger, so the service action configuration looked up here matches what the
                // click will call.
                this.GetServiceActionConfiguration(new string[] {
                            "OperationTypeDisplay.StepManagerGoToPreviousStep"}, this._tblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep);
            }
        }
        
        /// <summary>
        /// Same setup as the previous-step button, but it posts to StepManagerGoToDorviFen.
        /// Blocking the form keeps a second click from sending another step change while the first
        /// is still running.
        /// </summary>
        public virtual void InitializeMainTableRow1Cell1ToolBarDorviFenElement() {
            // Same lazy guard as the other initializers: nothing here runs again once the ">"
            // button field is set.
            if ((this._tblMainTableTrRow1TdCell1TbToolBarBtnDorviFen == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(">");
                this._tblMainTableTrRow1TdCell1TbToolBarBtnDorviFen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Operations.OperationTypeDisplay.tblMainTable_trRow1_tdCell1_tbToolBar_btnDorviFen");
                this._tblMainTableTrRow1TdCell1TbToolBarBtnDorviFen.Controller = this;
                this._tblMainTableTrRow1TdCell1TbToolBarBtnDorviFen.Id = "tblMainTable_trRow1_tdCell1_tbToolBar_btnDorviFen";
                this._tblMainTableTrRow1TdCell1TbToolBarBtnDorviFen.CssClass = "btn btn-secondary btn-sm";
                this._tblMainTableTrRow1TdCell1TbToolBarBtnDorviFen.ParentElement = this._tblMainTableTrRow1TdCell1TbToolBar;
                this._tblMainTableTrRow1TdCell1TbToolBarBtnDorviFen.HelpText = localText;
                this._tblMainTableTrRow1TdCell1TbToolBarBtnDorviFen.Title = localText;
                this._tblMainTableTrRow1TdCell1TbToolBarBtnDorviFen.Text = localText;
                // Same sentence-values rule as the previous-step button: the attribute is written
                // only for a format wrapper, and unset inner values are written as empty strings.
                if ((this._tblMainTableTrRow1TdCell1TbToolBarBtnDorviFen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> nestedObjects = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper ValueTyped = this._tblMainTableTrRow1TdCell1TbToolBarBtnDorviFen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> o in ValueTyped.Values) {
                        nestedObjects.Add(new { Key = "", Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(o)).HasValue ? o.Value : string.Empty });
                    }
                    this._tblMainTableTrRow1TdCell1TbToolBarBtnDorviFen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(nestedObjects);
                }
                MVCViewElementPostBackTrigger postBackTrigger_898590570__786183540 = new MVCViewElementPostBackTrigger();
                postBackTrigger_898590570__786183540.AreaName = this.AreaName;
                postBackTrigger_898590570__786183540.ControllerName = this.ControllerName;
                postBackTrigger_898590570__786183540.BypassFormSubmit = false;
                // Only the action name differs from the previous-step trigger; area, controller,
                // Ajax and form settings are the same.
                postBackTrigger_898590570__786183540.ActionName = "StepManagerGoToDorviFen";
                postBackTrigger_898590570__786183540.UseAjax = true;
                postBackTrigger_898590570__786183540.BlockForm = true;
                this._tblMainTableTrRow1TdCell1TbToolBarBtnDorviFen.OnClick.Add(postBackTrigger_898590570__786183540);
                // The configuration key uses the same action name as the trigger above, so the two
                // must be changed together.
                this.GetServiceActionConfiguration(new string[] {
                            "OperationTypeDisplay.StepManagerGoToDorviFen"}, this._tblMainTableTrRow1TdCell1TbToolBarBtnDorviFen);
            }
        }
        
        /// <summary>
        /// Builds the Close button, which closes the view on the client and sends nothing to the
        /// server.
        /// </summary>
        public virtual void InitializeMainTableRow1Cell1ToolBarClosePopUpElement() {
            // Unlike the step buttons, this element is set up with an object initializer and has
            // no CssClass.
            if ((this._tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
                this._tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Operations.OperationTypeDisplay.tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp") {
                                Controller = this, 
                                Id = "tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp", 
                                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => base.Model.DisplayViewAsPopup.Value.Value || IsSupportController), 
                                ParentElement = this._tblMainTableTrRow1TdCell1TbToolBar, 
                                HelpText = localText, 
                                Title = localText, 
                                Text = localText};
                // Same sentence-values handling as the other buttons; it depends only on the Text
                // wrapper set in the initializer above.
                if ((this._tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> nestedObjects = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper ValueTyped = this._tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> o in ValueTyped.Values) {
                        nestedObjects.Add(new { Key = "", Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(o)).HasValue ? o.Value : string.Empty });
                    }
                    this._tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(nestedObjects);
                }
                // A JavaScript method-call trigger names a client function, CloseModalSupportView,
                // instead of an area, controller and action. That is why no service action
                // configuration is looked up for this button.
                MVCViewElementJavascriptMethodCallTrigger postBackTrigger_898590570__37558579 = new MVCViewElementJavascriptMethodCallTrigger();
                postBackTrigger_898590570__37558579.MethodName = "CloseModalSupportView";
                this._tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(postBackTrigger_898590570__37558579);
            }
        }
        
        /// <summary>
        /// Builds the Back link. Its element name ends in nullCancel, while its Id follows the
        /// toolbar path like the buttons.
        /// </summary>
        public virtual void InitializeMainTableRow1Cell1ToolBarBackElement() {
            if ((this._tblMainTableTrRow1TdCell1TbToolBarLnkBack == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back");
                this._tblMainTableTrRow1TdCell1TbToolBarLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Operations.OperationTypeDisplay.nullCancel");
                this._tblMainTableTrRow1TdCell1TbToolBarLnkBack.Controller = this;
                this._tblMainTableTrRow1TdCell1TbToolBarLnkBack.Id = "tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack";
                this._tblMainTableTrRow1TdCell1TbToolBarLnkBack.CssClass = "LinkBack";
                this._tblMainTableTrRow1TdCell1TbToolBarLnkBack.ParentElement = this._tblMainTableTrRow1TdCell1TbToolBar;
                this._tblMainTableTrRow1TdCell1TbToolBarLnkBack.HelpText = localText;
                this._tblMainTableTrRow1TdCell1TbToolBarLnkBack.Title = localText;
                this._tblMainTableTrRow1TdCell1TbToolBarLnkBack.Text = localText;
                // The delegate always returns false, so the link never asks to open a new window,
                // whatever the model holds.
                this._tblMainTableTrRow1TdCell1TbToolBarLnkBack.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
                // Same sentence-values rule as the buttons, applied to the link's Text.
                if ((this._tblMainTableTrRow1TdCell1TbToolBarLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> nestedObjects = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper ValueTyped = this._tblMainTableTrRow1TdCell1TbToolBarLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> o in ValueTyped.Values) {
                        nestedObjects.Add(new { Key = "", Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(o)).HasValue ? o.Value : string.Empty });
                    }
                    this._tblMainTableTrRow1TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(nestedObjects);
                }
                // The referer trigger redirects to Model.PreviousContextUrl. The delegate reads
                // the model only when it is invoked, so the URL in effect at click time is used,
                // not the one at setup.
                MVCViewElementRedirectToRefererTrigger redirectToRefererTrigger_898590570__688922141 = new MVCViewElementRedirectToRefererTrigger();
                redirectToRefererTrigger_898590570__688922141.Controller = this;
                // The second variable refers to the same trigger object, so setting Referer
                // through it also changes the trigger that is added to OnClick.
                MVCViewElementRedirectToRefererTrigger redirectToRefererTrigger_898590570__688922141_1 = redirectToRefererTrigger_898590570__688922141;
                redirectToRefererTrigger_898590570__688922141_1.Referer = () => base.Model.PreviousContextUrl;
                // The fallback redirect goes to the Index action of OperationTypeManagement in
                // AREA_NAME. The referer trigger is given this as its FallBackAction to use in
                // place of the previous URL.
                MVCViewElementRedirectToActionTrigger redirectToActionTrigger_898590570__688922141 = new MVCViewElementRedirectToActionTrigger();
                redirectToActionTrigger_898590570__688922141.Controller = this;
                redirectToActionTrigger_898590570__688922141.AreaName = AREA_NAME;
                redirectToActionTrigger_898590570__688922141.ControllerName = "OperationTypeManagement";
                redirectToActionTrigger_898590570__688922141.ActionName = "Index";
                // Only the referer trigger is added to OnClick; the action trigger is reached
                // solely through FallBackAction.
                redirectToRefererTrigger_898590570__688922141.FallBackAction = redirectToActionTrigger_898590570__688922141;
                this._tblMainTableTrRow1TdCell1TbToolBarLnkBack.OnClick.Add(redirectToRefererTrigger_898590570__688922141);
                // The configuration key names the fallback target, OperationTypeManagement.Index,
                // not an action on this controller.
                this.GetServiceActionConfiguration(new string[] {
                            "OperationTypeManagement.Index"}, this._tblMainTableTrRow1TdCell1TbToolBarLnkBack);
            }
        }
        
        /// <summary>
        /// Builds row two. The Cells collection must exist before the child initializer runs,
        /// because the cell is added to it right afterwards.
        /// </summary>
        public virtual void InitializeMainTableRow2Element() {
            if ((this._tblMainTableTrRow2 == null)) {
                this._tblMainTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                this._tblMainTableTrRow2.Controller = this;
                this._tblMainTableTrRow2.Id = "tblMainTable_trRow2";
                this._tblMainTableTrRow2.ParentElement = this._tblMainTable;
                this._tblMainTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell initializer must run before the Add; while its field is still null, the
                // row would receive a null cell.
                this.InitializeMainTableRow2Cell1Element();
                this._tblMainTableTrRow2.Cells.Add(this._tblMainTableTrRow2TdCell1);
            }
        }
        
        /// <summary>
        /// Builds row two's single cell, which holds only the steps placeholder.
        /// </summary>
        public virtual void InitializeMainTableRow2Cell1Element() {
            if ((this._tblMainTableTrRow2TdCell1 == null)) {
                this._tblMainTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._tblMainTableTrRow2TdCell1.Controller = this;
                this._tblMainTableTrRow2TdCell1.Id = "tblMainTable_trRow2_tdCell1";
                this._tblMainTableTrRow2TdCell1.ParentElement = this._tblMainTableTrRow2;
                this._tblMainTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Same order rule as the rows: the placeholder field is filled first and then
                // added to ChildElements.
                this.InitializeStepPlaceElement();
                this._tblMainTableTrRow2TdCell1.ChildElements.Add(this._stphStepPlace);
            }
        }
        
        /// <summary>
        /// Builds the placeholder where the steps are shown, tied by id to the element named
        /// StepManager.
        /// </summary>
        public virtual void InitializeStepPlaceElement() {
            if ((this._stphStepPlace == null)) {
                this._stphStepPlace = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStepsPlaceHolder();
                this._stphStepPlace.Controller = this;
                this._stphStepPlace.Id = "stphStepPlace";
                this._stphStepPlace.ParentElement = this._tblMainTableTrRow2TdCell1;
                // AssociatedStepManagerId links the placeholder to the manager by a string id, so
                // the match holds even if the manager object does not exist yet.
                this._stphStepPlace.AssociatedStepManagerId = "StepManager";
                // The manager's PostElement is set only when the manager field is already filled.
                // If the manager is created after this call, this assignment does not happen here,
                // and running this method again will not repeat it because the placeholder is no
                // longer null.
                if ((this._stpmStepManager != null)) {
                    this._stpmStepManager.PostElement = this._stphStepPlace;
                }
            }
        }
        
        /// <summary>
        /// Builds row three on the same pattern as row two: it creates the Cells collection, fills
        /// the cell field and then adds it.
        /// </summary>
        public virtual void InitializeMainTableRow3Element() {
            if ((this._tblMainTableTrRow3 == null)) {
                this._tblMainTableTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                this._tblMainTableTrRow3.Controller = this;
                this._tblMainTableTrRow3.Id = "tblMainTable_trRow3";
                this._tblMainTableTrRow3.ParentElement = this._tblMainTable;
                this._tblMainTableTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainTableRow3Cell1Element();
                this._tblMainTableTrRow3.Cells.Add(this._tblMainTableTrRow3TdCell1);
            }
        }
        
        /// <summary>
        /// Builds row three's single cell, whose only child is the toolbar placeholder.
        /// </summary>
        public virtual void InitializeMainTableRow3Cell1Element() {
            if ((this._tblMainTableTrRow3TdCell1 == null)) {
                this._tblMainTableTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._tblMainTableTrRow3TdCell1.Controller = this;
                this._tblMainTableTrRow3TdCell1.Id = "tblMainTable_trRow3_tdCell1";
                this._tblMainTableTrRow3TdCell1.ParentElement = this._tblMainTableTrRow3;
                this._tblMainTableTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The toolbar initializer fills its own children before the toolbar is added here,
                // so the cell receives a fully built toolbar.
                this.InitializeMainTableRow3Cell1ToolBarPlaceholderElement();
                this._tblMainTableTrRow3TdCell1.ChildElements.Add(this._tblMainTableTrRow3TdCell1TbToolBarPlaceholder);
            }
        }
        
        /// <summary>
        /// Builds the row-three toolbar widget, which holds one link on the left and three buttons
        /// on the right.
        /// </summary>
        public virtual void InitializeMainTableRow3Cell1ToolBarPlaceholderElement() {
            if ((this._tblMainTableTrRow3TdCell1TbToolBarPlaceholder == null)) {
                // The widget is generic over ToolBarEnum and gets an empty element name, unlike
                // the named buttons.
                this._tblMainTableTrRow3TdCell1TbToolBarPlaceholder = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum>("");
                this._tblMainTableTrRow3TdCell1TbToolBarPlaceholder.Controller = this;
            this._tblMainTableTrRow3TdCell1TbToolBarPlaceholder.Id = "tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder";
                // This CssClass differs from the button classes and is the only styling set on the
                // widget here.
                this._tblMainTableTrRow3TdCell1TbToolBarPlaceholder.CssClass = "ToolBarPlaceHolder";
                this._tblMainTableTrRow3TdCell1TbToolBarPlaceholder.ParentElement = this._tblMainTableTrRow3TdCell1;
                // DefaultSelected and Selected are read from the row-one toolbar, which must
                // already be initialized; if that field is null, these reads throw
                // NullReferenceException.
                this._tblMainTableTrRow3TdCell1TbToolBarPlaceholder.DefaultSelected = this._tblMainTableTrRow1TdCell1TbToolBar.DefaultSelected;
                this._tblMainTableTrRow3TdCell1TbToolBarPlaceholder.Selected = this._tblMainTableTrRow1TdCell1TbToolBar.Selected;
                this._tblMainTableTrRow3TdCell1TbToolBarPlaceholder.ReleaseName = "Community";
                // The translation function ignores folderName and wraps folderLabel unchanged, so
                // a folder labelled "Steps" is shown as "Steps".
                this._tblMainTableTrRow3TdCell1TbToolBarPlaceholder.TranslatedTextFunction = (System.Func<string, string, Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>)((string folderName, string folderLabel) => new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel));
                // LeftElements is created before the back-link initializer runs, so the link can
                // be added as soon as its field is filled.
                this._tblMainTableTrRow3TdCell1TbToolBarPlaceholder.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                this.InitializeMainTableRow3Cell1ToolBarPlaceholderBackElement();
                this._tblMainTableTrRow3TdCell1TbToolBarPlaceholder.LeftElements.Add(this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack);
                // Right-hand elements are added in call order: previous step, then the DorviFen
                // step, then Close. That order is the order they are kept in the collection.
                this._tblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                this.InitializeMainTableRow3Cell1ToolBarPlaceholderPreviousStepElement();
                this._tblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStep);
                this.InitializeMainTableRow3Cell1ToolBarPlaceholderDorviFenElement();
                this._tblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFen);
                this.InitializeMainTableRow3Cell1ToolBarPlaceholderClosePopUpElement();
                this._tblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp);
                // OnPageToolBarInitialize receives the toolbar only after both element collections
                // are filled, so anything it does to them sees the complete set.
                this.OnPageToolBarInitialize(_tblMainTableTrRow3TdCell1TbToolBarPlaceholder);
            }
        }
    }
}
