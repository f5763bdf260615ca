/*
 * Builds, on demand, part of the view-element tree for the documents type class management page.
 * It covers the grid that shows custom query results, that grid's two paginators and its
 * change-paging-style link, the form separator row, and the bottom row that holds a links table.
 * Each initializer builds its element only while the backing field is null, so later calls leave
 * the first instance in place. A parent is read from a field that an earlier initializer has
 * already set. A child is built by calling its own initializer and then adding that field to the
 * parent's collection.
 */
namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Common.Translator;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Mvc.Community.SupportData.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;

    public abstract partial class DocumentsTypeClassManagementControllerGenerated : CommunityManagementControllerBase<DocumentsTypeClassManagementModel>
    {
        /// <summary>
        /// Creates the custom query result grid once. When the model already holds result nodes, it
        /// also attaches paging and the paging-style link, and it tags the result node with the
        /// grid's name.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement()
        {
    		if(_grdCustomQueryResultGrid == null)
            {
    			// One wrapper around an empty string is shared by HelpText and Title, so both show
    			// nothing.
    			var emptyStringExp = new StringValueWrapper("");
                this._grdCustomQueryResultGrid = new MVCViewDynamicGrid("Community.SupportData.DocumentsTypeClassManagement.grdCustomQueryResultGrid")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid",
                    ValueNode = () =>
                        {
                            // ValueNode and IsVisible are delegates, so the grid reads the model
                            // each time they are evaluated rather than once at construction.
                            return this.Model.CustomQueryResult;
                        },
                    IsVisible = 
                        new DelegateValueWrapper<bool?>(
                        () =>
                        {
                            // The grid is shown only while the model's custom search mode is on.
                            return this.Model.CustomSearchMode.Value.Value;
                        }),
                    
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    
                    HelpText = emptyStringExp,
                    Title = emptyStringExp,
                    
        
                    ColumnDefinitions = this.Model.CustomQueryColumns.Value == null ? null : new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>(this.Model.CustomQueryColumns.Value.Select(vn => vn.Value)),
                    RowData = this.Model.CustomQueryResult.Value == null ? null : new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>(this.Model.CustomQueryResult.Value.Select(vn => vn.Value))
                };

                // With no result nodes, the grid gets neither paginator nor the
                // change-paging-style button. ColumnDefinitions and RowData above are then null
                // too, because each is set once here at construction by unwrapping every node's
                // Value into a new list, or to null when the collection is null.
                if (this.Model.CustomQueryResult.Value != null)
                {
                    // The numbered paginator is sized from the result's child node count and its
                    // more-nodes flag. A page change posts back to CustomQueryResultGridGoToPage
                    // with all of the view's current arguments.
                    var gridPaginator = new MVCViewNumberedPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid)
                    {
                        PostBackTrigger = new MVCViewElementPostBackTrigger()
                        {
                            AreaName = AREA_NAME,
                            ActionName = "CustomQueryResultGridGoToPage",
                            ControllerName = "DocumentsTypeClassManagement",
                            Arguments = this.GetAllMvcViewArguments()
                        }
                    };
    				this._grdCustomQueryResultGrid.Paginators.Add(gridPaginator);
    
                    // The gradual bind paginator takes the same counts and posts to the same
                    // action as the numbered one, so both lead to one server entry point.
                    var gridVerticalPaginator = new MVCViewGradualBindPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid)
                    {
                        PostBackTrigger = new MVCViewElementPostBackTrigger()
                        {
                            AreaName = AREA_NAME,
                            ActionName = "CustomQueryResultGridGoToPage",
                            ControllerName = "DocumentsTypeClassManagement",
                            Arguments = this.GetAllMvcViewArguments()
                        }
                    };
                    this._grdCustomQueryResultGrid.Paginators.Add(gridVerticalPaginator);
                    // Both paginators stay in Paginators, but gradual binding is the style that
                    // starts active.
                    this._grdCustomQueryResultGrid.ActivePaginator = gridVerticalPaginator;
                
                    // This must come after the grid field is assigned, because the link's
                    // ParentElement reads that field.
                    InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    this._grdCustomQueryResultGrid.ChangePagingStyleButton = this._grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }

                // The node identifier is set only for a non-null result node whose IsEnabled is
                // true. Otherwise NodeId is left as it was.
                if ((!object.ReferenceEquals(this.Model.CustomQueryResult, null)) && (this.Model.CustomQueryResult.IsEnabled == true))
                {
    				// The identifier is given the grid's Id, "grdCustomQueryResultGrid", so the
    				// model node and the grid element share one name.
    				var node = new MVCViewElementNodeIdentifier(this.Model.CustomQueryResult);
                    node.Name = "grdCustomQueryResultGrid";
                    this.Model.CustomQueryResult.NodeId = node;
                }
            }
    		
        }
        
        /// <summary>
        /// Builds, once, the link that switches the grid between its paging styles. Its click sends
        /// the current search and paging state to ChangePagingStyle.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
    		if(_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
                // Despite the variable's name, this wrapper holds the link's label, and it is used
                // as its help text, title and visible text.
                var emptyStringExp = new StringValueWrapper("Change paging style");
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.SupportData.DocumentsTypeClassManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
                    
                    IsVisible = 
                        new DelegateValueWrapper<bool?>(
                        () =>
                        {
                            // The link is always visible, but it is only created when the grid has
                            // result nodes.
                            return true;
                        }),
                    
                    ParentElement = this._grdCustomQueryResultGrid,

                    HelpText = emptyStringExp,
                    Title = emptyStringExp,
                    Text = emptyStringExp,
        
                    OpenInNewWindow = 
                        new DelegateValueWrapper<bool>(
                        () =>
                        {
                            // Clicking never opens a new window, so the AJAX call runs on the
                            // current page.
                            return false;
                        })
                };
                
                
                // This runs only when Text is a format wrapper. It turns each format value into an
                // object with an empty prefix and that value, using an empty string when the value
                // has none, and stores the list as JSON in data-sentencevalues.
                if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    var textValues = new List<object>();
    
                    var textFormatValues = this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (var val in textFormatValues.Values)
                    {
                        textValues.Add(new { prefix = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                    }
    
                    this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
                }
                
                
                // The click posts by AJAX and blocks the form while the request runs. Most
                // arguments are turned into strings from the model right now, so they carry the
                // values from when the link was built. allWords2Search is instead read from the
                // advanced search text box, and displayAdvancedParams is a jQuery expression left
                // unencoded so the browser evaluates it at click time.
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = ControllerName,
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = 
                        new MVCViewArgumentCollection(
    
                            new MVCViewArgument()
                            {
                                Name = "perspective",
                                Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                            },
                            
                            new MVCViewArgument()
                            {
                                Name = "initAction",
                                Value = new StringValueWrapper(this.Model.InitAction.ToString())
                            },
                            
                            new MVCViewArgument()
                            {
                                Name = "allWords2Search",
                                Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced } 
                            },
                            
                            new MVCViewArgument()
                            {
                                Name = "pageNumber",
                                Value = new StringValueWrapper(this.Model.PageNumber.ToString())
                            },
                            
                            new MVCViewArgument()
                            {
                                Name = "startIndex",
                                Value = new StringValueWrapper(this.Model.StartIndex.ToString())
                            },
                            
                            new MVCViewArgument()
                            {
                                Name = "endIndex",
                                Value = new StringValueWrapper(this.Model.EndIndex.ToString())
                            },
                            
                            new MVCViewArgument()
                            {
                                Name = "currentPagingStyle",
                                Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                            },
                            
                            new MVCViewArgument()
                            {
                                Name = "displayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
                                AvoidEncode = true
                            },
                            
                            new MVCViewArgument()
                            {
                                Name = "orderParam",
                                Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                            },
                            
                            new MVCViewArgument()
                            {
                                Name = "searchExecuted",
                                Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
                            }
                            
                    )
                });
                
                // Applies the service action configuration registered for
                // "DocumentsTypeClassManagement.ChangePagingStyle" to this link.
                this.GetServiceActionConfiguration(new List<string>()
                {
                    "DocumentsTypeClassManagement.ChangePagingStyle"
                }, this._grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }
        
        /// <summary>
        /// Builds, once, the separator row inside the middle cell's form table. It holds a single
        /// cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
    		if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {                    
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                };
        
                // The Cells collection must exist before the child cell is added below, or the Add
                // call would have no collection to use.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
    
                // The cell initializer reads this row's field as its parent, so the row is
                // assigned before this call.
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
        
        /// <summary>
        /// Builds, once, the separator row's only cell. Its FormSeparator class provides its look.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
    		if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {                    
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = "FormSeparator",
                
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
                };
            }
        }
        
        /// <summary>
        /// Builds, once, the bottom row of the main table and its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
    		if(_tblMainTableTrRowBottom == null)
            {
                this._tblMainTableTrRowBottom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {                    
                    Controller = this,
                    Id = "tblMainTable_trRowBottom",
                
                    ParentElement = this._tblMainTable
                };
        
                // The collection is created here and receives exactly the one cell built next.
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
    
                InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
            }
        }
        
        /// <summary>
        /// Builds, once, the bottom row's cell, which holds the links table.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
    		if(_tblMainTableTrRowBottomTdCell1 == null)
            {
                this._tblMainTableTrRowBottomTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {                    
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                
                    ParentElement = this._tblMainTableTrRowBottom
                };
        
                // ChildElements is created before the form table is added, because the cell starts
                // with no collection.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    
                InitializeMainTableRowBottomCell1FormElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblForm);
            }
        }
        
        /// <summary>
        /// Builds, once, the table with the LinksContainer class inside the bottom cell. Its one
        /// child is the boxes row.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
    		if(_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {                    
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                    CssClass = "LinksContainer",
                
                    ParentElement = this._tblMainTableTrRowBottomTdCell1
                };
        
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    
                // The boxes row initializer runs after this table is assigned, so it can find its
                // parent, and its field is then added as the table's only child.
                InitializeMainTableRowBottomCell1FormBoxesElement();
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }


    }
}
