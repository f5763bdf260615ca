/// <summary>
/// ProcedureProfileCatalogTeamManagementBulkActionController class.
/// This class and all members should not be changed - they are overriden by a generator.
/// </summary>

using System.Collections.Generic;




using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Settings;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;




using Fenlalio.BI.MvcLib;





using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Enums;




using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Extensions;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	/// <summary>
	/// The generated form for MVC Controller ProcedureProfileCatalogTeamManagementBulkAction
	/// </summary>
    public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementBulkActionModel>
    {
                
		/// <summary>
        /// InitializeCollapseFieldsElement method that instantiates
        /// component lnkCollapseFields.
		/// </summary>	
		public virtual void InitializeCollapseFieldsElement()
        {
			// The body runs only while the field is still null, so the link is built once per
			// controller instance; later calls change nothing and do not register it in ViewData
			// again.
			if (_lnkCollapseFields == null)
            {
                
       			
				// A single wrapper instance is assigned to HelpText, Title and Text, so all three
				// show the same string.
				StringValueWrapper linkTextAndTooltipForCollapseFields = new StringValueWrapper("(Back to simple search)");

			    // Controller is set to this controller and Id matches the key used for ViewData
			    // below; OpenInNewWindow is a delegate that always returns false.
			    _lnkCollapseFields = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.lnkCollapseFields")
                {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    
                    
						HelpText = linkTextAndTooltipForCollapseFields,
					
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => ((bool)false)),
                    Title = linkTextAndTooltipForCollapseFields
                    ,Text = linkTextAndTooltipForCollapseFields
                    
                    
                    
                };
                
                
                // This branch runs only when the value held in Text is a StringFormatValueWrapper;
                // Text was assigned the StringValueWrapper created above, so whether it is entered
                // depends on how those two wrapper types relate.
                if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    // Each entry pairs an empty reference with the wrapped value, so the list has
                    // exactly as many entries as the format wrapper has values.
                    var sentenceValues = new List<object>();
                    var stringFormatWrapper = _lnkCollapseFields.Text as StringFormatValueWrapper;

                    // An unset value becomes an empty string rather than being skipped, which
                    // keeps each entry at its position; for example, values "5" and one without a
                    // value give entries with value "5" and value "".
                    foreach (var wrapper in stringFormatWrapper.Values)
                    {
                        sentenceValues.Add(new 
                        { 
                            reference = string.Empty,
                            value = wrapper.HasValue ? wrapper.Value : string.Empty
                        });
                    }
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored as
                    // the data-sentencevalues attribute, overwriting any earlier value under that
                    // key.
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                

                

                

                // Click triggers run in the order they are added, so toggleVisibility is called
                // for the quick search row selector first and for the advanced search row selector
                // second.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument
                    {
                        Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                    })
                });
                // This second call passes the advanced search row selector; the advanced search
                // link below registers the same two calls in the same order, so clicking either
                // link passes the same two selectors.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument
                    {
                        Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                    })
                });
                
                // The action name list and the link are passed to GetServiceActionConfiguration
                // only after both click triggers are attached, so any change it makes to the link
                // comes after them.
                GetServiceActionConfiguration(new List<string> { "toggleadvancedsearch" },_lnkCollapseFields);
                
                
                // The link is stored under its own Id, so a view can fetch it with the same key;
                // this happens only on the first call because of the null guard.
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }
		
		
		/// <summary>
        /// InitializeAdvancedSearchElement method that instantiates
        /// component lnkAdvancedSearch.
		/// </summary>	
		public virtual void InitializeAdvancedSearchElement()
        {
			// The same build-once guard as the collapse link applies, so repeated calls leave the
			// existing link and its triggers as they are.
			if (_lnkAdvancedSearch == null)
            {
                
       			
				// HelpText, Title and Text all share this single wrapper instance.
				StringValueWrapper linkTextAndTooltipForAdvancedSearch = new StringValueWrapper("(Advanced search)");

			    // This link differs from the collapse link in its name, Id, text and the CssClass
			    // AdvancedSearchText; its click triggers and action configuration are the same.
			    _lnkAdvancedSearch = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = "lnkAdvancedSearch",
                    CssClass = "AdvancedSearchText",
                    
						HelpText = linkTextAndTooltipForAdvancedSearch,
					
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => ((bool)false)),
                    Title = linkTextAndTooltipForAdvancedSearch
                    ,Text = linkTextAndTooltipForAdvancedSearch
                    
                    
                    
                };
                
                
                // The same sentence value handling as the collapse link applies, writing the
                // data-sentencevalues attribute only when Text holds a StringFormatValueWrapper.
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatWrapper = _lnkAdvancedSearch.Text as StringFormatValueWrapper;

                    // One entry is added per wrapped value, with an empty string standing in for
                    // any value that is not set.
                    foreach (var wrapper in stringFormatWrapper.Values)
                    {
                        sentenceValues.Add(new 
                        { 
                            reference = string.Empty,
                            value = wrapper.HasValue ? wrapper.Value : string.Empty
                        });
                    }
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                

                

                

                // The first click call passes the quick search row selector, then the second
                // passes the advanced search row selector, in the same order as on the collapse
                // link.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument
                    {
                        Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                    })
                });
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument
                    {
                        Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                    })
                });
                
                // The same action name list is passed here as for the collapse link, after the
                // triggers are attached.
                GetServiceActionConfiguration(new List<string> { "toggleadvancedsearch" },_lnkAdvancedSearch);
                
                
                // The link is registered under its Id, and only on the first call.
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }
		
		
		/// <summary>
        /// InitializeMainTableRowMiddleCell1FormFormSeparator1Element method that instantiates
        /// component tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1.
		/// </summary>	
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
			// ParentElement takes whatever the form table field holds at this moment, so that
			// field must already be initialized or the row keeps a null parent.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                
                // The row is assigned to its field before its cell is built, so the cell
                // initializer below can point its ParentElement at this row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    

                    
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                

                

                // A new cell collection is created before the child initializer runs, so the Add
                // below has a collection to add to.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // The cell initializer must run before the Add so that the cell field is set when
                // it is added to the row.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }
		
		
		/// <summary>
        /// InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element method that instantiates
        /// component tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1.
		/// </summary>	
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
			// If this method has already run before the row existed, the cell stays built with the
			// null parent it captured then, because this guard stops it from being rebuilt.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                
                // The cell gets the CssClass FormSeparator and takes the separator row field as
                // its parent, which the row initializer has already assigned before calling here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                     CssClass="FormSeparator",

                    
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
                };
                
            }
        }
		
		
		/// <summary>
        /// InitializeMainTableRowMiddleCell1FormTitleRowElement method that instantiates
        /// component tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow.
		/// </summary>	
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
			// This title row follows the same order as the separator row: assign the field, create
			// the cells, initialize the cell, then add it.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                
                // The parent is the form table field as it stands now, so that table has to be set
                // up first.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    

                    
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                

                

                // The collection is created before the cell is initialized and added, so the row
                // ends up with exactly one cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                
                // The cell is added only after its initializer has set the field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
		
		
		/// <summary>
        /// InitializeMainTableRowMiddleCell1FormTitleRowCell1Element method that instantiates
        /// component tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1.
		/// </summary>	
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
			// The cell is built once and then given five span children in a fixed order.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                
                // The cell has the CssClass GridTitle and points to the title row, which is
                // already assigned when the row initializer calls this method.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                     CssClass="GridTitle",

                    
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
                };
                

                

                // A fresh child collection is created before any span is added, so the children
                // appear in the order of the Add calls below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each span initializer runs before its Add so that the field it fills is set; the
                // cell field is already assigned, so each span gets this cell as its parent.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                // The quick search title is added second, after the advanced search title.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                // The filtering over span is added third; its initializer must run first so that
                // its field is set when it is added.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                // The grid title span is added fourth.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                // The grid title end span is added last.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }
		
		
		/// <summary>
        /// InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement method that instantiates
        /// component tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle.
		/// </summary>	
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
			// The span is built once; later calls keep the instance and its visibility delegate.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                
       			
				// HelpText, Title and Text all share this one wrapper, which holds the literal
				// text shown here.
				StringValueWrapper textValueForAdvancedSearchTitle = new StringValueWrapper("SEARCH RESULTS (");

			    // IsVisible is a delegate, so Model.SearchExecuted is read each time visibility is
			    // evaluated, not when the span is built; the result is cast to bool and stored as
			    // a nullable bool.
			    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    
                    IsVisible = new DelegateValueWrapper<bool?>(() => ((bool)(Model.SearchExecuted.Value.Value == true))),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    
						HelpText = textValueForAdvancedSearchTitle,
					Title = textValueForAdvancedSearchTitle
                    ,Text = textValueForAdvancedSearchTitle
                    
                    
                };
                
                
                // The sentence values attribute is written only when Text holds a
                // StringFormatValueWrapper, as with the links.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;

                    // Values without a setting become empty strings, so the list keeps one entry
                    // per wrapped value.
                    foreach (var wrapper in stringFormatWrapper.Values)
                    {
                        sentenceValues.Add(new 
                        { 
                            reference = string.Empty,
                            value = wrapper.HasValue ? wrapper.Value : string.Empty
                        });
                    }
                    // The JSON text replaces any existing data-sentencevalues attribute on the
                    // span.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
            }
        }
		
		
		/// <summary>
        /// InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement method that instantiates
        /// component tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle.
		/// </summary>	
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
			// The quick search title span is built only once, like the other elements.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                
       			
				// Text, Title and HelpText share this single wrapper.
				StringValueWrapper textValueForQuickSearchTitle = new StringValueWrapper("SEARCH RESULTS FOR");

			    // The visibility delegate uses the same condition as the advanced search title, so
			    // both titles are shown or hidden together whenever they are evaluated against the
			    // same model.
			    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    
                    IsVisible = new DelegateValueWrapper<bool?>(() => ((bool)(Model.SearchExecuted.Value.Value == true))),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    
						HelpText = textValueForQuickSearchTitle,
					Title = textValueForQuickSearchTitle
                    ,Text = textValueForQuickSearchTitle
                    
                    
                };
                
                
                // This is the same conditional sentence value step, applied to the quick search
                // title text.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;

                    // Each wrapped value adds one entry with an empty reference, and an unset
                    // value becomes an empty string.
                    foreach (var wrapper in stringFormatWrapper.Values)
                    {
                        sentenceValues.Add(new 
                        { 
                            reference = string.Empty,
                            value = wrapper.HasValue ? wrapper.Value : string.Empty
                        });
                    }
                    // The serialized list is stored on the span's data-sentencevalues attribute.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
            }
        }
		
  	}

}
