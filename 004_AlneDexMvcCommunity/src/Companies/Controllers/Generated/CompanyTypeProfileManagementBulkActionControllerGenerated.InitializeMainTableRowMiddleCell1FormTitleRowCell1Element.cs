/*
 * Builds, on first use, part of the controller's view-element tree for a bulk-action page: the
 * title cell of a form's title row, and a search-friendly-text row that holds one cell and a
 * nested table. Its five spans together make up a search-results heading. Each Initialize method
 * creates its element only while the backing field is still null and links it to its parent
 * through ParentElement. For containers, each method creates the child collection, calls each
 * child's Initialize method and appends that child's field in a fixed order. Several elements get
 * a visibility delegate that reads Model.SearchExecuted each time it is evaluated, so their
 * visibility follows the model when it is checked, not when the tree is built.
 */
using AlneDex.Mvc.Community.Companies.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Companies.Builders;
using AlneDex.Mvc.Community.Shared.Enums;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.MvcBase;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Models.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewData;
using Fenlalio.CommonLibrary.Common.SRS;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Companies.Controllers;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Operators;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Nodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.JQuery.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Command;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Customization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binding;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using AlneDex.Mvc.Community.Companies.Models.QueryModelsGenerated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.QueryModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.MvcBase.Helpers;
using AlneDex.Mvc.Community.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.QueryModel.Nodes;
using Fenlalio.CommonLibrary.MvcLib.Services.ApplicationModel;
using Fenlalio.Receiver.Common.Extensions;
using AlneDex.Services.Community.Contracts;
using Fenlalio.Ordinator.Services.Contracts;
using Fenlalio.Ordinator.Model.QueryModel;
using AlneDex.Services.Community.Contracts.Generated;
using AlneDex.Services.Community.Model;
using Fenlalio.CommonLibrary.Common.Utilities;


namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    ///  Summary description for  CompanyTypeProfileManagementBulkAction
    /// </summary>
    public abstract partial class CompanyTypeProfileManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyTypeProfileManagementBulkActionModel>
    {
        
        /// <summary>
        /// Builds the title-row cell and its five spans once. Later calls find the field already
        /// set and return without touching or re-adding children, so calling this repeatedly cannot
        /// produce duplicate spans.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
            // ParentElement is read from the title-row field while this initializer runs, so the
            // cell's parent is whatever that field holds at this moment. The Id repeats the chain
            // of element ids from the main table down, and CssClass GridTitle styles the cell.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell
            {
                    Controller = this
                    , Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1"
                    
                    
                                
                    , CssClass = "GridTitle"
                     
                    
                    
                    
                    , ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
                    
            };
            // The collection is created before any child is built, so each Add below has a target.
            // The spans are added in a fixed order: advanced search, quick search, filtering over,
            // grid title, grid title end. That is their order in the cell, for example "SEARCH
            // RESULTS (" then the grid title then ")".
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Each child initializer sets its own field, and the Add that follows reads that
            // field. The call must therefore stay before its Add, or the Add would receive the
            // field's earlier value.
            this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
            this.InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
            this.InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
            // The grid title span is added between the opening literal spans and the closing ")"
            // span, so its text falls inside the parentheses.
            this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }
        /// <summary>
        /// Creates the advanced-search heading span once. If the field is already set, that element
        /// is kept and nothing is rebuilt.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
            // One wrapper instance serves as HelpText, Title and Text, so all three carry the same
            // literal.
            var _expr_1287 =    new StringValueWrapper("SEARCH RESULTS (")  
                                                 ;
                                                 
                        
            // The constructor argument prefixes the element's id path with the area, controller
            // and page names. The Id property below holds the path without that prefix.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Companies.CompanyTypeProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
            {
                
                
                    Controller = this
                    , Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle"
                    
                    
                                
                    , IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(()=>{ return (this.Model.SearchExecuted.Value.Value == true); })
                     
                    
                    
                    
                    , ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
                    
                       , HelpText = _expr_1287
                         , Title = _expr_1287
                                , Text = _expr_1287
                            
            };
            
            // This block runs only when Text is a StringFormatValueWrapper. It turns each of the
            // wrapper's values into an object with an empty IsValueWrapper and the value, or an
            // empty string when the value has none. The list is stored through JsonHelper in the
            // data-sentencevalues attribute. For two values, "a" and one without a value, the
            // attribute gets two entries whose Value fields are "a" and "".
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
            {
                var attributes = new List<object>();
                var innerWrapper = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper);
                foreach (var value in innerWrapper.Values)
                {
                    attributes.Add(new
                    {
                        IsValueWrapper = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = 
                        JsonHelper.SerializeToHtmlAttribute(attributes);
            }
            }
        }
        /// <summary>
        /// Creates the quick-search heading span once. It follows the same steps as the
        /// advanced-search span and uses the same SearchExecuted condition, so the two headings
        /// show and hide together.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
            // One literal wrapper is shared by HelpText, Title and Text, as for the
            // advanced-search span.
            var _expr_1289 =    new StringValueWrapper("SEARCH RESULTS FOR")  
                                                 ;
                                                 
                        
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Companies.CompanyTypeProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
            {
                
                
                    Controller = this
                    , Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle"
                    
                    
                                
                    , IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(()=>{ return (this.Model.SearchExecuted.Value.Value == true); })
                     
                    
                    
                    
                    , ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
                    
                       , HelpText = _expr_1289
                         , Title = _expr_1289
                                , Text = _expr_1289
                            
            };
            
            // Same serialization as for the advanced-search span: each format value becomes an
            // entry in data-sentencevalues, and a value without content becomes "".
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
            {
                var attributes = new List<object>();
                var innerWrapper = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper);
                foreach (var value in innerWrapper.Values)
                {
                    attributes.Add(new
                    {
                        IsValueWrapper = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = 
                        JsonHelper.SerializeToHtmlAttribute(attributes);
            }
            }
        }
        /// <summary>
        /// Creates the filtering-over label span once. Unlike the two headings, it also carries
        /// CssClass FilteringOver, and it still depends on SearchExecuted for visibility.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
            var _expr_1291 =    new StringValueWrapper("Filtering over: ")  
                                                 ;
                                                 
                        
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Companies.CompanyTypeProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
            {
                
                
                    Controller = this
                    , Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver"
                    
                    
                                , CssClass = "FilteringOver"
                                
                    
                    , IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(()=>{ return (this.Model.SearchExecuted.Value.Value == true); })
                     
                    
                    
                    
                    , ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
                    
                       , HelpText = _expr_1291
                         , Title = _expr_1291
                                , Text = _expr_1291
                            
            };
            
            // Runs only for a StringFormatValueWrapper text and stores the serialized values in
            // data-sentencevalues, as for the other literal spans.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
            {
                var attributes = new List<object>();
                var innerWrapper = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper);
                foreach (var value in innerWrapper.Values)
                {
                    attributes.Add(new
                    {
                        IsValueWrapper = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = 
                        JsonHelper.SerializeToHtmlAttribute(attributes);
            }
            }
        }
        /// <summary>
        /// Creates the grid title span once. It sets no IsVisible delegate, so unlike its siblings
        /// it is not tied to SearchExecuted here. Its help text, tooltip and text all come from the
        /// perspective placeholder helpers keyed by "GridTitle".
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
            
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan
            {
                    Controller = this
                    , Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle"
                    
                    
                    
                                                        
                    
                    , ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
                    
                    , HelpText = this.InitializePerspectivePlaceholderHelpText("GridTitle")
                      , Title = this.InitializePerspectivePlaceholderToolTip("GridTitle")
            };
            // Text is assigned after the object initializer because the helper receives the span
            // itself, and the span only exists once construction has finished.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            
            this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }
        /// <summary>
        /// Creates the closing span of the heading once. It uses the same SearchExecuted condition
        /// as the opening spans, so the parenthesis appears only together with them.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
            
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan
            {
                
                
                    Controller = this
                    , Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd"
                    
                    
                                
                    , IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(()=>{ return (this.Model.SearchExecuted.Value.Value == true); })
                     
                    
                    
                    
                    , ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
                    
            };
            
            // Text is set after construction here rather than in the initializer, but it is still
            // a plain ")" wrapper, and the check below handles it the same way as the other
            // literal spans.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")") ;
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
            {
                var attributes = new List<object>();
                var innerWrapper = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper);
                foreach (var value in innerWrapper.Values)
                {
                    attributes.Add(new
                    {
                        IsValueWrapper = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = 
                        JsonHelper.SerializeToHtmlAttribute(attributes);
            }
            }
        }
        
        /// <summary>
        /// Builds the search-friendly-text row once and gives it a single cell. The row keeps its
        /// cells in an MVCViewTableCellCollection assigned to Cells, while cells and tables use
        /// ChildElements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
            
            // Its parent is the form table field, read while this initializer runs.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow
            {
                    Controller = this
                    , Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText"
                    
                    
                    
                                
                    
                    
                    , ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                    
            };
            // The collection is created first so the Add after the cell initializer has a target.
            // The cell's initializer sets the field that the Add then reads.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
            this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }
        /// <summary>
        /// Creates the only cell of the search-friendly-text row once, styled with CssClass
        /// SingleTD. It holds one child, the friendly search table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
            
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell
            {
                    Controller = this
                    , Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1"
                    
                    
                                
                    , CssClass = "SingleTD"
                     
                    
                    
                    
                    , ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
                    
            };
            
            // The child collection must exist before the table is added. The table's initializer
            // runs first so that the field passed to Add is set.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }
        /// <summary>
        /// Creates the nested friendly search table once. Its visibility delegate reads
        /// Model.SearchExecuted each time it is evaluated and reports visible only when the value
        /// equals true.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
            
            
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable
            {
                    Controller = this
                    , Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable"
                    
                    
                                
                    , IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(()=>{ return (this.Model.SearchExecuted.Value.Value == true); })
                     
                    
                    
                    
                    , ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
                    
            };
            // The table keeps its rows in a ChildElements collection rather than a Cells
            // collection. Its first row is built and added with the same initialize-then-add
            // pairing used above.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }
        }
    }

}
