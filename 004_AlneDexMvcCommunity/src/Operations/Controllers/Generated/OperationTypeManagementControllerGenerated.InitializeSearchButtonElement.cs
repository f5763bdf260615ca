/*
 * Lazily builds the view elements of the operation type management search screen: a search button
 * that calls the AdvancedSearchAjax action over AJAX, two links that swap the quick and advanced
 * search parameter rows, and a separator row and a title row of the form table. Each initializer
 * first checks its backing field for null, so repeated calls reuse the element built first and
 * leave it unchanged. The controller fields and ViewData are the shared state. Row initializers
 * call their cell initializer before adding the cell, and form-element arguments are read through
 * lambdas, so some elements can be built later than the button that refers to them.
 */
namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    using AlneDex.Mvc.Community.Common;    
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Operations.Models;
    
    
    public abstract partial class OperationTypeManagementControllerGenerated : CommunityManagementControllerBase<OperationTypeManagementModel>
    {
        
        /// <summary>
        /// Builds the search button once, sets its labels and attaches one click trigger that sends
        /// the current search state and form values to AdvancedSearchAjax.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // When the field is already set, the method does nothing. The model values below are
            // therefore captured once, on the first call, and are not refreshed unless the field
            // is cleared.
            if ((this._btnSearchButton == null))
            {
                // A single wrapper instance serves as Title, HelpText and Text, so all three show
                // the same "Go" value.
                StringValueWrapper value1 = new StringValueWrapper("Go");
                this._btnSearchButton = new MVCViewButton("Community.Operations.OperationTypeManagement.btnSearchButton");
                this._btnSearchButton.Controller = this;
                this._btnSearchButton.Id = @"btnSearchButton";
                this._btnSearchButton.CssClass = @"btn btn-main btn-sm";
                this._btnSearchButton.Title = value1;
                this._btnSearchButton.HelpText = value1;
                this._btnSearchButton.Text = value1;
                // Runs only when Text is a format wrapper. Each inner value becomes an entry with
                // an empty label and its value as line, or an empty line when it has no value. For
                // example, inner values "A" and an unset one give
                // [{label:"",line:"A"},{label:"",line:""}], which is stored in the
                // data-sentencevalues attribute.
                if ((this._btnSearchButton.Text is StringFormatValueWrapper))
                {
                    List<object> lst1 = new List<object>();
                    StringFormatValueWrapper val1 = this._btnSearchButton.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> lit1 in val1.Values)
                    {
                        lst1.Add(new
                            {
                                label = string.Empty, line = (lit1.HasValue 
                                            ? lit1.Value
                                            : string.Empty)
                            });
                    }
                    this._btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(lst1);
                }
                // The trigger targets AdvancedSearchAjax on the OperationTypeManagement controller
                // in this controller's area, as an AJAX GET with BlockForm set.
                MVCViewElementCallActionTrigger tgr1 = new MVCViewElementCallActionTrigger();
                tgr1.AreaName = AREA_NAME;
                tgr1.ControllerName = "OperationTypeManagement";
                tgr1.ActionName = "AdvancedSearchAjax";
                tgr1.UseAjax = true;
                tgr1.BlockForm = true;
                tgr1.Method = HttpVerbs.Get;
                tgr1.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    // Perspective, init action, paging, order and searchExecuted
                                    // values are converted to strings here, so Model and its
                                    // SearchCriteria must already be populated.
                                    // displayAdvancedParams is sent as the literal jQuery test of
                                    // whether #trAdvancedSearchParams is visible, not as a server
                                    // value, with AvoidCommas and AvoidEncode set.
                                    Name = "perspective", 
                                    Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}, 
                            new MVCViewArgument() {
                                    Name = "initAction", 
                                    Value = new StringValueWrapper(this.Model.InitAction.ToString())}, 
                            new MVCViewArgument() {
                                    Name = "allWords2Search", 
                                    Value = new MVCViewFormElementArgumentValue {
                                            Element = () => 
                                            {
                                                // The lambda reads the field only when it is
                                                // invoked, so the all-words text box may be
                                                // initialized after this button. It yields whatever
                                                // the field holds at that moment, and its value is
                                                // marked for URI encoding.
                                                return this._txtAllWords2SearchAdvanced;
                                            }
                                            , 
                                            AddEncodeUri = true}}, 
                            new MVCViewArgument() {
                                    Name = "pageNumber", 
                                    Value = new StringValueWrapper(this.Model.PageNumber.ToString())}, 
                            new MVCViewArgument() {
                                    Name = "startIndex", 
                                    Value = new StringValueWrapper(this.Model.StartIndex.ToString())}, 
                            new MVCViewArgument() {
                                    Name = "endIndex", 
                                    Value = new StringValueWrapper(this.Model.EndIndex.ToString())}, 
                            new MVCViewArgument() {
                                    Name = "currentPagingStyle", 
                                    Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())}, 
                            new MVCViewArgument() {
                                    Name = "displayAdvancedParams", 
                                    Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                            AvoidCommas = true}, 
                                    AvoidEncode = true}, 
                            new MVCViewArgument() {
                                    Name = "orderParam", 
                                    Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())}, 
                            new MVCViewArgument() {
                                    Name = "searchExecuted", 
                                    Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())}, 
                            new MVCViewArgument {
                                    Name = "reference", 
                                    Value = new MVCViewFormElementArgumentValue {
                                            Element = () => 
                                            {
                                                // The reference, name and state arguments follow the
                                                // same deferred pattern, reading the reference and
                                                // name text boxes and the state select.
                                                return this._txtReference;
                                            }, AddEncodeUri = true}}, 
                            new MVCViewArgument {
                                    Name = "name", 
                                    Value = new MVCViewFormElementArgumentValue {
                                            Element = () => 
                                            {
                                                return this._txtName;
                                            }, AddEncodeUri = true}}, 
                            new MVCViewArgument {
                                    Name = "state", 
                                    Value = new MVCViewFormElementArgumentValue {
                                            Element = () => 
                                            {
                                                return this._selState;
                                            }, AddEncodeUri = true}}});
                // This is the only click trigger added here; all search arguments travel through
                // it.
                this._btnSearchButton.OnClick.Add(tgr1);
                // Stored in ViewData under the same key as its Id so the view can find the
                // element.
                this.ViewData["btnSearchButton"] = this._btnSearchButton;
                // The action name is passed with its controller prefix, the same combination the
                // trigger above calls.
                this.GetServiceActionConfiguration(new List<string>() {
                            "OperationTypeManagement.AdvancedSearchAjax"}, this._btnSearchButton);
            }
        }
        
        /// <summary>
        /// Builds the link that returns from advanced to simple search, once, with the same null
        /// guard and label pattern as the search button.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            if ((this._lnkCollapseFields == null))
            {
                StringValueWrapper value1 = new StringValueWrapper("(Back to simple search)");
                this._lnkCollapseFields = new MVCViewLink("Community.Operations.OperationTypeManagement.lnkCollapseFields");
                this._lnkCollapseFields.Controller = this;
                this._lnkCollapseFields.Id = @"lnkCollapseFields";
                this._lnkCollapseFields.Title = value1;
                this._lnkCollapseFields.HelpText = value1;
                this._lnkCollapseFields.Text = value1;
                // The delegate always yields false, so the link is configured never to open a new
                // window.
                this._lnkCollapseFields.OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                {
                    return false;
                }
                );
                if ((this._lnkCollapseFields.Text is StringFormatValueWrapper))
                {
                    List<object> lst1 = new List<object>();
                    StringFormatValueWrapper val1 = this._lnkCollapseFields.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> lit1 in val1.Values)
                    {
                        lst1.Add(new
                            {
                                label = string.Empty, line = (lit1.HasValue 
                                            ? lit1.Value
                                            : string.Empty)
                            });
                    }
                    this._lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(lst1);
                }
                // Two toggleVisibility calls are added, one for the quick row and one for the
                // advanced row. When the advanced row is shown and the quick row hidden, one click
                // flips both, so the quick row shows and the advanced row hides.
                this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                        {
                            MethodName = "toggleVisibility", 
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument {
                                                Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")}})});
                this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                        {
                            MethodName = "toggleVisibility", 
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument {
                                                Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}})});
                // Both search links register under the same "toggleadvancedsearch" key, unlike the
                // button, which uses a controller-qualified action name.
                this.GetServiceActionConfiguration(new List<string>() {
                            "toggleadvancedsearch"}, this._lnkCollapseFields);
                this.ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
            }
        }
        
        /// <summary>
        /// Builds the link that opens advanced search. It differs from the collapse link only in
        /// its text and its AdvancedSearchText CSS class, and its click triggers toggle the same
        /// two rows.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            if ((this._lnkAdvancedSearch == null))
            {
                StringValueWrapper value1 = new StringValueWrapper("(Advanced search)");
                this._lnkAdvancedSearch = new MVCViewLink("Community.Operations.OperationTypeManagement.lnkAdvancedSearch");
                this._lnkAdvancedSearch.Controller = this;
                this._lnkAdvancedSearch.Id = @"lnkAdvancedSearch";
                this._lnkAdvancedSearch.CssClass = @"AdvancedSearchText";
                this._lnkAdvancedSearch.Title = value1;
                this._lnkAdvancedSearch.HelpText = value1;
                this._lnkAdvancedSearch.Text = value1;
                this._lnkAdvancedSearch.OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                {
                    return false;
                }
                );
                if ((this._lnkAdvancedSearch.Text is StringFormatValueWrapper))
                {
                    List<object> lst1 = new List<object>();
                    StringFormatValueWrapper val1 = this._lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> lit1 in val1.Values)
                    {
                        lst1.Add(new
                            {
                                label = string.Empty, line = (lit1.HasValue 
                                            ? lit1.Value
                                            : string.Empty)
                            });
                    }
                    this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(lst1);
                }
                // The toggles match those on the collapse link, so either link swaps the two rows
                // and the pair works as a single toggle.
                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                        {
                            MethodName = "toggleVisibility", 
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument {
                                                Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")}})});
                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                        {
                            MethodName = "toggleVisibility", 
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument {
                                                Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}})});
                this.GetServiceActionConfiguration(new List<string>() {
                            "toggleadvancedsearch"}, this._lnkAdvancedSearch);
                this.ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
            }
        }
        
        /// <summary>
        /// Builds the first separator row of the form table once and fills it with its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Controller = this;
                // The parent is whatever the form table field holds right now; if the form table
                // has not been initialized yet, the parent is null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // The cell initializer must run before Add, otherwise the cell field would still
                // be null when it is added to Cells.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }
        
        /// <summary>
        /// Builds the separator cell once and links it back to the separator row as its parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
                // Only the FormSeparator class is set; the cell gets no text or child elements
                // here.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.CssClass = @"FormSeparator";
            }
        }
        
        /// <summary>
        /// Builds the form title row once, in the same order as the separator row: fresh cell
        /// collection, then cell initializer, then Add.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
    }
}
