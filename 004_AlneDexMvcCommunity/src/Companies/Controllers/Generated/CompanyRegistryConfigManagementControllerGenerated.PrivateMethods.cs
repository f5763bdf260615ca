/*
 * Builds, on first call, the view elements for the two search-mode links and for the separator and
 * title rows of the form table, and keeps each one in a field of the controller. Each Initialize
 * method checks its field for null, so calling it again reuses the element it built before. A row
 * or cell method assigns its own field first, then calls the child's initializer and adds that
 * child to its Cells or ChildElements. This lets the child's ParentElement read the parent field
 * after it is set. Only the two links are also put into ViewData; the rows, cells and spans are
 * held only in their fields and collections.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using SD = System.Diagnostics;
    using System.ServiceModel;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Terminology;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.MVCServicingActions;
    using AlneDex.Mvc.Community.Companies.Models;

    #pragma warning disable 1591

    public abstract partial class CompanyRegistryConfigManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementModel>
    {
        #region Private Methods

        #region CollapseFields

        /// <summary>
        /// Creates the link that returns from advanced to simple search, wires its click handlers
        /// and publishes it to the view, doing nothing if the link already exists.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // The null guard makes this method idempotent, so the ViewData entry and the click
            // triggers below are added only once per controller instance, not once per call.
            if(_lnkCollapseFields == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
                // title and visible label always carry the same string.
                var tempStringValueWrapper4 = new StringValueWrapper("(Back to simple search)");
    		    this._lnkCollapseFields = new MVCViewLink("Community.Companies.CompanyRegistryConfigManagement.lnkCollapseFields")
    		    {
    		        Controller = this,
    		        Id = "lnkCollapseFields",
    		        HelpText = tempStringValueWrapper4,
    		        Title = tempStringValueWrapper4,
    		        Text = tempStringValueWrapper4,
    		        OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() { return false; }),
    		    };
            	// Runs only when the label is a StringFormatValueWrapper; its format values are
            	// then exposed to the page as JSON in a data-sentencevalues attribute.
            	if(_lnkCollapseFields.Text is StringFormatValueWrapper)
				{
					List<object> temp = new List<object>();
					StringFormatValueWrapper s = _lnkCollapseFields.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> i in s.Values)
					{
						// Each format value becomes a pair with an empty Key, and a wrapper
						// without a value yields an empty string instead. For example, values
						// "abc" and an empty wrapper give
						// [{Key:"",Value:"abc"},{Key:"",Value:""}].
						temp.Add(new { Key = string.Empty, Value = i.HasValue ? i.Value : string.Empty });
					}
					this._lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(temp);
				}
                // Both triggers call toggleVisibility, one for the quick-search row and one for
                // the advanced-search row. When one row is shown and the other hidden, a click
                // flips both and the two rows swap.
                this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                        new MVCViewArgument 
                        {
                           Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams"),
                        }}),
                }); 
                // This second trigger is added after the first, so the quick-search row is toggled
                // before the advanced-search row on each click.
                this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                        new MVCViewArgument 
                        {
                           Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams"),
                        }}),
                }); 
                // The advanced-search link below passes the same "toggleadvancedsearch" key, so
                // both links get the configuration looked up for that key.
                this.GetServiceActionConfiguration(new []{ "toggleadvancedsearch" }, this._lnkCollapseFields);
                
                // The ViewData key equals the link's Id, which is how the view can find this
                // element by name.
                base.ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }

        #endregion
        #region AdvancedSearch

        /// <summary>
        /// Mirrors InitializeCollapseFieldsElement for the link that opens advanced search. It adds
        /// the AdvancedSearchText CSS class and otherwise builds the link, triggers and ViewData
        /// entry the same way.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            if(_lnkAdvancedSearch == null)
            {
                // As with the collapse link, one wrapper feeds the help text, title and label so
                // all three stay identical.
                var tempStringValueWrapper5 = new StringValueWrapper("(Advanced search)");
    		    this._lnkAdvancedSearch = new MVCViewLink("Community.Companies.CompanyRegistryConfigManagement.lnkAdvancedSearch")
    		    {
    		        Controller = this,
    		        Id = "lnkAdvancedSearch",
    		        CssClass = "AdvancedSearchText",
    		        HelpText = tempStringValueWrapper5,
    		        Title = tempStringValueWrapper5,
    		        Text = tempStringValueWrapper5,
    		        OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() { return false; }),
    		    };
            	// Same JSON export of format values as in the collapse link, applied only when the
            	// label is a StringFormatValueWrapper.
            	if(_lnkAdvancedSearch.Text is StringFormatValueWrapper)
				{
					List<object> temp = new List<object>();
					StringFormatValueWrapper s = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> i in s.Values)
					{
						temp.Add(new { Key = string.Empty, Value = i.HasValue ? i.Value : string.Empty });
					}
					this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(temp);
				}
                // The click toggles the same two rows as the collapse link, in the same order.
                // Either link therefore switches between the quick and advanced parameter rows.
                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                        new MVCViewArgument 
                        {
                           Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams"),
                        }}),
                }); 
                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                        new MVCViewArgument 
                        {
                           Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams"),
                        }}),
                }); 
                // Uses the same service action key as the collapse link, so both links are
                // configured together.
                this.GetServiceActionConfiguration(new []{ "toggleadvancedsearch" }, this._lnkAdvancedSearch);
                
                // Stored under its Id, next to lnkCollapseFields, for the view to render.
                base.ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }

        #endregion
        #region tblMainTable_trRowMiddle_tdCell1_tblForm

        #region trFormSeparator1

        
        /// <summary>
        /// Builds the first separator row of the form table and its single cell, attaching the row
        /// to the form table field as parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // ParentElement reads _tblMainTableTrRowMiddleTdCell1TblForm now. If the form
                // table field is still null at this point, the row keeps a null parent, because
                // the guard above stops it from being rebuilt later.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                };
    
                // The Cells collection is created only when the row is created, so a second call
                // cannot clear cells that were already added.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                #region tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1
                // The row field is assigned before this call, so the cell initializer can pick it
                // up as its ParentElement.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
    
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
    
                #endregion tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1
            }
        }

        #region trFormSeparator1_tdCell1

        
        /// <summary>
        /// Creates the separator's only cell with the FormSeparator CSS class and no child
        /// elements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // If this method runs before the separator row exists, the cell captures a null
                // parent and keeps it, since the null guard prevents rebuilding.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
                };
    
            }
        }

        #endregion tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1
        #endregion trFormSeparator1
        #region trTitleRow

        
        /// <summary>
        /// Builds the title row of the form table and its one cell, in the same parent-first order
        /// as the separator row.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                };
    
                // A fresh cell collection is made only on first creation, so repeated calls do not
                // duplicate or drop the cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                #region tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1
                // Called after the row field is set, so the title cell links back to this row.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
    
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
    
                #endregion tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1
            }
        }

        #region trTitleRow_tdCell1

        
        /// <summary>
        /// Creates the GridTitle cell and fills it with five spans, each built by its own
        /// initializer and then appended.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                // The cell field must exist before the span initializers run, because each span
                // reads it as its ParentElement.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                    CssClass = "GridTitle",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
                };
    
				// The children are appended in a fixed order: advanced-search title, quick-search
				// title, filtering-over text, grid title, grid title end.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle
				// Each initializer returns nothing and only fills its field. The Add call after it
				// then reads that field, so the field must be set by the time the initializer
				// returns.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();

				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                #endregion tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle
                #region tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle
				InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();

				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                #endregion tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle
                #region tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver
				InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();

				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                #endregion tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver
                #region tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();

				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                #endregion tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle
                #region tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();

				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
                #endregion tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd
            }
        }

        #region trTitleRow_tdCell1_spnAdvancedSearchTitle
		
        
        /// <summary>
        /// Creates the span that starts the advanced-search results heading. Its visibility is a
        /// delegate, so the model is read each time visibility is evaluated rather than once at
        /// construction.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                var tempStringValueWrapper = new StringValueWrapper("SEARCH RESULTS (");
                // IsVisible compares Model.SearchExecuted.Value.Value with true through
                // object.Equals. A null or false value gives false, so the span shows only after a
                // search has been executed.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Companies.CompanyRegistryConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate() { return object.Equals(this.Model.SearchExecuted.Value.Value, true); }),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = tempStringValueWrapper,
                    Title = tempStringValueWrapper,
                    Text = tempStringValueWrapper,
                };
            	// The label here is a plain StringValueWrapper built just above, and the JSON
            	// export below runs only if that object is also a StringFormatValueWrapper.
            	if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
				{
					List<object> temp = new List<object>();
					StringFormatValueWrapper s = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> i in s.Values)
					{
						temp.Add(new { Key = string.Empty, Value = i.HasValue ? i.Value : string.Empty });
					}
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(temp);
				}
            }
        }

        #endregion tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle

        #region trTitleRow_tdCell1_spnQuickSearchTitle
		
        
        /// <summary>
        /// Creates the quick-search heading span. It uses the same SearchExecuted visibility test
        /// as the advanced-search title, so the two spans are shown or hidden together.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                // As in the other elements, one wrapper supplies the help text, title and label.
                var tempStringValueWrapper = new StringValueWrapper("SEARCH RESULTS FOR");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Companies.CompanyRegistryConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate() { return object.Equals(this.Model.SearchExecuted.Value.Value, true); }),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = tempStringValueWrapper,
                    Title = tempStringValueWrapper,
                    Text = tempStringValueWrapper,
                };
            	// Same conditional export of format values into data-sentencevalues as in the
            	// other elements in this file.
            	if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
				{
					List<object> temp = new List<object>();
					StringFormatValueWrapper s = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> i in s.Values)
					{
						temp.Add(new { Key = string.Empty, Value = i.HasValue ? i.Value : string.Empty });
					}
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(temp);
				}
            }
        }

        #endregion tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle
        #endregion trTitleRow_tdCell1
        #endregion trTitleRow
        #endregion tblMainTable_trRowMiddle_tdCell1_tblForm
        #endregion Private Methods

        #pragma warning restore 1591
    }
}
