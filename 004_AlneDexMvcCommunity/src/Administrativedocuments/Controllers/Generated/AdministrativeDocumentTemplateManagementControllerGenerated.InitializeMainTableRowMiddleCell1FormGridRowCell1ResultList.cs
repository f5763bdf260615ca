/*
 * Builds the search-result grid of the administrative document template management page and stores
 * it in a controller field, doing the work only while that field is still null. The grid reads
 * Model.MatchingResult through a delegate, hides itself in custom search mode, and gets a numbered
 * and a gradual-bind paginator when a result set exists. Three of its five header columns carry a
 * sort button whose Ajax trigger calls ResultListOrderBy with a column id and a copy of the
 * current search criteria. A row creator turns each result item into a row of five cells, each
 * filled by its own initializer, and the model node is then tagged with the grid's Id.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Utilities;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Utils;
using AlneDex.Services.Community.Contracts;
    using global::System.Diagnostics;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.Services.Community.Contracts.Administrativedocuments;
    
    public abstract partial class AdministrativeDocumentTemplateManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateManagementModel>
    {
        /// <summary>
        /// Virtual, so a derived controller can override it to change the grid. It returns nothing;
        /// its result is the grid field, which other code reads after the call. It reads Model,
        /// AREA_NAME, the parent cell field and the paging-style link field. It calls the
        /// paging-style link initializer directly, while the five per-cell initializers are called
        /// only from inside the row delegate, not while this method runs.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // One empty wrapper is shared by HelpText and Title, so the grid shows no title or
            // help text.
            StringValueWrapper _nullString = new StringValueWrapper("");
            // All locals are declared up front and assigned only inside the null-guarded block.
            // The two paginators are assigned only when a result set exists, and nothing reads
            // them outside that branch.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid paginatorGrid2;
            // A different paginator type from the one above, but built from the same three
            // arguments: the child count, the more-rows flag and the grid.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid paginatorGrid3;
            // Header columns 20 to 24 map, in order, to the name, dossier name, status, edit and
            // detail columns. Only the first three get a sort button.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn gridHeaderColumn20;
            // Triggers 30, 31 and 32 belong to header columns 20, 21 and 22 in that order. Each is
            // attached to its header's sort button.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger callActionTrigger30;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn gridHeaderColumn21;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger callActionTrigger31;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn gridHeaderColumn22;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger callActionTrigger32;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn gridHeaderColumn23;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn gridHeaderColumn24;
            // Typed by the result-set item node, so the row delegate gets each item as that node
            // type and can pass it straight to the cell initializers.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode> mvcModelTreeNodeRowCreator7;
            // Assigned only in the final block, when the result node exists and is enabled.
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier4;
            // The whole grid is built only on the first call, while the field is still null. Later
            // calls change nothing, so the argument values copied from the model below stay as
            // they were on that first call.
            if ((null == _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList))
            {
                // This key also appears as the node name at the end of this method. The Id below
                // is the same key without the module prefix. Keep all of them in step when
                // renaming.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                // The same controller reference is also set on the three sort buttons and on every
                // row, so each element made here points back to this controller.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
                // The Id is the last segment of the key above. The header ids, cell ids and node
                // name below all start with this text; for example, the name header Id is this
                // string followed by _thNameCol.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // A delegate, not a stored value, so the grid reads Model.MatchingResult when it
                // renders instead of when it is built.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = delegate()
                {
                    // The delegate returns the node itself, not its Value, so the grid still gets
                    // the node when no result value is set.
                    return Model.MatchingResult;
                }
                ;
                // Worked example: CustomSearchMode holding false gives !false, so IsVisible yields
                // true and the grid shows; holding true yields false and hides it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(delegate()
                {
                    // This is evaluated each time visibility is read. CustomSearchMode and its
                    // inner nullable must both hold a value then, or the .Value access throws. The
                    // grid shows only when custom search mode is false.
                    return new System.Nullable<bool>(!Model.CustomSearchMode.Value.Value);
                }
                );
                // The parent cell field is read as it is now. It has to be initialized before this
                // method runs, or the parent is left null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                // HelpText and Title point to one wrapper instance. Replacing either later with a
                // new wrapper leaves the other one still empty.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = _nullString;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = _nullString;
                // A fixed class name, not read from the model, so every build of this grid uses
                // the same table style.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = ("FenlalioGrid");
                // The expression always yields false, so result rows cannot be selected.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = (null != (((System.Nullable<bool>)false)) ? (bool)((System.Nullable<bool>)false) : default(bool));
                // Paginators and the paging-style switch are added only when a result set exists.
                // With no result the grid has no paging controls at all.
                if ((null != Model.MatchingResult.Value))
                {
                    // Both paginators get the same child count and more-rows flag, so switching
                    // between them shows the same result set.
                    paginatorGrid2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Each paginator gets its own new postback trigger. The two do not share
                    // trigger objects, so setting a property on one trigger leaves the other as it
                    // was.
                    paginatorGrid2.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    // AREA_NAME is used by every trigger built in this method, so the page changes
                    // and the sort calls all target one area.
                    paginatorGrid2.PostBackTrigger.AreaName = AREA_NAME;
                    // Both paginators post to the same ResultListGoToPage action, so that one
                    // action handles page changes from either paging style.
                    paginatorGrid2.PostBackTrigger.ActionName = "ResultListGoToPage";
                    paginatorGrid2.PostBackTrigger.ControllerName = "AdministrativeDocumentTemplateManagement";
                    // The view arguments are taken once, at build time, and go with every page
                    // change as a full postback.
                    paginatorGrid2.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    // The paginators go into the grid's list in this order: numbered first, then
                    // gradual-bind.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorGrid2);
                    // The gradual-bind paginator is the second one added and is made the active
                    // one below. The numbered paginator is there only to switch to.
                    paginatorGrid3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Set up the same way as the numbered paginator's trigger, field by field.
                    paginatorGrid3.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    paginatorGrid3.PostBackTrigger.AreaName = AREA_NAME;
                    paginatorGrid3.PostBackTrigger.ActionName = "ResultListGoToPage";
                    paginatorGrid3.PostBackTrigger.ControllerName = "AdministrativeDocumentTemplateManagement";
                    // A second call to GetAllMvcViewArguments instead of reusing the first result.
                    // It runs right after the first, with the model unchanged between the two
                    // calls.
                    paginatorGrid3.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorGrid3);
                    // ActivePaginator is set after both Adds, so the chosen paginator is already
                    // in Paginators when it becomes active.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paginatorGrid3;
                    // The paging-style link must be initialized before its field is read on the
                    // next line. Otherwise the grid would get a null or stale button.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    // ChangePagingStyleButton is set only in this branch. With no result set it
                    // stays unset, just as no paginators are added.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
;

                // Name header. The header widths are 35% + 30% + 15% + 1% + 1% = 82%. Each row
                // cell repeats its header's width, so change both together.
                gridHeaderColumn20 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
                gridHeaderColumn20.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                // The header text is a fixed English literal in a StringValueWrapper. It is not a
                // resource lookup and is not read from the model.
                gridHeaderColumn20.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Administrative Document Template Name");
                // Reduces to true, because a boxed true is never null. The edit and detail columns
                // set this flag to false and get no sort button.
                gridHeaderColumn20.DisplayOrderBy = (null != (((bool)true)) ? (bool)((bool)true) : default(bool));
                // The button has no resource key, and its text is a non-breaking space. What it
                // shows comes from the CSS class set after all the columns are added.
                gridHeaderColumn20.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
                // Like the grid, the sort button points back to this controller.
                gridHeaderColumn20.OrderByButton.Controller = this;
                gridHeaderColumn20.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                // One trigger per sortable column. Triggers 30, 31 and 32 differ only in their
                // columnId literal; all their other arguments come from the same model values.
                callActionTrigger30 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                callActionTrigger30.AreaName = AREA_NAME;
                // The controller and action names are string literals. Renaming this controller or
                // its ResultListOrderBy action means editing all three sort triggers and both
                // paginator triggers.
                callActionTrigger30.ControllerName = "AdministrativeDocumentTemplateManagement";
                callActionTrigger30.ActionName = "ResultListOrderBy";
                // Sorting is sent by Ajax, while page changes go through full postback triggers.
                callActionTrigger30.UseAjax = (null != (((bool)true)) ? (bool)((bool)true) : default(bool));
                // The action gets the column id plus a snapshot of the current search state, so
                // the ordered request can run the same search again. Every value is a literal
                // taken now. Model.SearchCriteria.Value must be non-null at this point.
                callActionTrigger30.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                // "NameCol" matches the suffix of this header's Id and key.
                                Name = "columnId", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = "NameCol"
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "AllWords2Search", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchCriteria.Value.AllWords2Search
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "PageNumber", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.PageNumber
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "StartIdx", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchCriteria.Value.StartIdx
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "EndIdx", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchCriteria.Value.EndIdx
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "CurrentPagingStyle", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.CurrentPagingStyle
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "DisplayAdvancedParams", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.DisplayAdvancedParams
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "OrderParam", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchCriteria.Value.OrderParam
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "SearchExecuted", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchExecuted
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "DocumentTemplateName", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchCriteria.Value.DocumentTemplateName
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "DossierTemplateName", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchCriteria.Value.DossierTemplateName
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "ValidationTime", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchCriteria.Value.ValidationTime
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "Periodicity", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchCriteria.Value.Periodicity
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "SpecificLanguage", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchCriteria.Value.SpecificLanguage
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "State", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchCriteria.Value.State
                                }
                            }});
                // The trigger runs when the sort button is clicked.
                gridHeaderColumn20.OrderByButton.OnClick.Add(callActionTrigger30);
                // System.Web's Unit parses "35%" into a percentage unit with value 35. Each row
                // cell builds its own Unit from the same string.
                gridHeaderColumn20.Width = new System.Web.UI.WebControls.Unit("35%");
                // HeaderColumns are appended in the order the row cells must follow. The name
                // column is added first, so its cell must also come first in each row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(gridHeaderColumn20);

                // The dossier-name column uses the "EmailCol" id in its key, its header Id, its
                // row cell and its sort argument. All four must stay the same.
                gridHeaderColumn21 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEmailCol");
                // The Id ends in thEmailCol and the key ends in tdEmailCol, the same th/td pattern
                // as the name column.
                gridHeaderColumn21.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEmailCol";
                // The header text names the dossier, and the matching row cell is filled by the
                // initializer that takes this column, the item and the row index.
                gridHeaderColumn21.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Administrative Documents Dossier Name");
                // The same always-true ordering flag as the name column.
                gridHeaderColumn21.DisplayOrderBy = (null != (((bool)true)) ? (bool)((bool)true) : default(bool));
                gridHeaderColumn21.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
                gridHeaderColumn21.OrderByButton.Controller = this;
                gridHeaderColumn21.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                // Trigger 31 is set up exactly like trigger 30: the same area, controller, action
                // and Ajax flag.
                callActionTrigger31 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                callActionTrigger31.AreaName = AREA_NAME;
                callActionTrigger31.ControllerName = "AdministrativeDocumentTemplateManagement";
                callActionTrigger31.ActionName = "ResultListOrderBy";
                callActionTrigger31.UseAjax = (null != (((bool)true)) ? (bool)((bool)true) : default(bool));
                callActionTrigger31.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                // Must match the "EmailCol" suffix used in the header and cell ids
                                // of this column.
                                Name = "columnId", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = "EmailCol"
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "AllWords2Search", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchCriteria.Value.AllWords2Search
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "PageNumber", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.PageNumber
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "StartIdx", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchCriteria.Value.StartIdx
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "EndIdx", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchCriteria.Value.EndIdx
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "CurrentPagingStyle", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.CurrentPagingStyle
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "DisplayAdvancedParams", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.DisplayAdvancedParams
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "OrderParam", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchCriteria.Value.OrderParam
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "SearchExecuted", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchExecuted
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "DocumentTemplateName", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchCriteria.Value.DocumentTemplateName
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "DossierTemplateName", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchCriteria.Value.DossierTemplateName
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "ValidationTime", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchCriteria.Value.ValidationTime
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "Periodicity", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchCriteria.Value.Periodicity
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "SpecificLanguage", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchCriteria.Value.SpecificLanguage
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "State", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchCriteria.Value.State
                                }
                            }});
                // Attaches trigger 31 to this header's sort button only. The trigger is reached
                // only through the button's OnClick collection.
                gridHeaderColumn21.OrderByButton.OnClick.Add(callActionTrigger31);
                // The 30% width is repeated on the matching row cell below.
                gridHeaderColumn21.Width = new System.Web.UI.WebControls.Unit("30%");
                // Second header added, so it sits between the name and status columns.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(gridHeaderColumn21);

                // The status column is sortable like the two before it, with the same argument
                // set.
                gridHeaderColumn22 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
                // The status header follows the same pattern, with Id suffix thStateCol and key
                // suffix tdStateCol.
                gridHeaderColumn22.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                gridHeaderColumn22.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Status");
                gridHeaderColumn22.DisplayOrderBy = (null != (((bool)true)) ? (bool)((bool)true) : default(bool));
                gridHeaderColumn22.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
                gridHeaderColumn22.OrderByButton.Controller = this;
                gridHeaderColumn22.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                // Trigger 32 has the same fixed settings as triggers 30 and 31.
                callActionTrigger32 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                callActionTrigger32.AreaName = AREA_NAME;
                callActionTrigger32.ControllerName = "AdministrativeDocumentTemplateManagement";
                callActionTrigger32.ActionName = "ResultListOrderBy";
                callActionTrigger32.UseAjax = (null != (((bool)true)) ? (bool)((bool)true) : default(bool));
                callActionTrigger32.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                // Must match the "StateCol" suffix in this column's header and
                                // cell ids.
                                Name = "columnId", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = "StateCol"
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "AllWords2Search", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchCriteria.Value.AllWords2Search
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "PageNumber", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.PageNumber
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "StartIdx", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchCriteria.Value.StartIdx
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "EndIdx", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchCriteria.Value.EndIdx
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "CurrentPagingStyle", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.CurrentPagingStyle
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "DisplayAdvancedParams", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.DisplayAdvancedParams
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "OrderParam", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchCriteria.Value.OrderParam
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "SearchExecuted", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchExecuted
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "DocumentTemplateName", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchCriteria.Value.DocumentTemplateName
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "DossierTemplateName", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchCriteria.Value.DossierTemplateName
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "ValidationTime", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchCriteria.Value.ValidationTime
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "Periodicity", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchCriteria.Value.Periodicity
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "SpecificLanguage", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchCriteria.Value.SpecificLanguage
                                }
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "State", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = Model.SearchCriteria.Value.State
                                }
                            }});
                // OnClick is a collection, so Add puts this trigger in it next to anything the new
                // button already holds.
                gridHeaderColumn22.OrderByButton.OnClick.Add(callActionTrigger32);
                // The 15% width is repeated on the matching row cell below.
                gridHeaderColumn22.Width = new System.Web.UI.WebControls.Unit("15%");
                // Third header, so it matches the third cell of every row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(gridHeaderColumn22);

                // The edit column has no resource key, no text and no sort button. It only
                // reserves a narrow slot for the per-row edit link.
                gridHeaderColumn23 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                // Null key, empty Text and a false DisplayOrderBy. No OrderByButton is created, so
                // this header has no trigger and gets no sort argument below.
                gridHeaderColumn23.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                gridHeaderColumn23.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // Reduces to false: a boxed false is still non-null, so the test passes and false
                // is cast back.
                gridHeaderColumn23.DisplayOrderBy = (null != (((bool)false)) ? (bool)((bool)false) : default(bool));
                // 1% wide, the same as the detail column. Together the two link columns take 2 of
                // the 82 percentage points assigned.
                gridHeaderColumn23.Width = new System.Web.UI.WebControls.Unit("1%");
                // Fourth header, in line with the fourth row cell, which holds the edit link.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(gridHeaderColumn23);

                // The detail column is built like the edit column and holds the per-row detail
                // link.
                gridHeaderColumn24 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                // Built like the edit column, with only its Id suffix thDetailCol being different.
                gridHeaderColumn24.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                gridHeaderColumn24.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                gridHeaderColumn24.DisplayOrderBy = (null != (((bool)false)) ? (bool)((bool)false) : default(bool));
                gridHeaderColumn24.Width = new System.Web.UI.WebControls.Unit("1%");
                // Fifth and last header, in line with the last row cell, which holds the detail
                // link.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(gridHeaderColumn24);
                // The "sort" argument is added after the collection is built, so it comes last in
                // the argument list. OrderParam must be non-null here, or the .Value access
                // throws.
                callActionTrigger30.Arguments.Add(new MVCViewArgument() {
                            Name = "sort", 
                            Value = new MVCViewLiteralArgumentValue() {
                                Value = "Name" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
                            }
                        });
                // Three-way choice of button style: ascending, descending, or neutral when the
                // current order is neither value tested.
                if ((Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryOrderParamDataContract.NameCol_Asc))
                {
                    gridHeaderColumn20.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    // Worked example: OrderParam equal to NameCol_Desc fails the first test and
                    // passes this one, so the name button gets OrderByButtonDESC. Any value other
                    // than NameCol_Asc or NameCol_Desc gives OrderByButton.
                    if ((Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryOrderParamDataContract.NameCol_Desc))
                    {
                        gridHeaderColumn20.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        gridHeaderColumn20.OrderByButton.CssClass = "OrderByButton";
                    }
                }
;
                // Adds a sort argument to trigger 31, built from the same "Name" prefix and the
                // same OrderParam value as the one added to trigger 30.
                callActionTrigger31.Arguments.Add(new MVCViewArgument() {
                            Name = "sort", 
                            Value = new MVCViewLiteralArgumentValue() {
                                Value = "Name" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
                            }
                        });
                // Same three-way choice of button style, applied to the second header's button.
                if ((Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryOrderParamDataContract.NameCol_Asc))
                {
                    gridHeaderColumn21.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    // Worked example: OrderParam holding NameCol_Desc also gives this button
                    // OrderByButtonDESC, the same class the name button gets for that value.
                    if ((Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryOrderParamDataContract.NameCol_Desc))
                    {
                        gridHeaderColumn21.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        gridHeaderColumn21.OrderByButton.CssClass = "OrderByButton";
                    }
                }
;
                // Adds a sort argument to trigger 32, built from the same "Name" prefix and the
                // same OrderParam as the two before it.
                callActionTrigger32.Arguments.Add(new MVCViewArgument() {
                            Name = "sort", 
                            Value = new MVCViewLiteralArgumentValue() {
                                Value = "Name" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
                            }
                        });
                // Same three-way choice of button style, applied to the status header's button.
                if ((Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryOrderParamDataContract.NameCol_Asc))
                {
                    gridHeaderColumn22.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    // Worked example: OrderParam holding NameCol_Asc fails this test, because the
                    // outer test already matched and gave OrderByButtonASC. Only NameCol_Desc
                    // reaches the DESC class here.
                    if ((Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryOrderParamDataContract.NameCol_Desc))
                    {
                        gridHeaderColumn22.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        gridHeaderColumn22.OrderByButton.CssClass = "OrderByButton";
                    }
                }
;
                // Builds one grid row for each result item. rowIdxResultList is passed to every
                // cell initializer, so ids can be kept unique per row. Cells are added in the same
                // order as the header columns above. Keep the two orders the same, or cells will
                // fall under the wrong headers.
                mvcModelTreeNodeRowCreator7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode>(delegate(int rowIdxResultList, AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode item)
                {
                    // Each call makes a new row bound to the grid and to this index. The third
                    // constructor argument is null.
                    MVCViewGridRow row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
                    // The row points back to this controller, like the grid and the sort buttons.
                    row.Controller = this;
                    // The row shares the grid's visibility wrapper, so custom search mode hides
                    // the rows along with the grid.
                    row.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                    // Each column is built with its row and a null second argument, then given an
                    // Id, HeaderId and Width, added to the row, and only then filled.
                    MVCViewGridColumn column3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row, null);
                    // The cell Id puts "td" between the grid id and the header part. HeaderId must
                    // equal the header's Id exactly to tie the cell to its header.
                    column3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
                    column3.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                    // A separate Unit from the header's, parsed from the same "35%" string, so the
                    // two widths agree only while both literals match.
                    column3.Width = new System.Web.UI.WebControls.Unit("35%");
                    row.Columns.Add(column3);
                    // The span comes from a per-item initializer and is added to the cell right
                    // after. It is not reused across rows.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spanNameColMatchingResultDocumentTemplateName = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultDocumentTemplateNameElement(column3, item, rowIdxResultList);
                    // The span is added after the column is already in the row. Its initializer
                    // got the column, the item and the row index.
                    column3.Elements.Add(spanNameColMatchingResultDocumentTemplateName);
                    MVCViewGridColumn column4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row, null);
                    // Worked example of the cell-id rule: the grid Id followed by td and then
                    // _thEmailCol gives ..._grdResultListtd_thEmailCol.
                    column4.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEmailCol";
                    column4.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEmailCol";
                    column4.Width = new System.Web.UI.WebControls.Unit("30%");
                    row.Columns.Add(column4);
                    // Same three arguments as the name-cell initializer: this column, the current
                    // item and the row index.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spanEmailColMatchingResultDossierTemplateName = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEmailColMatchingResultDossierTemplateNameElement(column4, item, rowIdxResultList);
                    column4.Elements.Add(spanEmailColMatchingResultDossierTemplateName);
                    MVCViewGridColumn column5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row, null);
                    // Status cell id, built by the same rule: the grid Id, then td, then
                    // _thStateCol.
                    column5.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
                    column5.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                    column5.Width = new System.Web.UI.WebControls.Unit("15%");
                    row.Columns.Add(column5);
                    // The status span is built per item, in the same way as the two spans before
                    // it.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spanStateColMatchingResultState = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(column5, item, rowIdxResultList);
                    column5.Elements.Add(spanStateColMatchingResultState);
                    MVCViewGridColumn column6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row, null);
                    // Edit-link cell, 1% wide to match its header.
                    column6.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
                    // HeaderId matches the edit header's Id string character for character.
                    column6.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                    column6.Width = new System.Web.UI.WebControls.Unit("1%");
                    row.Columns.Add(column6);
                    // The edit link is built per item, so each row links to its own template.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink linkEditColEdit_Col = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(column6, item, rowIdxResultList);
                    // The link is added last, after the column's Id, HeaderId and width are set.
                    column6.Elements.Add(linkEditColEdit_Col);
                    MVCViewGridColumn column7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row, null);
                    // Detail-link cell, 1% wide to match its header.
                    column7.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
                    // HeaderId matches the detail header's Id string exactly.
                    column7.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                    column7.Width = new System.Web.UI.WebControls.Unit("1%");
                    row.Columns.Add(column7);
                    // The detail link is built per item, like the edit link, from this column, the
                    // item and the row index.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink linkDetailColDetail_Col = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(column7, item, rowIdxResultList);
                    column7.Elements.Add(linkDetailColDetail_Col);

                    // The finished row has five columns, one for each header, in header order. It
                    // goes back to whatever calls the delegate.
                    return row;
                })
                ;
                // The row creator wraps the MatchingResult node as it is now, together with the
                // delegate above. Each item in that node becomes one row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode, AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateSearchQueryQueryResultSetModel>(this.Model.MatchingResult, mvcModelTreeNodeRowCreator7);
                // A node id is set only when a result node exists and is enabled. When this check
                // fails, the node keeps whatever NodeId it had before.
                if (((null != Model.MatchingResult)
                            && Model.MatchingResult.IsEnabled))
                {
                    // The identifier is built from the MatchingResult node itself before its Name
                    // is set.
                    nodeIdentifier4 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.MatchingResult);
                    // The node name equals the grid's Id string, which links the model node to
                    // this grid element.
                    nodeIdentifier4.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // Assigning NodeId replaces any identifier the node had. Since the enclosing
                    // block runs only while the grid field is null, this happens at most once for
                    // each build of the grid.
                    Model.MatchingResult.NodeId = nodeIdentifier4;
                }
;
            }
;
        }
    }
}
