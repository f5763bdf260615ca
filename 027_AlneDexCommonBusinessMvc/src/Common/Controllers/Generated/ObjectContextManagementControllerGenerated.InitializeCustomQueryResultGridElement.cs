/*
 * Builds, once per controller instance, the view elements for a result grid on a management page.
 * It also builds the grid's paging-style toggle link, and a separator table row with its single
 * cell. Each Initialize method checks its backing field for null, so only the first call creates
 * and configures the element and later calls keep that instance. The grid initializer takes its
 * columns and rows from the model, and attaches two paginators only when a result node holds a
 * value. It then calls the link initializer. That call has to come after the grid field is
 * assigned, because the link takes the grid as its parent. The separator row initializer likewise
 * calls its cell initializer before adding that cell to the row's cell collection.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc.Common.Controllers;
using AlneDex.CommonBusiness.Mvc.Common.Models;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated {
    /// <summary>
    ///  Controller for the ObjectContextManagement MVCView
    /// </summary>
    public abstract partial class ObjectContextManagementControllerGenerated : AlneDexMVCManagementControllerBase<ObjectContextManagementModel> {
        
        /// <summary>
        ///  Initializes the element CustomQueryResultGrid
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement() {
            // Initializes the variable helpText before doing default initialization
            StringValueWrapper helpText = new StringValueWrapper(("#Resources:CommonBusiness,HelpText.CommonBusiness.Common.ObjectContextManagement.grdCustomQueryResultGrid#"));
            // Initializes the variable numberedPaginator before doing default initialization
            MVCViewNumberedPaginatorGrid numberedPaginator = null;
            // Initializes the variable gradualBindPaginator before doing default initialization
            MVCViewGradualBindPaginatorGrid gradualBindPaginator = null;
            // Lazy guard: the whole configuration below runs only while the field is null, so
            // calling this method again does not rebuild the grid or pick up values that were read
            // directly from the model.
            if ((this._grdCustomQueryResultGrid == null)) {
                this._grdCustomQueryResultGrid = new MVCViewDynamicGrid("CommonBusiness.Common.ObjectContextManagement.grdCustomQueryResultGrid");
                this._grdCustomQueryResultGrid.Controller = this;
                this._grdCustomQueryResultGrid.Id = "grdCustomQueryResultGrid";
                // ValueNode and IsVisible are delegates, so they read the model each time they are
                // invoked rather than at initialization.
                this._grdCustomQueryResultGrid.ValueNode = ((Func<INode>)((() => {
                                return this.Model.CustomQueryResult;
                                })));
                this._grdCustomQueryResultGrid.IsVisible = new DelegateValueWrapper<bool?>(((Func<bool?>)((() => {
                                // Visibility follows the model's custom-search-mode flag, so the
                                // grid shows only while that mode is on.
                                return this.Model.CustomSearchMode.Value.Value;
                                }))));
                // The parent is read from the cell field at this moment, not through a delegate,
                // so that cell's initializer has to have run first for the grid to get a non-null
                // parent.
                this._grdCustomQueryResultGrid.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                // The same resource-key wrapper serves as both help text and title.
                this._grdCustomQueryResultGrid.HelpText = helpText;
                this._grdCustomQueryResultGrid.Title = helpText;
                // Each column value node is unwrapped through vn.Value into the column model the
                // grid renders.
                this._grdCustomQueryResultGrid.ColumnDefinitions = new Fenlalio.CommonLibrary.Collections.CustomList<QueryResultColumnModel>(Enumerable.Select(this.Model.CustomQueryColumns.Value, ((Func<QueryResultColumnModelValueNode, QueryResultColumnModel>)((vn) => {
                                        return vn.Value;
                                        }))));
                // When the result node has no value, an empty sequence is used, so the grid gets
                // zero rows instead of failing on a null source.
                this._grdCustomQueryResultGrid.RowData = new Fenlalio.CommonLibrary.Collections.CustomList<QueryResultRowModel>(Enumerable.Select(this.Model.CustomQueryResult.Value ?? Enumerable.Empty<QueryResultRowModelValueNode>(), ((Func<QueryResultRowModelValueNode, QueryResultRowModel>)((vn) => {
                                        return vn.Value;
                                        }))));
                // Paginators need the child count and the has-more flag from the result value, so
                // with no result value the grid gets no paginators and no paging-style button.
                if ((this.Model.CustomQueryResult.Value != null)) {
                    // The numbered paginator posts back to the Common area's
                    // ObjectContextManagement CustomQueryResultGridGoToPage action, carrying every
                    // current view argument.
                    numberedPaginator = new MVCViewNumberedPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid);
                    numberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    numberedPaginator.PostBackTrigger.AreaName = "Common";
                    numberedPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    numberedPaginator.PostBackTrigger.ControllerName = "ObjectContextManagement";
                    // GetAllMvcViewArguments is called separately for each paginator, so each
                    // trigger holds the result of its own call.
                    numberedPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    this._grdCustomQueryResultGrid.Paginators.Add(numberedPaginator);
                    // The gradual-bind paginator targets the same go-to-page action and is built
                    // from the same count and has-more values as the numbered one.
                    gradualBindPaginator = new MVCViewGradualBindPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid);
                    gradualBindPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    gradualBindPaginator.PostBackTrigger.AreaName = "Common";
                    gradualBindPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    gradualBindPaginator.PostBackTrigger.ControllerName = "ObjectContextManagement";
                    gradualBindPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    this._grdCustomQueryResultGrid.Paginators.Add(gradualBindPaginator);
                    // Both paginators stay in the Paginators list, but gradual binding is the one
                    // active at first.
                    this._grdCustomQueryResultGrid.ActivePaginator = gradualBindPaginator;
                    // The link is built only here, after the grid field has been assigned, because
                    // the link's ParentElement reads that field; without results the link is never
                    // built by this path.
                    this.InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    this._grdCustomQueryResultGrid.ChangePagingStyleButton = this._grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }
                // The node identifier is attached only when the result node exists and is enabled.
                // It names the node after the grid's Id, which ties the node to this grid.
                if ((!object.ReferenceEquals(this.Model.CustomQueryResult, null) 
                            && this.Model.CustomQueryResult.IsEnabled)) {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CustomQueryResult);
                    nodeIdentifier.Name = "grdCustomQueryResultGrid";
                    this.Model.CustomQueryResult.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        ///  Initializes the element CustomQueryResultGridLinkChangePagingStyle
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement() {
            // Initializes the variable label before doing default initialization
            StringValueWrapper label = new StringValueWrapper(("#Resources:CommonBusiness,Label.CommonBusiness.Common.ObjectContextManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle#"));
            // Initializes the variable sentenceValues before doing default initialization
            List<object> sentenceValues = null;
            // Same lazy guard: only the first call builds and configures the link, including
            // registering its click trigger and service configuration.
            if ((_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)) {
            _grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("CommonBusiness.Common.ObjectContextManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle");
            _grdCustomQueryResultGridLnkLinkChangePagingStyle.Controller = this;
            _grdCustomQueryResultGridLnkLinkChangePagingStyle.Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle";
            // The link is always visible and never opens in a new window, since both delegates
            // return constants.
            _grdCustomQueryResultGridLnkLinkChangePagingStyle.IsVisible = new DelegateValueWrapper<bool?>(((Func<bool?>)((() => {
                            return true;
                            }))));
            _grdCustomQueryResultGridLnkLinkChangePagingStyle.ParentElement = this._grdCustomQueryResultGrid;
            // One label resource-key wrapper is reused as help text, title and link text.
            _grdCustomQueryResultGridLnkLinkChangePagingStyle.HelpText = label;
            _grdCustomQueryResultGridLnkLinkChangePagingStyle.Title = label;
            _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text = label;
            _grdCustomQueryResultGridLnkLinkChangePagingStyle.OpenInNewWindow = new DelegateValueWrapper<bool>(((Func<bool>)((() => {
                            return false;
                            }))));
            // Only when the text is a format wrapper, each of its values is paired with the
            // sentence resource key, and the list is serialized into the data-sentencevalues
            // attribute. For two values where the second has no value, the result is two entries
            // with the same format and values of the first value and an empty string.
            if ((_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)) {
                sentenceValues = new List<object>();
                StringFormatValueWrapper formatValueWrapper = (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> itemValueWrapper in formatValueWrapper.Values) {
                    sentenceValues.Add(new {
                                format = ("#Resources:CommonBusiness,Sentence.CommonBusiness.Common.ObjectContextManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle#"), 
                                values = (itemValueWrapper.HasValue ? itemValueWrapper.Value : string.Empty), 
                            });
                }
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes[("data-sentencevalues")] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Clicking sends an AJAX POST to the ChangePagingStyle action and blocks the form
            // while the request runs. The arguments mix model state, fixed as strings now, with
            // live form-element values and one client-side expression.
            _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger() {
                        AreaName = "Common", 
                        ControllerName = "ObjectContextManagement", 
                        ActionName = "ChangePagingStyle", 
                        UseAjax = true, 
                        BlockForm = true, 
                        Method = HttpVerbs.Post, 
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument {
                                            // Perspective, init action, page number, start and end
                                            // indices, paging style, order and search-executed are
                                            // converted with ToString at initialization, so later
                                            // model changes do not alter what this link sends. The
                                            // orderParam cast throws InvalidCastException if
                                            // SearchCriteria holds a different model type.
                                            // displayAdvancedParams sends a literal jQuery check
                                            // of whether the advanced-search row is visible in the
                                            // browser.
                                            Name = "perspective", 
                                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()), 
                                        }, 
                                    new MVCViewArgument {
                                            Name = "initAction", 
                                            Value = new StringValueWrapper(this.Model.InitAction.ToString()), 
                                        }, 
                                    new MVCViewArgument {
                                            Name = "allWords2Search", 
                                            Value = new MVCViewFormElementArgumentValue {
                                                    Element = (() => {
                                                            // This delegate reads the text-box field when the
                                                            // argument is resolved, not now, so the text box
                                                            // does not need to exist yet when the link is built.
                                                            return this._txtAllWords2SearchAdvanced;
                                                            }), 
                                                }, 
                                        }, 
                                    new MVCViewArgument {
                                            Name = "pageNumber", 
                                            Value = new StringValueWrapper(this.Model.PageNumber.ToString()), 
                                        }, 
                                    new MVCViewArgument {
                                            Name = "startIndex", 
                                            Value = new StringValueWrapper(this.Model.StartIndex.ToString()), 
                                        }, 
                                    new MVCViewArgument {
                                            Name = "endIndex", 
                                            Value = new StringValueWrapper(this.Model.EndIndex.ToString()), 
                                        }, 
                                    new MVCViewArgument {
                                            Name = "currentPagingStyle", 
                                            Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()), 
                                        }, 
                                    new MVCViewArgument {
                                            Name = "displayAdvancedParams", 
                                            Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                                    AvoidCommas = true, 
                                                }, 
                                            AvoidEncode = true, 
                                        }, 
                                    new MVCViewArgument {
                                            Name = "orderParam", 
                                            Value = new StringValueWrapper(((MetaObjectContextSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam.ToString()), 
                                        }, 
                                    new MVCViewArgument {
                                            Name = "searchExecuted", 
                                            Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()), 
                                        }, 
                                    new MVCViewArgument {
                                            Name = "name", 
                                            Value = new MVCViewFormElementArgumentValue {
                                                    Element = (() => {
                                                            // The name value comes from the name text box, read
                                                            // through the same deferred field lookup.
                                                            return _txtName;
                                                            }), 
                                                }, 
                                        }, 
                                    new MVCViewArgument {
                                            Name = "fieldName", 
                                            Value = new MVCViewFormElementArgumentValue {
                                                    Element = (() => {
                                                            // The field-name argument reads the field-name text
                                                            // box when the argument is resolved.
                                                            return _txtFieldName;
                                                            }), 
                                                }, 
                                        }, 
                                    new MVCViewArgument {
                                            Name = "objectClassName", 
                                            Value = new MVCViewFormElementArgumentValue {
                                                    Element = (() => {
                                                            // The object-class-name argument reads the
                                                            // object-class-name text box when the argument is
                                                            // resolved.
                                                            return _txtObjectClassName;
                                                            }), 
                                                }, 
                                        }, 
                                }), 
                    });
            // The service action configuration for ObjectContextManagement.ChangePagingStyle is
            // applied to the link inside the guard, so it is applied once per link instance.
            base.GetServiceActionConfiguration(new string[] {
                            "ObjectContextManagement.ChangePagingStyle"}, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }
        
        /// <summary>
        ///  Initializes the element MainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element() {
            // Lazy guard for the separator row: it is built and given its cell only on the first
            // call.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)) {
                // The row and its cell are created with a null name, unlike the grid and link,
                // which get resource-style names.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(((string)(null)));
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2";
                // The parent is read from the form-table field at this moment, so that table's
                // initializer should already have run.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                // A new cell collection is created before the cell is added, so the Add below has
                // a collection to add to.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                // The cell initializer runs first so that its field is non-null when it is added
                // on the next line. If the cell was already built, that same instance is reused.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
        
        /// <summary>
        ///  Initializes the element MainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element() {
            // Lazy guard: the separator cell is created and configured only on the first call.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(((string)(null)));
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1";
                // The FormSeparator CSS class is the only styling set on this cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.CssClass = "FormSeparator";
                // The parent is read from the row field. When called from the row initializer,
                // that field was assigned just before, so the cell gets the row as its parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
            }
        }
    }
}
