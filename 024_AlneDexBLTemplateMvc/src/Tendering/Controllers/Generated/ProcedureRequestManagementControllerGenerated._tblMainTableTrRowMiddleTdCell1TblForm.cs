/*
 * Builds, on demand, the server-side element tree for the header area of the procedure request
 * search form: two links that flip the quick and advanced search parameter rows, a separator row,
 * and a title row holding result caption spans. Each Initialize method creates its element only
 * while its field is still null, so the fields act as a per-controller cache and repeated calls
 * change nothing. Row methods assign the row first, then call the cell method and add the cell,
 * and the cell does the same for its spans. That order means each parent field is already set when
 * a child reads it as ParentElement. The two links are also published in ViewData under their ids.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.BusinessItemLibrary.MVC.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Services.Models;
using Fenlalio.CommonLibrary.Common.Services.Models;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using AlneDex.CommonBusiness.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Attributes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureRequestManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureRequestManagementModel>
    {
        /// <summary>
        /// Parent table of the separator and title rows; this code only reads it, so it must
        /// already be assigned when those row initializers run, otherwise their ParentElement is
        /// stored as null.
        /// </summary>
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        /// <summary>
        /// Every element field below starts null and is filled by its matching Initialize method; a
        /// non-null value means that method has already run and will skip all of its work on later
        /// calls.
        /// </summary>
        protected MVCViewLink _lnkCollapseFields;
        protected MVCViewLink _lnkAdvancedSearch;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        
        /// <summary>
        /// Creates the link that returns from advanced to simple search, wires its client-side
        /// click behaviour, and exposes it to the view; calling it again after the first success
        /// does nothing.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            if (_lnkCollapseFields == null)
            {
                // One wrapper instance is shared as help text, title and visible text, so all
                // three always show the same label.
                var collapseFieldsHelpText = new StringValueWrapper("(Back to simple search)");
                
                // The Id set here is the same string later used as the ViewData key, so views can
                // find the element by either.
                _lnkCollapseFields = new MVCViewLink("BusinessLine.Tendering.ProcedureRequestManagement.lnkCollapseFields")
                {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = collapseFieldsHelpText,
                    Title = collapseFieldsHelpText,
                    Text = collapseFieldsHelpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // The delegate is evaluated when the value is read and returns false every
                        // time, so the link never opens a new window.
                        return false;
                    })
                    
                };
                //sentence values
                if(_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    // This block runs only when the link text is a format wrapper; it then turns
                    // the format's values into a JSON list and stores it on the element as the
                    // data-sentencevalues attribute.
                    var sentenceValues = new List<object>();
                    
                    var format = _lnkCollapseFields.Text as StringFormatValueWrapper;
                    foreach (var expression in format.Values)
                    {
                        // Each value becomes an entry with an empty Key; a value that is not set
                        // becomes an empty string, so values [abc, unset] serialize as
                        // [{Key:"",Value:"abc"},{Key:"",Value:""}].
                        sentenceValues.Add(new { Key = string.Empty,  Value = expression.HasValue ? expression.Value : string.Empty});  
                    }
                    
                    // Serialization goes through the HTML attribute helper because the JSON is
                    // placed inside an attribute value.
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                
                // Two triggers are added, one toggling the quick search row and one toggling the
                // advanced search row; when one row is shown and the other hidden, a click swaps
                // them.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection
                    {
                       
                       
                            new MVCViewArgument
                            {
                                // The argument is a literal CSS id selector, so the row in the
                                // rendered page must carry exactly this id for the toggle to find
                                // it.
                                Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                            }
                    }
                });
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection
                    {
                       
                       
                            new MVCViewArgument
                            {
                                Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                            }
                    }
                });
                // Hands the action key and this link to the base class, which runs after the click
                // triggers are attached and before the link is placed in ViewData.
                base.GetServiceActionConfiguration(new [] { "toggleadvancedsearch" }, _lnkCollapseFields);
                
                // Only stored on first creation, since the whole body sits inside the null check.
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }
        
        /// <summary>
        /// Builds the link that opens advanced search; it matches the collapse link apart from its
        /// id, label and AdvancedSearchText CSS class, and it toggles the same two rows.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            if (_lnkAdvancedSearch == null)
            {
                var advancedSearchHelpText = new StringValueWrapper("(Advanced search)");
                
                _lnkAdvancedSearch = new MVCViewLink("BusinessLine.Tendering.ProcedureRequestManagement.lnkAdvancedSearch")
                {
                    Controller = this,
                    CssClass = "AdvancedSearchText",
                    Id = "lnkAdvancedSearch",
                    HelpText = advancedSearchHelpText,
                    Title = advancedSearchHelpText,
                    Text = advancedSearchHelpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    })
                    
                };
                //sentence values
                if(_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    
                    var format = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach (var expression in format.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty,  Value = expression.HasValue ? expression.Value : string.Empty});  
                    }
                    
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                
                // Same pair of toggles as the collapse link, so clicking either link flips both
                // parameter rows; pressing one and then the other brings the form back to where it
                // started.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection
                    {
                       
                       
                            new MVCViewArgument
                            {
                                Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                            }
                    }
                });
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection
                    {
                       
                       
                            new MVCViewArgument
                            {
                                Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                            }
                    }
                });
                // Uses the same toggleadvancedsearch action key as the collapse link, so both
                // links are configured for one action.
                base.GetServiceActionConfiguration(new [] { "toggleadvancedsearch" }, _lnkAdvancedSearch);
                
                // The view reads this key to render the link; if this method is never called, the
                // entry is absent.
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }
        
        /// <summary>
        /// Creates the separator row under the form table and fills it with its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // The row must be assigned to its field before the cell initializer runs, because
                // the cell reads this field as its ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                
                // Starts from an empty collection so that the cell added below is its only member.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection
                {
                    
                };
                // If the cell was created earlier by a direct call, it is reused as is and keeps
                // whatever ParentElement it captured then, which is null if this row did not exist
                // yet.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
                
                
                      
            }
        }
        
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // The cell has no children; its only content is the FormSeparator CSS class.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    CssClass = "FormSeparator",
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
                };
                
                      
            }
        }
        
        /// <summary>
        /// Creates the title row under the form table and fills it with the caption cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                // Assigned before the cell initializer runs so the cell's ParentElement refers to
                // this row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection
                {
                    
                };
                // Builds the caption cell and its spans, then adds it as the row's only cell.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
                
                
                      
            }
        }
        
        /// <summary>
        /// Builds the GridTitle cell and fills it with five caption spans in a fixed order.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                // Created before its spans, because each span reads this field as its
                // ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    CssClass = "GridTitle",
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
                };
                
                // Spans are appended to this collection in the order below, and that order is the
                // order they have as children of the cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>
                {
                    
                };
                // Each span is initialized just before it is added; if an initializer leaves its
                // field null, a null entry is added in its place.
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
        
        /// <summary>
        /// Creates the caption span whose text opens with "SEARCH RESULTS (" and shows it only
        /// after a search has run.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                var searchresultsForTitleHelpText = new StringValueWrapper("SEARCH RESULTS (");
                
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // Evaluated each time visibility is read, so it follows the current model;
                        // object.Equals returns true only for a boxed true, so false or null hide
                        // the span.
                        return object.Equals(base.Model.SearchExecuted.Value.Value, true);
                    }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = searchresultsForTitleHelpText,
                    Title = searchresultsForTitleHelpText,
                    Text = searchresultsForTitleHelpText
                    
                };
                //sentence values
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    // Same sentence-value step as on the links; it only runs when Text is a format
                    // wrapper.
                    var sentenceValues = new List<object>();
                    
                    var format = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    foreach (var expression in format.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty,  Value = expression.HasValue ? expression.Value : string.Empty});  
                    }
                    
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }   
            }
        }
        
        /// <summary>
        /// Creates the caption span with the text "SEARCH RESULTS FOR", using the same construction
        /// steps as the span above.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                var searchresultsForTitleHelpText = new StringValueWrapper("SEARCH RESULTS FOR");
                
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // Same condition as the advanced search title, so both captions appear and
                        // disappear together after a search has run.
                        return object.Equals(base.Model.SearchExecuted.Value.Value, true);
                    }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = searchresultsForTitleHelpText,
                    Title = searchresultsForTitleHelpText,
                    Text = searchresultsForTitleHelpText
                    
                };
                //sentence values
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    
                    var format = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach (var expression in format.Values)
                    {
                        // Missing values become empty strings, so the JSON list has one entry per
                        // format value even when some are unset.
                        sentenceValues.Add(new { Key = string.Empty,  Value = expression.HasValue ? expression.Value : string.Empty});  
                    }
                    
                    // Stored as an HTML attribute on the span, in the same form as on the other
                    // elements in this class.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }   
            }
        }
    }
}
