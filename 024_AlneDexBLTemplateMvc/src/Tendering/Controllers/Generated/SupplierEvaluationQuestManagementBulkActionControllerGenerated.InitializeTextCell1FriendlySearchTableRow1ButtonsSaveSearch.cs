/*
 * Builds, on first call, part of the view-element tree of this bulk-action management page: a
 * "Save your search" link, and a grid row whose single cell holds a hidden "Change paging style"
 * link followed by a result list. Each initializer checks its backing field for null. It creates
 * its element once, stores it in that field and leaves later calls with nothing to do. A parent
 * creates its child collection, calls the child's initializer and then adds the child field, so
 * each child is set before it is added. Both links follow one recipe: a shared text wrapper, an
 * optional data-sentencevalues attribute, a click trigger, then GetServiceActionConfiguration with
 * the action key that the trigger targets.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    
    
    public abstract partial class SupplierEvaluationQuestManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestManagementBulkActionModel>
    {
        
        /// <summary>
        /// Builds the save-search link inside the buttons cell of the friendly search table.
        /// ParentElement takes whatever the buttons-cell field holds when this runs, so calling
        /// this before that cell exists leaves ParentElement null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The null guard makes repeated calls harmless: the first link, with its single click
            // trigger, is kept, and OnClick never gets a second copy of the trigger.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string, and a change made through the wrapper would show in all three.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _stringValueWrapper53 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Save your search");
                // proxy21 is only another reference to this controller, so assigning the field
                // through it stores the element on this same instance.
                SupplierEvaluationQuestManagementBulkActionControllerGenerated proxy21 = this;
                // The constructor gets a dotted key made of a page prefix plus the element path.
                // The Id below is the same path without that prefix.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink element21 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.tblMainTable_trRowMi" +
                        "ddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1" +
                        "_tdButtons_lnkSaveSearch");
                element21.Controller = this;
                element21.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendl" +
                    "ySearchTable_trRow1_tdButtons_lnkSaveSearch";
                element21.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
                element21.HelpText = _stringValueWrapper53;
                element21.Title = _stringValueWrapper53;
                element21.Text = _stringValueWrapper53;
                // The delegate returns false on every evaluation, so this link never opens in a
                // new window.
                element21.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
                // The field is assigned before the steps below, because the Text check, the
                // attribute write and OnClick.Add all reach the element through this field.
                proxy21._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = element21;
                // Runs only when Text is a StringFormatValueWrapper. Each entry of its Values
                // becomes an object with an empty Mode and its Value, or an empty string when
                // HasValue is false, in the original order. For example, values "a" and one with
                // no value give [{Mode:"",Value:"a"},{Mode:"",Value:""}], serialized into the
                // data-sentencevalues attribute.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<dynamic> _convertedSentenceValues = new List<dynamic>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _objCache = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _cacheSentenceValue in _objCache.Values)
                    {
                        _convertedSentenceValues.Add(new
                                {
                                    Mode = string.Empty,
                                    Value = ((_cacheSentenceValue.HasValue) ? _cacheSentenceValue.Value : string.Empty)}
                                    );
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_convertedSentenceValues);
                }
                // The trigger opens the Create action of the FolderEdit controller in the Common
                // area inside the modal dialog "CreateModal", sized 500 wide by 175 high. The
                // dialog can be closed with Esc or by the modal close, shows no title, and has
                // scroll bars on both the dialog and its iframe.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger _onClick57 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger();
                _onClick57.ModalDialogId = "CreateModal";
                _onClick57.DialogHeight = 175;
                _onClick57.DialogWidth = 500;
                _onClick57.ScrollBar = true;
                _onClick57.EscClose = true;
                _onClick57.ModalClose = true;
                _onClick57.ShowTitle = false;
                _onClick57.IframeScrollBar = true;
                _onClick57.AreaName = "Common";
                _onClick57.ControllerName = "FolderEdit";
                _onClick57.ActionName = "Create";
                // The callback URL points at this controller's SaveSearchAjax action in AREA_NAME
                // and is built from Model.ModelKey.Value. The key is read now, while the link is
                // initialized, so the model must already carry it.
                _onClick57.CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "SupplierEvaluationQuestManagementBulkAction", "SaveSearchAjax", false);
                // The callback arguments fall into three kinds. Those wrapping Model values call
                // ToString now and become fixed strings. Those built on
                // MVCViewFormElementArgumentValue hold lambdas that return the text-box and
                // date-box fields, so those fields are read only when the argument is evaluated.
                // displayAdvancedParams is a literal jQuery expression that tests whether
                // '#trAdvancedSearchParams' is visible, with AvoidCommas and AvoidEncode set.
                _onClick57.CallBackArguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        // Because the null guard stops the link from being
                                        // rebuilt, values such as perspective, page number, start
                                        // and end index, paging style, order and searchExecuted
                                        // stay as they were at first initialization, even if the
                                        // model changes later in the same controller instance.
                                        Name = "perspective", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())}
                                    , 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "initAction", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())}
                                    , 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "allWords2Search", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                                Element = () => this._txtAllWords2SearchAdvanced}
                    }
                                    , 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "pageNumber", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString())}
                                    , 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "startIndex", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())}
                                    , 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "endIndex", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())}
                                    , 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "currentPagingStyle", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString())}
                                    , 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "displayAdvancedParams", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')")
                                                {
                                                        AvoidCommas = true}
                                                , 
                                        AvoidEncode = true}
                                    , 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "orderParam", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())}
                                    , 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "searchExecuted", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString())}
                                    , 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "uniqueIdentifier", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                                Element = () => this._txtUniqueIdentifier}
                    }
                                    , 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "reference", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                                Element = () => this._txtReference}
                    }
                                    , 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "description", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                                Element = () => this._txtDescription}
                    }
                                    , 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "createDateFrom", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                                Element = () => this._dtmbCreateDateFrom}
                    }
                                    , 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "createDateTo", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                                Element = () => this._dtmbCreateDateTo}
                    }}
                );
                // The trigger is attached only after all its properties and arguments are set, so
                // a click uses the complete configuration.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(_onClick57);
                // Passes the key "FolderEdit.Create" together with the link. The key matches the
                // controller and action the dialog trigger opens.
                this.GetServiceActionConfiguration(new string[] {
                                "FolderEdit.Create"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        
        /// <summary>
        /// Builds the grid row under the form table and gives it one cell. The row is constructed
        /// with a null argument and takes its parent from the form-table field at call time.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null))
            {
                SupplierEvaluationQuestManagementBulkActionControllerGenerated proxy95 = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow element95 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                element95.Controller = this;
                element95.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow";
                element95.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                proxy95._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = element95;
                // The Cells collection must exist before the Add below, because it is created here
                // and not by the constructor call shown.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The child initializer runs first so the cell field is set before it is added. If
                // the cell was created earlier by a direct call, that initializer returns at once
                // and the existing cell is added. Its ParentElement then keeps the value it had
                // when it was created, which is null if no row existed yet.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the grid row's single cell with CSS class "SingleTD". Its children are added in a
        /// fixed order, the paging-style link first and then the result list, and the collection
        /// keeps that order.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null))
            {
                SupplierEvaluationQuestManagementBulkActionControllerGenerated proxy96 = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element96 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                element96.Controller = this;
                element96.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1";
                element96.CssClass = "SingleTD";
                element96.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
                proxy96._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = element96;
                // ChildElements is created here, before the two Add calls, which would otherwise
                // have no collection to add to.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // As with the row, calling the link initializer first guarantees its field is set
                // before the Add on the next line.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                // The result list is initialized and added after the link, following the same
                // call-then-add order.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            }
        }
        
        /// <summary>
        /// Builds the "Change paging style" link in the grid cell. It follows the same recipe as
        /// the save-search link, but its trigger posts back to this controller instead of opening a
        /// dialog.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null))
            {
                // As in the save-search link, a single wrapper is shared by HelpText, Title and
                // Text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _stringValueWrapper54 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Change paging style");
                SupplierEvaluationQuestManagementBulkActionControllerGenerated proxy97 = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink element97 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.tblMainTable_trRowMi" +
                        "ddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle");
                element97.Controller = this;
                element97.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingSt" +
                    "yle";
                // IsVisible is a delegate that always returns false, so the link is marked not
                // visible even though its trigger and service configuration are still fully set up
                // below.
                element97.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => false);
                element97.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                element97.HelpText = _stringValueWrapper54;
                element97.Title = _stringValueWrapper54;
                element97.Text = _stringValueWrapper54;
                // OpenInNewWindow is likewise a delegate that always returns false.
                element97.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
                // The field is assigned before the Text check and the trigger registration,
                // because both reach the link through this field.
                proxy97._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = element97;
                // This is the same sentence-values step as in the save-search link. Only a
                // StringFormatValueWrapper in Text produces the data-sentencevalues attribute,
                // with values that have no value written as empty strings.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<dynamic> _convertedSentenceValues = new List<dynamic>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _objCache = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _cacheSentenceValue in _objCache.Values)
                    {
                        _convertedSentenceValues.Add(new
                                {
                                    Mode = string.Empty,
                                    Value = ((_cacheSentenceValue.HasValue) ? _cacheSentenceValue.Value : string.Empty)}
                                    );
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_convertedSentenceValues);
                }
                // The trigger calls the ChangePagingStyle action of this controller in AREA_NAME
                // as an Ajax POST with BlockForm set. Unlike the save-search trigger, it passes no
                // arguments and no callback URL.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger _onClick58 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                _onClick58.AreaName = AREA_NAME;
                _onClick58.ControllerName = "SupplierEvaluationQuestManagementBulkAction";
                _onClick58.ActionName = "ChangePagingStyle";
                _onClick58.UseAjax = true;
                _onClick58.BlockForm = true;
                _onClick58.Method = System.Web.Mvc.HttpVerbs.Post;
                // The trigger is added after it is fully configured. The null guard keeps it from
                // being added twice.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(_onClick58);
                // The key passed here,
                // "SupplierEvaluationQuestManagementBulkAction.ChangePagingStyle", names the same
                // controller and action the trigger calls, mirroring the "FolderEdit.Create" call
                // for the save-search link.
                this.GetServiceActionConfiguration(new string[] {
                                "SupplierEvaluationQuestManagementBulkAction.ChangePagingStyle"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
            }
        }
    }
}
