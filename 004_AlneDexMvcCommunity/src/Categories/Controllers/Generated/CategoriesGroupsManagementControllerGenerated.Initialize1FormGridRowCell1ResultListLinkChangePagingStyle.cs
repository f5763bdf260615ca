 /*
  * Lazily builds two view elements for the categories-groups management screen: a "Change paging
  * style" link inside the main result list, and a dynamic grid for custom query results. Clicking
  * the link posts the model's current search and paging state to the ChangePagingStyle action over
  * AJAX. The grid gets two paginators and its own paging-style link. Each initializer does nothing
  * if its backing field is already set, so values read from this.Model are fixed at first call.
  * The Model and the parent element fields must therefore be ready before either method runs.
  */
 namespace AlneDex.Mvc.Community.Categories.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Authentication;
    using Fenlalio.CommonLibrary.MvcBase.Modals;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements.DialogViews;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements.DynamicLists;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements.DynamicLists.QueryResults;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements.ImageCrop.Result;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controls;
    using Fenlalio.CommonLibrary.MvcLib.ControlsBasic;
    using Fenlalio.CommonLibrary.MvcLib.DataBinding;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.DialogViews;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicLists;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Picker;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Static;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Community.Categories.Controllers;
    using AlneDex.Mvc.Community.Categories.Models;
    
    
    public abstract partial class CategoriesGroupsManagementControllerGenerated : CommunityManagementControllerBase<CategoriesGroupsManagementModel> {
        
        /// <summary>
        /// Builds the link at most once, then fills its sentence-value attribute, click trigger and
        /// service configuration in that order.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement() {
            // Once the field is set, later calls skip everything, so model changes after the first
            // call never reach the link's arguments.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)) {
                StringValueWrapper __keyGen;
                // One wrapper instance is shared as help text, title and text, so all three show
                // the same string.
                __keyGen = new StringValueWrapper("Change paging style");
                // ParentElement is read from the result-list field as it is now, so that list must
                // be initialized first or the link gets a null parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Categories.CategoriesGroupsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm" +
                        "_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle") {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle" +
                            "",
                        IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => true),
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                        HelpText = __keyGen,
                        Title = __keyGen,
                        Text = __keyGen,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                    };
                // This block runs only when Text is a StringFormatValueWrapper; Text was just set
                // to __keyGen, so whether it runs depends on that wrapper's runtime type.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)) {
                    List<object> __keyGen1;
                    __keyGen1 = new List<object>();
                    StringFormatValueWrapper __keyGen2;
                    __keyGen2 = (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentenceValue in __keyGen2.Values) {
                        // Each sentence becomes a pair with an empty newLine; unset values become
                        // empty strings. For example, values "a" and an unset one give
                        // [{newLine:"",lastNewLine:"a"},{newLine:"",lastNewLine:""}].
                        __keyGen1.Add(new {
                                        newLine = string.Empty,
                                        lastNewLine = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty),
                                    });
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__keyGen1);
                }
                MVCViewElementTriggerCollection __keyGen3;
                // The trigger is added to the link's existing OnClick collection instead of
                // replacing it, so any triggers already there stay.
                __keyGen3 = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick;
                MVCViewElementCallActionTrigger __keyGen4;
                // The click calls CategoriesGroupsManagement/ChangePagingStyle in AREA_NAME by
                // AJAX POST with the form blocked. Some arguments are text snapshots of Model
                // values, and some come from text boxes through lambdas. displayAdvancedParams is
                // a raw jQuery visibility test, left unencoded and without surrounding commas.
                __keyGen4 = new MVCViewElementCallActionTrigger {
                        AreaName = AREA_NAME,
                        ControllerName = "CategoriesGroupsManagement",
                        ActionName = "ChangePagingStyle",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument {
                                    // Snapshot arguments call ToString on Model members now. So
                                    // CurrentPerspective, InitAction, SearchCriteria.Value and the
                                    // others must be non-null here, or initialization throws.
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
                                        Element = () => this._txtAllWords2SearchAdvanced,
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
                                    Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()),
                                },
                                new MVCViewArgument {
                                    Name = "searchExecuted",
                                    Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()),
                                },
                                new MVCViewArgument {
                                    Name = "name",
                                    Value = new MVCViewFormElementArgumentValue {
                                        Element = () => this._txtName,
                                    },
                                },
                            }),
                    };
                // The trigger is added only after its argument list is fully built.
                __keyGen3.Add(__keyGen4);
                // The action key "CategoriesGroupsManagement.ChangePagingStyle" is passed together
                // with the finished link, after its trigger is attached.
                this.GetServiceActionConfiguration(new List<string> {
                        "CategoriesGroupsManagement.ChangePagingStyle",
                    }, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
        
        /// <summary>
        /// Builds the custom query grid once. When a result exists, it also adds paginators and the
        /// paging-style button, then tags the model node.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement() {
            if ((this._grdCustomQueryResultGrid == null)) {
                StringValueWrapper __keyGen;
                // An empty-string wrapper serves as both help text and title.
                __keyGen = new StringValueWrapper("");
                // Visibility is a delegate, so CustomSearchMode is read each time it is evaluated.
                // ColumnDefinitions and RowData, however, are copied now from the current node
                // values, or left empty when those values are null.
                this._grdCustomQueryResultGrid = new MVCViewDynamicGrid("Community.Categories.CategoriesGroupsManagement.grdCustomQueryResultGrid") {
                        Controller = this,
                        Id = "grdCustomQueryResultGrid",
                        ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => this.Model.CustomQueryResult),
                        IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>(this.Model.CustomSearchMode.Value.Value)),
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                        HelpText = __keyGen,
                        Title = __keyGen,
                        ColumnDefinitions = new CustomList<QueryResultColumnModel>((this.Model.CustomQueryColumns.Value != null) ? this.Model.CustomQueryColumns.Value.Select(vn => vn.Value) : Enumerable.Empty<QueryResultColumnModel>()),
                        RowData = new CustomList<QueryResultRowModel>((this.Model.CustomQueryResult.Value != null) ? this.Model.CustomQueryResult.Value.Select(vn => vn.Value) : Enumerable.Empty<QueryResultRowModel>()),
                    };
                // Without a result value the grid gets no paginators and no paging-style button.
                if ((this.Model.CustomQueryResult.Value != null)) {
                    // The numbered paginator goes in at index 0. Both paginators are sized from
                    // ChildNodesCount and HasMoreChildNodes and post to
                    // CustomQueryResultGridGoToPage. GetAllMvcViewArguments is called once per
                    // paginator.
                    this._grdCustomQueryResultGrid.Paginators.Add(new MVCViewNumberedPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid) {
                            PostBackTrigger = new MVCViewElementPostBackTrigger {
                                AreaName = AREA_NAME,
                                ActionName = "CustomQueryResultGridGoToPage",
                                ControllerName = "CategoriesGroupsManagement",
                                Arguments = this.GetAllMvcViewArguments(),
                            },
                        });
                    // The gradual-bind paginator is added second, so it lands at index 1.
                    this._grdCustomQueryResultGrid.Paginators.Add(new MVCViewGradualBindPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid) {
                            PostBackTrigger = new MVCViewElementPostBackTrigger {
                                AreaName = AREA_NAME,
                                ActionName = "CustomQueryResultGridGoToPage",
                                ControllerName = "CategoriesGroupsManagement",
                                Arguments = this.GetAllMvcViewArguments(),
                            },
                        });
                    // Index 1 selects the gradual-bind paginator as the default, so swapping the
                    // two Adds above would change which style starts active.
                    this._grdCustomQueryResultGrid.ActivePaginator = this._grdCustomQueryResultGrid.Paginators[1];
                    // This call must come before the next line, because that line reads the field
                    // this call fills.
                    this.InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    // The grid's button is the link field as it stands after the call above; if
                    // that call left it null, the grid gets no button.
                    this._grdCustomQueryResultGrid.ChangePagingStyleButton = this._grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }
                // This test is separate from the Value check above, so an enabled node is tagged
                // even when it has no result value.
                if (((this.Model.CustomQueryResult != null) 
                            && this.Model.CustomQueryResult.IsEnabled)) {
                    MVCViewElementNodeIdentifier __keyGen1;
                    // The identifier wraps the model node itself.
                    __keyGen1 = new MVCViewElementNodeIdentifier(this.Model.CustomQueryResult);
                    // The name matches the grid's Id, tying the node to
                    // "grdCustomQueryResultGrid".
                    __keyGen1.Name = "grdCustomQueryResultGrid";
                    // The identifier is stored back on the node as its NodeId.
                    this.Model.CustomQueryResult.NodeId = __keyGen1;
                }
            }
        }
    }
}
