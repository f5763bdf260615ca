/*
 * Builds, once per controller instance, the view elements for a search page: two links that switch
 * between the quick and advanced search parameter rows, a separator row, and a title row whose
 * single cell holds five spans in a fixed order. Each Initialize method fills its own field only
 * while that field is null, so later calls return without changes and keep the first instance.
 * Parent initializers call the child initializer first and then add the child's field to their
 * Cells or ChildElements collection, so children exist before they are attached. Only the two
 * links are placed in ViewData; the rows, cells and spans are reached through their parent
 * collections.
 */
using System.Collections.Generic;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class HolidayManagementControllerGenerated : CommunityManagementControllerBase<HolidayManagementModel>
    {
        #region Element Initializations
        
        /// <summary>
        /// Creates the link that returns from advanced search to simple search, wires its
        /// client-side click behaviour and publishes it to the view under the key
        /// "lnkCollapseFields".
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // This null check makes the method idempotent: a second call neither rebuilds the link
            // nor appends a second pair of OnClick triggers.
            if (_lnkCollapseFields == null)
            {
                if (true)
                {
                    // One wrapper instance supplies the help text, title and visible text, so all
                    // three show the same string.
                    var txtValue = new StringValueWrapper("(Back to simple search)");
                    // OpenInNewWindow is given as a delegate that returns false on every call, so
                    // the link opens in the current window.
                    _lnkCollapseFields = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Tendering.HolidayManagement.lnkCollapseFields") { Controller = this, Id = "lnkCollapseFields", HelpText=txtValue,Title=txtValue,Text=txtValue, OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() => {
                                return false;
                            }) };
									// The sentence-values attribute is written only when the
									// link's Text is a StringFormatValueWrapper; for any other
									// wrapper type the block is skipped and no data-sentencevalues
									// attribute is set.
									if(_lnkCollapseFields.Text is StringFormatValueWrapper)
					{
   
					var sentenceBuilder = new List<object>();
					var c = _lnkCollapseFields.Text as StringFormatValueWrapper;
					foreach(var arg in c.Values)
					{
					   // Each format value becomes an entry with an empty StringValue and its own
					   // text, or an empty string when it has no value; for example, values "A"
					   // and an unset one give the entries (DataText "A") and (DataText "").
					   sentenceBuilder.Add(new { StringValue = string.Empty, DataText = arg.HasValue?arg.Value:string.Empty });
					}
					// The entries keep the order of c.Values and are serialized by JsonHelper into
					// one HTML attribute value.
					_lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceBuilder);
					}


                    // The two triggers are added in order, first for the quick search row and then
                    // for the advanced search row, so one click calls toggleVisibility on each of
                    // the two selectors.
                    _lnkCollapseFields.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trQuickSearchParams") }}) });
                    _lnkCollapseFields.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trAdvancedSearchParams") }}) });
                    // Both this link and the advanced search link pass the same action key,
                    // "toggleadvancedsearch", together with the element itself.
                    GetServiceActionConfiguration(new string[] {"toggleadvancedsearch"}, _lnkCollapseFields);
                    // The link is stored in ViewData only after all triggers and the action
                    // configuration have been applied, so the view receives it fully set up.
                    ViewData["lnkCollapseFields"] = _lnkCollapseFields;
                }
            }
        }
        /// <summary>
        /// Creates the link that opens advanced search; apart from its Id, its text and the
        /// AdvancedSearchText CSS class, its wiring matches the collapse link, including the same
        /// two toggleVisibility triggers and the same action key.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            if (_lnkAdvancedSearch == null)
            {
                if (true)
                {
                    var txtValue = new StringValueWrapper("(Advanced search)");
                    _lnkAdvancedSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Tendering.HolidayManagement.lnkAdvancedSearch") { Controller = this, Id = "lnkAdvancedSearch", CssClass = "AdvancedSearchText", HelpText=txtValue,Title=txtValue,Text=txtValue, OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() => {
                                return false;
                            }) };
									if(_lnkAdvancedSearch.Text is StringFormatValueWrapper)
					{
   
					var sentenceBuilder = new List<object>();
					var c = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
					foreach(var arg in c.Values)
					{
					   sentenceBuilder.Add(new { StringValue = string.Empty, DataText = arg.HasValue?arg.Value:string.Empty });
					}
					_lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceBuilder);
					}


                    // Like the collapse link, this toggles both parameter rows, so either link
                    // applies toggleVisibility to the quick and advanced rows alike.
                    _lnkAdvancedSearch.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trQuickSearchParams") }}) });
                    _lnkAdvancedSearch.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trAdvancedSearchParams") }}) });
                    GetServiceActionConfiguration(new string[] {"toggleadvancedsearch"}, _lnkAdvancedSearch);
                    ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
                }
            }
        }
        /// <summary>
        /// Builds the separator row of the form table, holding a single cell that carries the
        /// FormSeparator CSS class.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                if (true)
                {
                    // ParentElement takes whatever the form table field holds at this moment, so
                    // the form table has to be initialized first for the row to get a non-null
                    // parent.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1", ParentElement=_tblMainTableTrRowMiddleTdCell1TblForm };
                    
                    // A new collection is assigned before the cell is created and added, and the
                    // cell initializer must run before the Add call so that the cell field is no
                    // longer null when it is added.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                    InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();               
                    _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
                }
            }
        }
        /// <summary>
        /// Creates the separator cell with its parent set to the separator row field, which the row
        /// initializer assigns before calling this method.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                if (true)
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1", CssClass = "FormSeparator", ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 };
                }
            }
        }
        /// <summary>
        /// Builds the title row of the form table; as with the separator row, its parent is the
        /// form table field and its only cell is added after that cell has been created.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                if (true)
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow", ParentElement=_tblMainTableTrRowMiddleTdCell1TblForm };
                    
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                    InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();               
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
                }
            }
        }
        /// <summary>
        /// Creates the GridTitle cell and fills its child collection with five spans; the order of
        /// the Add calls below decides the order of the children: advanced title, quick title,
        /// filtering-over, grid title, grid title end.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                if (true)
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1", CssClass = "GridTitle", ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow };
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    // Each child initializer runs immediately before the Add that uses its field;
                    // if that child already exists, the existing instance is added again to this
                    // new collection.
                    InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();                    
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                    InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();                    
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                    InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();                    
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                    InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();                    
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                    InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();                    
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
                }
            }
        }
        /// <summary>
        /// Creates the span that starts the advanced search results title; it has no triggers and
        /// is not stored in ViewData.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                if (true)
                {
                    var txtValue = new StringValueWrapper("SEARCH RESULTS (");
                    // Visibility is set as a delegate that reads Model.SearchExecuted when the
                    // delegate is invoked rather than at build time, so it follows the model's
                    // state at that point.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.HolidayManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle", IsVisible=new DelegateValueWrapper<System.Nullable<System.Boolean>>(() => {
                                                                                                return this.Model.SearchExecuted.Value.Value.Equals(true);
                                                                                            }), ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText=txtValue,Title=txtValue,Text=txtValue };
									if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
					{
   
					var sentenceBuilder = new List<object>();
					var c = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
					foreach(var arg in c.Values)
					{
					   sentenceBuilder.Add(new { StringValue = string.Empty, DataText = arg.HasValue?arg.Value:string.Empty });
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceBuilder);
					}


                }
            }
        }
        /// <summary>
        /// Creates the quick search results title span, set up the same way as the advanced title
        /// span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                if (true)
                {
                    var txtValue = new StringValueWrapper("SEARCH RESULTS FOR");
                    // Uses the same SearchExecuted condition as the advanced title span, so this
                    // code shows or hides the two spans together.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.HolidayManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle", IsVisible=new DelegateValueWrapper<System.Nullable<System.Boolean>>(() => {
                                                                                                return this.Model.SearchExecuted.Value.Value.Equals(true);
                                                                                            }), ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText=txtValue,Title=txtValue,Text=txtValue };
									if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
					{
   
					var sentenceBuilder = new List<object>();
					var c = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
					foreach(var arg in c.Values)
					{
					   sentenceBuilder.Add(new { StringValue = string.Empty, DataText = arg.HasValue?arg.Value:string.Empty });
					}
					// Produces the same data-sentencevalues format as the links above, with one
					// entry for each format value and in the same order.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceBuilder);
					}


                }
            }
        }
        #endregion												
    }
}
