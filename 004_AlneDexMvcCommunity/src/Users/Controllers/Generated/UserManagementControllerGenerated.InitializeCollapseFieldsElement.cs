/*
 * Lazily builds part of the user-management search view as element objects: two links that run the
 * same pair of toggleVisibility calls on the quick and advanced search parameter rows, a separator
 * row with one cell, and a title row whose single cell holds five spans. Each Initialize method
 * builds its element only while its backing field is null and stores it there, so repeated calls
 * return without change. Row builders assign their own field first and then call the cell builder,
 * which reads that field as its ParentElement; the title cell in turn calls one builder per span
 * before adding that span. The two links are also put into ViewData under their ids after
 * GetServiceActionConfiguration is called with the toggleadvancedsearch key.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Controllers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase<UserManagementModel>
    {
        #region MEMBERS

		#endregion

	

        #region LNKCOLLAPSEFIELDS
        /// <summary>
        /// Builds the collapse link at most once; the null check on the backing field makes a
        /// second call a no-op, so settings applied later to the stored link are not overwritten by
        /// calling this again.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
        	

            if (_lnkCollapseFields == null)
            {
            	// One wrapper instance serves as help text, title and visible text, so all three
            	// show the same string.
            	StringValueWrapper _valText = new StringValueWrapper(@"(Back to simple search)" );

			
                _lnkCollapseFields = new MVCViewLink(@"Community.Users.UserManagement.lnkCollapseFields")
                {
                    Controller = this,
                    Id=@"lnkCollapseFields",
                    HelpText=_valText,
					Title=_valText,
					Text=_valText,
					OpenInNewWindow=new DelegateValueWrapper<bool>(() => 
			{
				// The delegate ignores any state and always yields false, so the link never opens
				// in a new window.
				return false;
			})
                }; 				
				
				// Only when the Text wrapper is a StringFormatValueWrapper are its format values
				// exported for the client; otherwise no data-sentencevalues attribute is written.
				if(_lnkCollapseFields.Text is StringFormatValueWrapper)
				{
					List<object> _configLangValues = new List<object> ();
					StringFormatValueWrapper _strFormVal = _lnkCollapseFields.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in _strFormVal.Values) 
						{
							// Each format value becomes one entry with an empty languageKey, kept
							// in the original order; a value whose HasValue is false is written as
							// an empty string, e.g. two values with the second unset give entries
							// with values "a" and "".
							_configLangValues.Add(new 
								{
									languageKey = @"", 
									value = item.HasValue ? item.Value : string.Empty
								});
					}

					// The list is serialized through JsonHelper into a form usable as an HTML
					// attribute value.
					_lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_configLangValues);	
				}
				
								// Two separate triggers are added, one per row selector, so a
								// click calls toggleVisibility for the quick search row and then
								// for the advanced search row, in the order they are added here.
								_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = @"toggleVisibility",
					Arguments = new MVCViewArgumentCollection
					(
						new MVCViewArgument[]
						{
							new MVCViewArgument 
							{ 							
								Value = new MVCViewLiteralArgumentValue(@"#trQuickSearchParams")
							}
						}
					)
				});
			
				_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = @"toggleVisibility",
					Arguments = new MVCViewArgumentCollection
					(
						new MVCViewArgument[]
						{
							new MVCViewArgument 
							{ 							
								Value = new MVCViewLiteralArgumentValue(@"#trAdvancedSearchParams")
							}
						}
					)
				});
			
        		// Runs only after both triggers are attached, passing the link together with the
        		// single action key toggleadvancedsearch.
        		GetServiceActionConfiguration(new List<string> {"toggleadvancedsearch",}, _lnkCollapseFields);
            	// The link is published in ViewData under the same string as its Id; this happens
            	// only on the first call, since later calls skip the whole block.
            	ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }
        #endregion

        #region LNKADVANCEDSEARCH
        /// <summary>
        /// Builds the advanced-search link the same way as the collapse link; apart from its text
        /// and the AdvancedSearchText CSS class it gets the same two click triggers and the same
        /// action key, so both links run identical client-side calls.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
        	

            if (_lnkAdvancedSearch == null)
            {
            	StringValueWrapper _valText = new StringValueWrapper(@"(Advanced search)" );

			
                _lnkAdvancedSearch = new MVCViewLink(@"Community.Users.UserManagement.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id=@"lnkAdvancedSearch",
                    CssClass=@"AdvancedSearchText",
                    HelpText=_valText,
					Title=_valText,
					Text=_valText,
					OpenInNewWindow=new DelegateValueWrapper<bool>(() => 
			{
				return false;
			})
                }; 				
				
				if(_lnkAdvancedSearch.Text is StringFormatValueWrapper)
				{
					List<object> _configLangValues = new List<object> ();
					StringFormatValueWrapper _strFormVal = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in _strFormVal.Values) 
						{
							_configLangValues.Add(new 
								{
									languageKey = @"", 
									value = item.HasValue ? item.Value : string.Empty
								});
					}

					_lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_configLangValues);	
				}
				
								// Same trigger order as the collapse link: quick search row first,
								// then advanced search row.
								_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = @"toggleVisibility",
					Arguments = new MVCViewArgumentCollection
					(
						new MVCViewArgument[]
						{
							new MVCViewArgument 
							{ 							
								Value = new MVCViewLiteralArgumentValue(@"#trQuickSearchParams")
							}
						}
					)
				});
			
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = @"toggleVisibility",
					Arguments = new MVCViewArgumentCollection
					(
						new MVCViewArgument[]
						{
							new MVCViewArgument 
							{ 							
								Value = new MVCViewLiteralArgumentValue(@"#trAdvancedSearchParams")
							}
						}
					)
				});
			
        		GetServiceActionConfiguration(new List<string> {"toggleadvancedsearch",}, _lnkAdvancedSearch);
            	ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }
        #endregion

        #region TBLMAINTABLE_TRROWMIDDLE_TDCELL1_TBLFORM_TRFORMSEPARATOR1
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
        	

            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
            	
            	
                // ParentElement takes whatever the form-table field holds at this moment; if that
                // table has not been initialized yet, the row gets null as parent and keeps it,
                // because this block never runs again once the field is set.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow {
                    Controller = this,
                    Id=@"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm                }; 				
				// The collection must exist before Add, and the row field must already be assigned
				// before the cell builder runs, since the cell reads that field as its parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
								InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }
        #endregion

        #region TBLMAINTABLE_TRROWMIDDLE_TDCELL1_TBLFORM_TRFORMSEPARATOR1_TDCELL1
        /// <summary>
        /// Normally called from the separator row builder after the row field is set; if it runs on
        /// its own first, the cell is created with a null ParentElement and the later row build
        /// adds that same cell unchanged.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
        	

            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell {
                    Controller = this,
                    Id=@"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass=@"FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1                }; 				
            }
        }
        #endregion

        #region TBLMAINTABLE_TRROWMIDDLE_TDCELL1_TBLFORM_TRTITLEROW
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
        	

            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
            	
            	
                // Same pattern as the separator row: assign the field, create Cells, then build
                // and add the single title cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow {
                    Controller = this,
                    Id=@"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm                }; 				
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
								InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
        #endregion

        #region TBLMAINTABLE_TRROWMIDDLE_TDCELL1_TBLFORM_TRTITLEROW_TDCELL1
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
        	

            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell {
                    Controller = this,
                    Id=@"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                    CssClass=@"GridTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow                }; 				
				// The five spans are built and added in sequence, so ChildElements holds them in
				// this order: advanced search title, quick search title, filtering text, grid
				// title, grid title end. Each builder runs right before its Add so the field
				// passed to Add is already set.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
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
        #endregion

		#region TBLMAINTABLE_TRROWMIDDLE_TDCELL1_TBLFORM_TRTITLEROW_TDCELL1_SPNADVANCEDSEARCHTITLE
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
		{
                        

			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
			{
                                				StringValueWrapper _valText = new StringValueWrapper(@"SEARCH RESULTS (" );

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan(@"Community.Users.UserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle"){
					Controller=this, 
					Id=@"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
					IsVisible = new DelegateValueWrapper<bool?>(() => 
					{
						// The lambda reads Model each time it is invoked, not when the span is
						// built, so visibility follows the model state at that moment; the quick
						// search title uses the same test.
						return Model.SearchExecuted.Value.Value == true;
					}),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
					,HelpText=_valText
					,Title=_valText
					,Text = _valText
				};

				

				// Same export of format values as for the links, based on this span's own Text
				// wrapper.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
				{
					List<object> _configLangValues = new List<object> ();
					StringFormatValueWrapper _strFormVal = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in _strFormVal.Values) 
					{
						_configLangValues.Add(new 
							{
								languageKey = @"", 
								value = item.HasValue ? item.Value : string.Empty
							});
					}

					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_configLangValues);	
				}
                        }
                } 		
		#endregion
		#region TBLMAINTABLE_TRROWMIDDLE_TDCELL1_TBLFORM_TRTITLEROW_TDCELL1_SPNQUICKSEARCHTITLE
		/// <summary>
		/// Mirrors the advanced-search title span; only the id, resource key and text differ, and
		/// both spans share the same visibility test.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
		{
                        

			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
			{
                                				StringValueWrapper _valText = new StringValueWrapper(@"SEARCH RESULTS FOR" );

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan(@"Community.Users.UserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle"){
					Controller=this, 
					Id=@"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
					IsVisible = new DelegateValueWrapper<bool?>(() => 
					{
						return Model.SearchExecuted.Value.Value == true;
					}),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
					,HelpText=_valText
					,Title=_valText
					,Text = _valText
				};

				

				if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
				{
					List<object> _configLangValues = new List<object> ();
					StringFormatValueWrapper _strFormVal = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in _strFormVal.Values) 
					{
						_configLangValues.Add(new 
							{
								languageKey = @"", 
								value = item.HasValue ? item.Value : string.Empty
							});
					}

					// The attribute is written on this span only; the advanced-search title span
					// keeps its own.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_configLangValues);	
				}
                        }
                } 		
		#endregion
	}
}
