/*
 * Builds the multi-select result grid of a company registration confirmation search screen and
 * stores it in a controller field, but only while that field is still null. The grid is bound to
 * Model.MatchingResult. When that node holds a value, a numbered and a gradual paginator, both
 * posting back to ResultListGoToPage, are attached, and the gradual one is made active. Seven
 * header columns follow, three with Ajax order-by buttons that call ResultListOrderBy with a
 * snapshot of the search state. Each row is built later by a delegate that fills a checkbox cell
 * and hands the other cells to per-column Initialize methods.
 */
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using System;


using System.Linq;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;



using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.Logging;

using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyRegistrationConfirmationManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyRegistrationConfirmationManagementBulkActionModel>
    {

        
        /// <summary>
        /// Lazily creates the result grid element and its header, paging and sorting setup, then
        /// hands row construction to a row creator. A second call after the grid field is set does
        /// nothing, so later changes to the model are not reflected in the header arguments or CSS
        /// classes unless the field is cleared first. It reads Model.MatchingResult,
        /// Model.SearchCriteria.Value and Model.SearchCriteria.Value.OrderParam.Value without null
        /// checks before the final block, so these must be populated before it runs.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement() {

            // Every local is declared as null up front and only assigned inside the null guard, so
            // none of them is used when the grid already exists.
            StringValueWrapper literalStringWrapper = null;
            MVCViewGrid linkModalBase = null;
            MVCViewNumberedPaginatorGrid linkNumberedPaginator = null;
            MVCViewGradualBindPaginatorGrid linkGradualPaginator = null;
            MVCViewGridHeaderColumn linkHeaderSelectAll = null;
            MVCViewGridHeaderColumn linkHeaderSelectAllNameCol = null;
            MVCViewGridHeaderColumn linkHeaderSelectAllDescriptionCol = null;
            MVCViewGridHeaderColumn linkHeaderSelectAllStateCol = null;
            MVCViewGridHeaderColumn linkHeaderSelectAllCreateDateCol = null;
            MVCViewGridHeaderColumn linkHeaderSelectAllVersionDateCol = null;
            MVCViewElementCallActionTrigger linkViewElementCallActionTrigger = null;
            MVCViewElementCallActionTrigger linkCreateDateCallActionTrigger = null;
            MVCViewElementCallActionTrigger linkVersionDateCallActionTrigger = null;
            MVCViewGridHeaderColumn linkHeaderSelectAllDetailCol = null;
            MVCViewGridRowCreator<CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode> dynGridCreator = null;
            
            
            
            
            // The guard makes the whole build idempotent. The field is the only state checked, and
            // it is set partway through the block at the assignment to linkController's field, not
            // at the end.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null))
            {
                // One empty wrapper instance is shared by both HelpText and Title, so the grid
                // renders with neither text.
                literalStringWrapper = new StringValueWrapper("");
                // Alias of this that is used only for the field assignment below. It refers to the
                // same instance the other lines reach through this.
                CompanyRegistrationConfirmationManagementBulkActionControllerGenerated linkController = this;
                // The constructor takes a qualified key whose last segment equals the Id set next.
                // The same Id string is passed to GetId for the selection arguments and becomes
                // the NodeId name at the end, so these must stay in step.
                linkModalBase = new MVCViewGrid("Community.Companies.CompanyRegistrationConfirmationManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                linkModalBase.Controller = this;
                linkModalBase.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // The value node is supplied as a lambda, so the grid reads Model.MatchingResult
                // whenever it evaluates it, not the node present at this moment.
                linkModalBase.ValueNode = () => Model.MatchingResult;
                // The grid is attached beneath the cell element held in
                // _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, which is expected to be
                // initialized before this method runs.
                linkModalBase.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                linkModalBase.HelpText = literalStringWrapper;
                linkModalBase.Title = literalStringWrapper;
                linkModalBase.TableCssClass = "FenlalioGrid";
                // Selectable with multi-selection enabled. This matches the MultiSelection = true
                // flag on every selection argument built below and the shared checkbox Name in
                // each row.
                linkModalBase.IsSelectable = true;
                linkModalBase.IsMultiSelection = true;
                // The field must be assigned before the paginators are created, because their
                // constructors and the Paginators and ChangePagingStyleButton lines read the grid
                // back through this field rather than through linkModalBase.
                linkController._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = linkModalBase;
                // With no result value, no paginator and no change-paging-style button are
                // attached, and ActivePaginator is left unset. Header columns and the row creator
                // are still configured either way.
                if ((Model.MatchingResult.Value != null))
                {
                    // The paginator is sized from the result node's ChildNodesCount and
                    // HasMoreChildNodes as they stand now. For example, 40 child nodes with
                    // HasMoreChildNodes true gives it a count of 40 plus a flag that more exist.
                    linkNumberedPaginator = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    linkNumberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    linkNumberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    linkNumberedPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                    linkNumberedPaginator.PostBackTrigger.ControllerName = "CompanyRegistrationConfirmationManagementBulkAction";
                    // GetAllMvcViewArguments is called separately for each paginator, so the two
                    // triggers get their own collections rather than one shared instance.
                    linkNumberedPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(linkNumberedPaginator);
                    // The second paginator takes the same count, flag and grid as the numbered one
                    // and posts back to the same ResultListGoToPage action. The two differ only in
                    // the paginator type.
                    linkGradualPaginator = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    linkGradualPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    linkGradualPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    linkGradualPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                    linkGradualPaginator.PostBackTrigger.ControllerName = "CompanyRegistrationConfirmationManagementBulkAction";
                    linkGradualPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(linkGradualPaginator);
                    // Although both paginators are registered, the gradual one is made active, so
                    // it is the initial paging style.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = linkGradualPaginator;
                    // This call initializes the change-paging-style link field, and it must run
                    // before that field is read on the next line. Swapping the two lines would
                    // assign whatever the field held before.
                    this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                
                // The first header column belongs to the checkbox cell of each row. It has no
                // order-by button and takes 5% of the width, and its Id matches the HeaderId of
                // the row's check column.
                linkHeaderSelectAll = new MVCViewGridHeaderColumn("checkHeaderColumn");
                linkHeaderSelectAll.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                linkHeaderSelectAll.Text = new StringValueWrapper(string.Empty);
                linkHeaderSelectAll.DisplayOrderBy = false;
                linkHeaderSelectAll.Width = new Unit("5%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(linkHeaderSelectAll);
                
                // The Name header's key uses the CompanyRegistrationConfirmationManagement prefix,
                // while the grid's own key uses
                // CompanyRegistrationConfirmationManagementBulkAction. Every sortable and plain
                // data column follows the same pattern.
                linkHeaderSelectAllNameCol = new MVCViewGridHeaderColumn("Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
                linkHeaderSelectAllNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                linkHeaderSelectAllNameCol.Text = new StringValueWrapper("Name");
                linkHeaderSelectAllNameCol.DisplayOrderBy = true;
                // The order-by button has an empty-looking "&nbsp;" label, so its look comes from
                // the CssClass chosen further down from the current OrderParam.
                linkHeaderSelectAllNameCol.OrderByButton = new MVCViewButton(null);
                linkHeaderSelectAllNameCol.OrderByButton.Controller = this;
                linkHeaderSelectAllNameCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // Clicking the Name header calls ResultListOrderBy over Ajax on this controller in
                // AREA_NAME.
                linkViewElementCallActionTrigger = new MVCViewElementCallActionTrigger();
                linkViewElementCallActionTrigger.AreaName = AREA_NAME;
                linkViewElementCallActionTrigger.ControllerName = "CompanyRegistrationConfirmationManagementBulkAction";
                linkViewElementCallActionTrigger.ActionName = "ResultListOrderBy";
                linkViewElementCallActionTrigger.UseAjax = true;
                // The argument list repeats the whole search state, so the order-by action can
                // rebuild the same search: the clicked column, search words, paging indexes,
                // paging style, advanced-parameter flag, current order, executed flag, name and
                // state filters, perspective, and the grid's current selection. Literal values are
                // evaluated here, when the trigger is built, not when the button is clicked.
                linkViewElementCallActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                // columnId is the only literal that differs between the three
                                // order-by triggers. Here it is NameCol, while the other two carry
                                // CreateDateCol and VersionDateCol.
                                Name = "columnId", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = "NameCol"
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "AllWords2Search", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchCriteria.Value.AllWords2Search
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "PageNumber", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.PageNumber
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "StartIdx", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchCriteria.Value.StartIdx
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "EndIdx", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchCriteria.Value.EndIdx
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "CurrentPagingStyle", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.CurrentPagingStyle
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "DisplayAdvancedParams", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.DisplayAdvancedParams
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "OrderParam", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchCriteria.Value.OrderParam
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "SearchExecuted", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchExecuted
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "Name", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchCriteria.Value.Name
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "State", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchCriteria.Value.State
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "Perspective", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.CurrentPerspective
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
                                Value = new MVCViewSelectionArgumentValue() {
                                    GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 
                                    MultiSelection = true
                                }
                            }});
                // The trigger is attached before its sort argument is added further down. Because
                // the same trigger object is later extended, the button still ends up with all
                // fourteen arguments.
                linkHeaderSelectAllNameCol.OrderByButton.OnClick.Add(linkViewElementCallActionTrigger);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(linkHeaderSelectAllNameCol);
                
                // The Description column is shown but not sortable, so it has no button or
                // trigger. It also has no width of its own, like the Name and Creation Date
                // columns.
                linkHeaderSelectAllDescriptionCol = new MVCViewGridHeaderColumn("Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol");
                linkHeaderSelectAllDescriptionCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
                linkHeaderSelectAllDescriptionCol.Text = new StringValueWrapper("Description");
                linkHeaderSelectAllDescriptionCol.DisplayOrderBy = false;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(linkHeaderSelectAllDescriptionCol);
                
                // The State column is not sortable and is fixed at 20% width, which its row cell
                // repeats.
                linkHeaderSelectAllStateCol = new MVCViewGridHeaderColumn("Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
                linkHeaderSelectAllStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                linkHeaderSelectAllStateCol.Text = new StringValueWrapper("State");
                linkHeaderSelectAllStateCol.DisplayOrderBy = false;
                linkHeaderSelectAllStateCol.Width = new Unit("20%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(linkHeaderSelectAllStateCol);
                
                // The Creation Date header repeats the Name header's setup: an "&nbsp;" order-by
                // button wired to an Ajax ResultListOrderBy trigger.
                linkHeaderSelectAllCreateDateCol = new MVCViewGridHeaderColumn("Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDateCol");
                linkHeaderSelectAllCreateDateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCreateDateCol";
                linkHeaderSelectAllCreateDateCol.Text = new StringValueWrapper("Creation Date");
                linkHeaderSelectAllCreateDateCol.DisplayOrderBy = true;
                linkHeaderSelectAllCreateDateCol.OrderByButton = new MVCViewButton(null);
                linkHeaderSelectAllCreateDateCol.OrderByButton.Controller = this;
                linkHeaderSelectAllCreateDateCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                linkCreateDateCallActionTrigger = new MVCViewElementCallActionTrigger();
                linkCreateDateCallActionTrigger.AreaName = AREA_NAME;
                linkCreateDateCallActionTrigger.ControllerName = "CompanyRegistrationConfirmationManagementBulkAction";
                linkCreateDateCallActionTrigger.ActionName = "ResultListOrderBy";
                linkCreateDateCallActionTrigger.UseAjax = true;
                // This list has the same thirteen entries in the same order as the Name trigger's
                // list. Only columnId differs, so a change to one list usually needs the same
                // change in all three.
                linkCreateDateCallActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                // CreateDateCol identifies the clicked column to
                                // ResultListOrderBy.
                                Name = "columnId", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = "CreateDateCol"
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "AllWords2Search", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchCriteria.Value.AllWords2Search
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "PageNumber", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.PageNumber
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "StartIdx", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchCriteria.Value.StartIdx
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "EndIdx", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchCriteria.Value.EndIdx
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "CurrentPagingStyle", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.CurrentPagingStyle
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "DisplayAdvancedParams", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.DisplayAdvancedParams
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "OrderParam", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchCriteria.Value.OrderParam
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "SearchExecuted", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchExecuted
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "Name", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchCriteria.Value.Name
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "State", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchCriteria.Value.State
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "Perspective", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.CurrentPerspective
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
                                Value = new MVCViewSelectionArgumentValue() {
                                    GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 
                                    MultiSelection = true
                                }
                            }});
                // The sort argument for this trigger is appended later, after all headers exist.
                linkHeaderSelectAllCreateDateCol.OrderByButton.OnClick.Add(linkCreateDateCallActionTrigger);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(linkHeaderSelectAllCreateDateCol);
                
                // The Modification Date header is the third sortable column, with the same button
                // and trigger setup as the other two.
                linkHeaderSelectAllVersionDateCol = new MVCViewGridHeaderColumn("Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol");
                linkHeaderSelectAllVersionDateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thVersionDateCol";
                linkHeaderSelectAllVersionDateCol.Text = new StringValueWrapper("Modification Date");
                linkHeaderSelectAllVersionDateCol.DisplayOrderBy = true;
                linkHeaderSelectAllVersionDateCol.OrderByButton = new MVCViewButton(null);
                linkHeaderSelectAllVersionDateCol.OrderByButton.Controller = this;
                linkHeaderSelectAllVersionDateCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                linkVersionDateCallActionTrigger = new MVCViewElementCallActionTrigger();
                linkVersionDateCallActionTrigger.AreaName = AREA_NAME;
                linkVersionDateCallActionTrigger.ControllerName = "CompanyRegistrationConfirmationManagementBulkAction";
                linkVersionDateCallActionTrigger.ActionName = "ResultListOrderBy";
                linkVersionDateCallActionTrigger.UseAjax = true;
                // The third copy of the search-state argument list, differing only in columnId.
                linkVersionDateCallActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                // VersionDateCol identifies the clicked column to
                                // ResultListOrderBy.
                                Name = "columnId", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = "VersionDateCol"
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "AllWords2Search", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchCriteria.Value.AllWords2Search
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "PageNumber", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.PageNumber
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "StartIdx", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchCriteria.Value.StartIdx
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "EndIdx", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchCriteria.Value.EndIdx
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "CurrentPagingStyle", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.CurrentPagingStyle
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "DisplayAdvancedParams", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.DisplayAdvancedParams
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "OrderParam", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchCriteria.Value.OrderParam
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "SearchExecuted", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchExecuted
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "Name", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchCriteria.Value.Name
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "State", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.SearchCriteria.Value.State
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "Perspective", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = this.Model.CurrentPerspective
                                }
                            }, 
                            new MVCViewArgument() {
                                Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
                                Value = new MVCViewSelectionArgumentValue() {
                                    GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 
                                    MultiSelection = true
                                }
                            }});
                // The 15% width is set after the click trigger is attached. The row cell for this
                // column repeats the same 15%.
                linkHeaderSelectAllVersionDateCol.OrderByButton.OnClick.Add(linkVersionDateCallActionTrigger);
                linkHeaderSelectAllVersionDateCol.Width = new Unit("15%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(linkHeaderSelectAllVersionDateCol);
                
                // The last header has a null key and empty text. It sits above the per-row detail
                // link and takes only 1% of the width.
                linkHeaderSelectAllDetailCol = new MVCViewGridHeaderColumn(null);
                linkHeaderSelectAllDetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                linkHeaderSelectAllDetailCol.Text = new StringValueWrapper("");
                linkHeaderSelectAllDetailCol.DisplayOrderBy = false;
                linkHeaderSelectAllDetailCol.Width = new Unit("1%");
                // Seven header columns are now registered in this order: check, Name, Description,
                // State, Creation Date, Modification Date, detail. The row delegate must add its
                // cells in the same order with matching HeaderIds.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(linkHeaderSelectAllDetailCol);
                // The sort value is "Name" followed by whatever SwapSortOrder returns for the
                // current OrderParam. It is appended after the selection argument, as the
                // fourteenth entry.
                linkViewElementCallActionTrigger.Arguments.Add(new MVCViewArgument() {
                            Name = "sort", 
                            Value = new MVCViewLiteralArgumentValue() {
                                Value = ("Name" + SwapSortOrder<CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value))
                            }
                        });
                // Three-way CSS choice for the Name button. Name_ASC gives OrderByButtonASC,
                // Name_DESC gives OrderByButtonDESC, and any other order gives the neutral
                // OrderByButton.
                if ((Model.SearchCriteria.Value.OrderParam.Value == CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract.Name_ASC))
                {
                    linkHeaderSelectAllNameCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    if ((Model.SearchCriteria.Value.OrderParam.Value == CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract.Name_DESC))
                    {
                        linkHeaderSelectAllNameCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        linkHeaderSelectAllNameCol.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // Same sort construction as for Name, with the "CreateDate" prefix.
                linkCreateDateCallActionTrigger.Arguments.Add(new MVCViewArgument() {
                            Name = "sort", 
                            Value = new MVCViewLiteralArgumentValue() {
                                Value = ("CreateDate" + SwapSortOrder<CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value))
                            }
                        });
                // For example, with OrderParam at CreateDate_DESC this branch falls through to
                // OrderByButtonDESC, while the Name and Modification Date buttons both get the
                // neutral OrderByButton. At most one of the three buttons shows a direction.
                if ((Model.SearchCriteria.Value.OrderParam.Value == CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract.CreateDate_ASC))
                {
                    linkHeaderSelectAllCreateDateCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    if ((Model.SearchCriteria.Value.OrderParam.Value == CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract.CreateDate_DESC))
                    {
                        linkHeaderSelectAllCreateDateCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        linkHeaderSelectAllCreateDateCol.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // Same sort construction with the "VersionDate" prefix, completing the
                // fourteen-argument list of the third trigger.
                linkVersionDateCallActionTrigger.Arguments.Add(new MVCViewArgument() {
                            Name = "sort", 
                            Value = new MVCViewLiteralArgumentValue() {
                                Value = ("VersionDate" + SwapSortOrder<CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value))
                            }
                        });
                // VersionDate_ASC and VersionDate_DESC mark this button. Any other order,
                // including one on another column, leaves it neutral.
                if ((Model.SearchCriteria.Value.OrderParam.Value == CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract.VersionDate_ASC))
                {
                    linkHeaderSelectAllVersionDateCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    if ((Model.SearchCriteria.Value.OrderParam.Value == CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract.VersionDate_DESC))
                    {
                        linkHeaderSelectAllVersionDateCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        linkHeaderSelectAllVersionDateCol.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // The delegate is not run here. It receives a row index and a result item, and
                // returns one fully built row whose cells follow the header order.
                dynGridCreator = new MVCViewGridRowCreator<CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode>(delegate(int rowIdxResultList, CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode item) {
                            // The row is tied to the grid through the field and to its index,
                            // which is also used in the per-row element Ids below.
                            MVCViewGridRow linkResultListRow = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
                            linkResultListRow.Controller = this;
                            // Row visibility is copied from the grid's IsVisible when the row is
                            // built, not linked to it afterwards.
                            linkResultListRow.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                            // The selection cell takes the GridSelectionCell class and points at
                            // the checkbox header through HeaderId.
                            MVCViewGridColumn linkResultListColTdCheck = new MVCViewGridColumn(linkResultListRow, null);
                            linkResultListColTdCheck.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck";
                            linkResultListColTdCheck.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                            linkResultListColTdCheck.CssClass = "GridSelectionCell";
                            linkResultListRow.Columns.Add(linkResultListColTdCheck);
                    MVCViewCheckBox linkMatchingResultCheckElement = new MVCViewCheckBox(null);
                    // The Id is unique per row through the index suffix, so row 3 becomes
                    // "..._chkCheck_3". The Name below is the same for every row.
                    linkMatchingResultCheckElement.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList);
                    linkMatchingResultCheckElement.IsVisible = BooleanValueWrapper.TRUE;
                    linkMatchingResultCheckElement.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck";
                    // A row starts checked only when CompanyRegistrationConfirmationsSelected has
                    // a value and one of its Int64 nodes equals the item's Id. For example,
                    // selected ids {5, 9} check the row whose item Id is 9. With no selection
                    // every row is unchecked, and duplicates in the selection have no extra
                    // effect.
                    linkMatchingResultCheckElement.IsChecked = (Model.CompanyRegistrationConfirmationsSelected.HasValue && Model.CompanyRegistrationConfirmationsSelected.Value.Any(((Int64ValueNode obj) => obj.Value.Equals(item.Value.Id.Value))));
                    linkMatchingResultCheckElement.Controller = this;
                    linkResultListColTdCheck.Elements.Add(linkMatchingResultCheckElement);
                    // The hidden field carries the item's Id next to the checkbox. Its Name is
                    // also shared across rows, so the posted ids line up with the rows.
                    MVCViewHidden linkMatchingResultHdfRowValueElement = new MVCViewHidden(null);
                    linkMatchingResultHdfRowValueElement.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList);
                    linkMatchingResultHdfRowValueElement.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue";
                    // The item's Id node is assigned as it is, so the hidden value follows that
                    // node.
                    linkMatchingResultHdfRowValueElement.Value = item.Value.Id;
                    linkMatchingResultHdfRowValueElement.Controller = this;
                    linkResultListColTdCheck.Elements.Add(linkMatchingResultHdfRowValueElement);
                    // Each data cell follows one pattern: create a column on the row, point
                    // HeaderId at the matching header Id, add it, then fill it with an element
                    // from a per-column Initialize method given the cell, the item and the row
                    // index.
                    MVCViewGridColumn linkResultListColTdNameCol = new MVCViewGridColumn(linkResultListRow, null);
                    linkResultListColTdNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
                    linkResultListColTdNameCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                    linkResultListRow.Columns.Add(linkResultListColTdNameCol);
                    // Content for the Name cell comes from a separate method, which can be changed
                    // without touching this grid wiring.
                    MVCViewSpan linkMatchingResultNameElement = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(linkResultListColTdNameCol, item, rowIdxResultList);
                    linkResultListColTdNameCol.Elements.Add(linkMatchingResultNameElement);
                    MVCViewGridColumn linkResultListColTdDescriptionCol = new MVCViewGridColumn(linkResultListRow, null);
                    linkResultListColTdDescriptionCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDescriptionCol";
                    linkResultListColTdDescriptionCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
                    linkResultListRow.Columns.Add(linkResultListColTdDescriptionCol);
                    MVCViewSpan linkMatchingResultDescriptionElement = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(linkResultListColTdDescriptionCol, item, rowIdxResultList);
                    linkResultListColTdDescriptionCol.Elements.Add(linkMatchingResultDescriptionElement);
                    MVCViewGridColumn linkResultListColTdStateCol = new MVCViewGridColumn(linkResultListRow, null);
                    linkResultListColTdStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
                    linkResultListColTdStateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                    // The 20% width repeats the State header's width so the cell and its header
                    // stay the same size.
                    linkResultListColTdStateCol.Width = new Unit("20%");
                    linkResultListRow.Columns.Add(linkResultListColTdStateCol);
                    MVCViewSpan linkMatchingResultStateElement = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(linkResultListColTdStateCol, item, rowIdxResultList);
                    linkResultListColTdStateCol.Elements.Add(linkMatchingResultStateElement);
                    MVCViewGridColumn linkResultListColTdCreateDateCol = new MVCViewGridColumn(linkResultListRow, null);
                    linkResultListColTdCreateDateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCreateDateCol";
                    linkResultListColTdCreateDateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCreateDateCol";
                    linkResultListRow.Columns.Add(linkResultListColTdCreateDateCol);
                    MVCViewSpan linkMatchingResultCreateDateElement = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreateDateColMatchingResultCreateDateElement(linkResultListColTdCreateDateCol, item, rowIdxResultList);
                    linkResultListColTdCreateDateCol.Elements.Add(linkMatchingResultCreateDateElement);
                    MVCViewGridColumn linkResultListColTdVersionDateCol = new MVCViewGridColumn(linkResultListRow, null);
                    linkResultListColTdVersionDateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thVersionDateCol";
                    linkResultListColTdVersionDateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thVersionDateCol";
                    // The 15% width repeats the Modification Date header's width.
                    linkResultListColTdVersionDateCol.Width = new Unit("15%");
                    linkResultListRow.Columns.Add(linkResultListColTdVersionDateCol);
                    MVCViewSpan linkMatchingResultVersionDateElement = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionDateColMatchingResultVersionDateElement(linkResultListColTdVersionDateCol, item, rowIdxResultList);
                    linkResultListColTdVersionDateCol.Elements.Add(linkMatchingResultVersionDateElement);
                    // The detail cell is the last of the seven, at 1% width, and holds a link
                    // element instead of a span.
                    MVCViewGridColumn linkResultListColTdDetailCol = new MVCViewGridColumn(linkResultListRow, null);
                    linkResultListColTdDetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
                    linkResultListColTdDetailCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                    linkResultListColTdDetailCol.Width = new Unit("1%");
                    linkResultListRow.Columns.Add(linkResultListColTdDetailCol);
                    // Unlike the other cells, the detail cell's method returns an MVCViewLink.
                    MVCViewLink linkMatchingResultDetailColDetailColLinkElement = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(linkResultListColTdDetailCol, item, rowIdxResultList);
                    linkResultListColTdDetailCol.Elements.Add(linkMatchingResultDetailColDetailColLinkElement);
                    // The returned row holds seven columns, matching the seven header columns
                    // added above.
                    return linkResultListRow;
                });
                // The delegate is handed to a collection-based row creator together with
                // Model.MatchingResult. The node is passed directly here, unlike the lambda given
                // to ValueNode.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode, CompanyRegistrationConfirmationIndexedSearchQueryResultSetModel>(this.Model.MatchingResult, dynGridCreator);
                // The node identifier is assigned only when the result node exists and is enabled.
                // Otherwise its NodeId is left as it was.
                if (((((Model.MatchingResult != null)) 
                            && Model.MatchingResult.IsEnabled)))
                {
                    // The identifier wraps the result node and is named with the grid's Id, which
                    // ties the model node to this grid element by name.
                    MVCViewElementNodeIdentifier MatchingResultNodeId = new MVCViewElementNodeIdentifier(Model.MatchingResult);
                    MatchingResultNodeId.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    Model.MatchingResult.NodeId = MatchingResultNodeId;
                }
            }
        }
    }
}
