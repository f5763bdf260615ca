//
//
// **********************************************************
//                    ATENTION - THIS IS ALL FILE GENERATED
//   Any changes made to this file may be lost or try to resolve rather conflicts :)
//   You should make all file changes by partial inheritance.
// **********************************************************
//
//

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated {
    #region Using directives
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.Common;
    
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions; 
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Texts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers; 
    using System.Web.UI.WebControls;

    using Fenlalio.CommonLibrary.Collections;

    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Communication;
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Web;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Remote;


    #endregion


    #region BLTemplate services
    
    #region BLTemplate services contracts
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
    using AlneDex.BLTemplate.Services.Contracts.Base;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
    #endregion
    
    #endregion

    #region Enhanced services

    using BLTemplateServices = AlneDex.BLTemplate.Services.Contracts;

    #region Enhanced services services contracts
	using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    
    #endregion

    #endregion

    #region Common Business services

    #region Common Business services contracts
	using AlneDex.CommonBusiness.Services.Contracts;
    #endregion

    #endregion

    #region Marketplace
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    #endregion

    #region MVC
    #region MVC controllers
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    #endregion
    #endregion


    /// <summary>
    /// Generated controller for the procedure profile catalog management bulk action page
    /// </summary>
    public abstract partial class ProcedureProfileCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogManagementBulkActionModel> {
        
        #region Class init methods
        /// <summary>
        /// Method for initializing Result List
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement() {
            
            // One empty wrapper instance is created here and reused for both the grid's HelpText
            // and its Title below, so both properties refer to the same object rather than to two
            // separate empty values.
            StringValueWrapper emptyText = new StringValueWrapper("");
            

            #region Grid
            // The grid is built lazily. The whole body runs only when the field is still null, so
            // a later call on the same controller instance changes nothing. Any Model values read
            // below, such as paging counts, sort order and search criteria, are therefore fixed at
            // the moment of the first call. To rebuild the grid from a changed Model, the field
            // must first be set back to null.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null) {
                // The constructor key is the element id prefixed with the page path, while Id
                // holds the bare element id. That same bare id is passed to GetId in every sort
                // trigger's selection argument, so the two must stay equal. ValueNode is a lambda,
                // so Model.MatchingResult is read each time the grid asks for it rather than once
                // here. IsSelectable together with IsMultiSelection allows several rows to be
                // checked at once, and the selection arguments below also set MultiSelection to
                // true to match.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList") {
				    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
                    ValueNode = () => Model.MatchingResult,
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = emptyText,
                    Title = emptyText,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = true,
                    IsMultiSelection = true
		        };
                   
                #region Paging
                // Paginators are attached only when the result node holds a value. If no search
                // result has been loaded, the grid gets no paginators, no active paginator and no
                // paging-style button, but the header columns and row creator below are still set
                // up. The Value check assumes that Model.MatchingResult itself is not null,
                // because it is dereferenced here before the null check near the end of the
                // method.
                if (Model.MatchingResult.Value != null) {
                    // The numbered paginator is given the total child count, the flag saying
                    // whether more child nodes exist, and the grid it belongs to. Both paginators
                    // receive exactly the same three inputs, so they describe the same result set
                    // and differ only in how they page through it.
                    MVCViewNumberedPaginatorGrid paginatorGrid = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
				    // Each paginator gets its own trigger object. Sharing one trigger between the
				    // two paginators would make them share one Arguments collection as well.
				    paginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    // Area, controller and action together select the server action that a page
                    // change posts back to. Both paginators post to the same ResultListGoToPage
                    // action on this controller, so that action handles page changes whichever
                    // paging style is active.
                    paginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                    paginatorGrid.PostBackTrigger.ActionName = "ResultListGoToPage";
                    paginatorGrid.PostBackTrigger.ControllerName = "ProcedureProfileCatalogManagementBulkAction";
                    // GetAllMvcViewArguments is called once for each paginator, and each call's
                    // result is assigned to its own trigger. It runs at this point in
                    // initialization, so the arguments reflect whatever state is available to that
                    // method at this moment, not at the later post-back.
                    paginatorGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    
                    // The numbered paginator is registered first but is not made active. It stays
                    // in the Paginators collection so the grid can switch to it later.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorGrid);


                    // The gradual-bind paginator is built from the same count, the same has-more
                    // flag and the same grid as the numbered one. Of the two, it is the one chosen
                    // as the active paginator just below.
                    var paginatorGridGradual = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    paginatorGridGradual.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginatorGridGradual.PostBackTrigger.AreaName = AREA_NAME;
                    paginatorGridGradual.PostBackTrigger.ActionName = "ResultListGoToPage";
                    paginatorGridGradual.PostBackTrigger.ControllerName = "ProcedureProfileCatalogManagementBulkAction";
                    // This is a separate call to GetAllMvcViewArguments, not a reuse of the
                    // numbered paginator's collection, so the two triggers hold independent
                    // argument objects.
                    paginatorGridGradual.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    // After this Add the Paginators collection holds two entries in this order:
                    // the numbered paginator, then the gradual one.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorGridGradual);

                    // The gradual paginator becomes the default paging style. The numbered one is
                    // available only through the paging-style switch that is wired up next.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paginatorGridGradual;
                    

                    // Initialize Link Change Paging Style Element, somewhere else ...
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    // This assignment must come after the initializer call on the previous line,
                    // because it reads the link-change-paging-style field at this moment. If the
                    // call were moved below this line, the grid would get whatever the field held
                    // before, which could be null on first use.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

                }
                #endregion                

                #region Header Columns
                // checkbox
                var checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn") {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false,
				    Width = new Unit("5%")
                    };
                // Columns appear in the order they are added. The first is the unsorted checkbox
                // column, which lines up with the grid's row selection. The widths that follow add
                // up as 5 + 20 + 10 + 15 + 10 + 15 + 1 + 1 = 77 percent of the table.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(checkHeaderColumn);
                
                // The Name header's sort button fires an Ajax call to ResultListOrderBy. Its
                // argument list carries the column id, every search criterion, the paging state,
                // the perspective and the current grid selection, so the server can repeat the
                // same search in the new order without losing what was typed or checked. Each
                // literal value is evaluated when this method runs, not when the button is
                // clicked. All sortable columns read Model.SearchCriteria.Value, so it must be
                // non-null even when there is no result.
                var nameColHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol") {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol", 
                    Text = new StringValueWrapper("Name"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton() {
                        Controller = this, 
                        Text = new StringValueWrapper("&nbsp;"),
                        OnClick = {
                            new MVCViewElementCallActionTrigger{AreaName = AREA_NAME, ControllerName = "ProcedureProfileCatalogManagementBulkAction", ActionName = "ResultListOrderBy", UseAjax = true,
                                Arguments = new MVCViewArgumentCollection {
                                    new MVCViewArgument(){Name = "columnId", Value = new MVCViewLiteralArgumentValue(){Value = "NameCol"}},                                    new MVCViewArgument(){Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.AllWords2Search}},                                    new MVCViewArgument(){Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){Value = Model.PageNumber}},                                    new MVCViewArgument(){Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.StartIdx}},                                    new MVCViewArgument(){Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.EndIdx}},                                    new MVCViewArgument(){Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){Value = Model.CurrentPagingStyle}},                                    new MVCViewArgument(){Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){Value = Model.DisplayAdvancedParams}},                                    new MVCViewArgument(){Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.OrderParam}},                                    new MVCViewArgument(){Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchExecuted}},                                    new MVCViewArgument(){Name = "Name", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.Name}},                                    new MVCViewArgument(){Name = "State", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.State}},                                    new MVCViewArgument(){Name = "CatalogVersion", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.CatalogVersion}},                                    new MVCViewArgument(){Name = "DocumentsCatalogVersion", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.DocumentsCatalogVersion}},                                    new MVCViewArgument(){Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.CreateDateFrom}},                                    new MVCViewArgument(){Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.CreateDateTo}},                                    new MVCViewArgument(){Name = "Perspective", Value = new MVCViewLiteralArgumentValue(){Value = Model.CurrentPerspective}},            new MVCViewArgument(){Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue(){GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}}
                                }
                            }
                        }
                    },
				    Width = new Unit("20%")
                    };
                // The Name column, 20 percent wide, is the second column, right after the
                // checkbox. The sort argument for its button is added further down, in the
                // header-button region.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(nameColHeaderColumn);
                
                // This column's trigger differs from the Name column's only in its columnId
                // literal, CatalogVersionCol. Any new search criterion added to the model must be
                // added to this argument list and to the three parallel lists, or ordering by one
                // column would drop that criterion while the others keep it.
                var catalogVersionColHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogVersionCol") {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCatalogVersionCol", 
                    Text = new StringValueWrapper("Catalog Version"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton() {
                        Controller = this, 
                        Text = new StringValueWrapper("&nbsp;"),
                        OnClick = {
                            new MVCViewElementCallActionTrigger{AreaName = AREA_NAME, ControllerName = "ProcedureProfileCatalogManagementBulkAction", ActionName = "ResultListOrderBy", UseAjax = true,
                                Arguments = new MVCViewArgumentCollection {
                                    new MVCViewArgument(){Name = "columnId", Value = new MVCViewLiteralArgumentValue(){Value = "CatalogVersionCol"}},                                    new MVCViewArgument(){Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.AllWords2Search}},                                    new MVCViewArgument(){Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){Value = Model.PageNumber}},                                    new MVCViewArgument(){Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.StartIdx}},                                    new MVCViewArgument(){Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.EndIdx}},                                    new MVCViewArgument(){Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){Value = Model.CurrentPagingStyle}},                                    new MVCViewArgument(){Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){Value = Model.DisplayAdvancedParams}},                                    new MVCViewArgument(){Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.OrderParam}},                                    new MVCViewArgument(){Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchExecuted}},                                    new MVCViewArgument(){Name = "Name", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.Name}},                                    new MVCViewArgument(){Name = "State", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.State}},                                    new MVCViewArgument(){Name = "CatalogVersion", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.CatalogVersion}},                                    new MVCViewArgument(){Name = "DocumentsCatalogVersion", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.DocumentsCatalogVersion}},                                    new MVCViewArgument(){Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.CreateDateFrom}},                                    new MVCViewArgument(){Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.CreateDateTo}},                                    new MVCViewArgument(){Name = "Perspective", Value = new MVCViewLiteralArgumentValue(){Value = Model.CurrentPerspective}},            new MVCViewArgument(){Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue(){GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}}
                                }
                            }
                        }
                    },
				    Width = new Unit("10%")
                    };
                // The Catalog Version column is 10 percent wide and is the third column.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(catalogVersionColHeaderColumn);
                
                // The columnId literal, DocumentsCatalogVersionCol, is what tells
                // ResultListOrderBy which header was clicked. The selection argument again uses
                // GetId on the grid's bare Id with MultiSelection true, so checked rows survive
                // re-sorting.
                var documentsCatalogVersionColHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocumentsCatalogVersionCol") {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDocumentsCatalogVersionCol", 
                    Text = new StringValueWrapper("Documents Catalog Version"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton() {
                        Controller = this, 
                        Text = new StringValueWrapper("&nbsp;"),
                        OnClick = {
                            new MVCViewElementCallActionTrigger{AreaName = AREA_NAME, ControllerName = "ProcedureProfileCatalogManagementBulkAction", ActionName = "ResultListOrderBy", UseAjax = true,
                                Arguments = new MVCViewArgumentCollection {
                                    new MVCViewArgument(){Name = "columnId", Value = new MVCViewLiteralArgumentValue(){Value = "DocumentsCatalogVersionCol"}},                                    new MVCViewArgument(){Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.AllWords2Search}},                                    new MVCViewArgument(){Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){Value = Model.PageNumber}},                                    new MVCViewArgument(){Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.StartIdx}},                                    new MVCViewArgument(){Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.EndIdx}},                                    new MVCViewArgument(){Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){Value = Model.CurrentPagingStyle}},                                    new MVCViewArgument(){Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){Value = Model.DisplayAdvancedParams}},                                    new MVCViewArgument(){Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.OrderParam}},                                    new MVCViewArgument(){Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchExecuted}},                                    new MVCViewArgument(){Name = "Name", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.Name}},                                    new MVCViewArgument(){Name = "State", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.State}},                                    new MVCViewArgument(){Name = "CatalogVersion", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.CatalogVersion}},                                    new MVCViewArgument(){Name = "DocumentsCatalogVersion", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.DocumentsCatalogVersion}},                                    new MVCViewArgument(){Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.CreateDateFrom}},                                    new MVCViewArgument(){Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.CreateDateTo}},                                    new MVCViewArgument(){Name = "Perspective", Value = new MVCViewLiteralArgumentValue(){Value = Model.CurrentPerspective}},            new MVCViewArgument(){Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue(){GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}}
                                }
                            }
                        }
                    },
				    Width = new Unit("15%")
                    };
                // Documents Catalog Version is the fourth column, at 15 percent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(documentsCatalogVersionColHeaderColumn);
                
                // State is the fourth and last sortable header. Its trigger carries the columnId
                // literal StateCol and otherwise the same argument list as the other three
                // sortable headers.
                var stateColHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol") {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol", 
                    Text = new StringValueWrapper("State"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton() {
                        Controller = this, 
                        Text = new StringValueWrapper("&nbsp;"),
                        OnClick = {
                            new MVCViewElementCallActionTrigger{AreaName = AREA_NAME, ControllerName = "ProcedureProfileCatalogManagementBulkAction", ActionName = "ResultListOrderBy", UseAjax = true,
                                Arguments = new MVCViewArgumentCollection {
                                    new MVCViewArgument(){Name = "columnId", Value = new MVCViewLiteralArgumentValue(){Value = "StateCol"}},                                    new MVCViewArgument(){Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.AllWords2Search}},                                    new MVCViewArgument(){Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){Value = Model.PageNumber}},                                    new MVCViewArgument(){Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.StartIdx}},                                    new MVCViewArgument(){Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.EndIdx}},                                    new MVCViewArgument(){Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){Value = Model.CurrentPagingStyle}},                                    new MVCViewArgument(){Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){Value = Model.DisplayAdvancedParams}},                                    new MVCViewArgument(){Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.OrderParam}},                                    new MVCViewArgument(){Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchExecuted}},                                    new MVCViewArgument(){Name = "Name", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.Name}},                                    new MVCViewArgument(){Name = "State", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.State}},                                    new MVCViewArgument(){Name = "CatalogVersion", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.CatalogVersion}},                                    new MVCViewArgument(){Name = "DocumentsCatalogVersion", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.DocumentsCatalogVersion}},                                    new MVCViewArgument(){Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.CreateDateFrom}},                                    new MVCViewArgument(){Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.CreateDateTo}},                                    new MVCViewArgument(){Name = "Perspective", Value = new MVCViewLiteralArgumentValue(){Value = Model.CurrentPerspective}},            new MVCViewArgument(){Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue(){GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}}
                                }
                            }
                        }
                    },
				    Width = new Unit("10%")
                    };
                // State is added as the fifth column, at 10 percent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(stateColHeaderColumn);
                
                // This column and the two after it are built with a null key, empty text and
                // DisplayOrderBy false. They have no sort button, so the header-button region
                // below does not touch them. Referencing their OrderByButton there would fail.
                var startHeaderColumn = new MVCViewGridHeaderColumn(null) {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStart", 
                    Text = new StringValueWrapper(""),
                    DisplayOrderBy = false,
				    Width = new Unit("15%")
                    };
                // The Start column takes 15 percent, the same width as Documents Catalog Version.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(startHeaderColumn);
                
                // The Detail column is given only 1 percent, so in effect it is as narrow as its
                // content allows.
                var detailColHeaderColumn = new MVCViewGridHeaderColumn(null) {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol", 
                    Text = new StringValueWrapper(""),
                    DisplayOrderBy = false,
				    Width = new Unit("1%")
                    };
                // Detail becomes the seventh column.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(detailColHeaderColumn);
                
                // The Team column also gets 1 percent and no sorting. It closes the header row.
                var teamColHeaderColumn = new MVCViewGridHeaderColumn(null) {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTeamCol", 
                    Text = new StringValueWrapper(""),
                    DisplayOrderBy = false,
				    Width = new Unit("1%")
                    };
                // Team is the eighth and last header column. The row creator set later must
                // produce cells that line up with these eight headers.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(teamColHeaderColumn);
                
                
                #region Column HeaderButtons Triggers

                ((MVCViewActionBaseTrigger)nameColHeaderColumn.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument(){Name = "sort", Value = new MVCViewLiteralArgumentValue(){Value = "Name" + SwapSortOrder<ProcedureProfileCatalogIndexedSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value)}});
                // The cast on the line above relies on OnClick[0] being the call-action trigger
                // created in the column's initializer, which is the only trigger placed there. The
                // appended sort value is the literal Name joined with whatever SwapSortOrder
                // returns for the current order. The button's CSS class then shows the current
                // state. For example, with OrderParam equal to Name_ASC the class is
                // OrderByButtonASC, with Name_DESC it is OrderByButtonDESC, and for any other
                // column's order it is the neutral OrderByButton.
                if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureProfileCatalogIndexedSearchOrderParamDataContract.Name_ASC) {
                // The ascending style applies only when the whole search is currently ordered by
                // Name ascending.
                nameColHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                } else if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureProfileCatalogIndexedSearchOrderParamDataContract.Name_DESC) {
                // The descending style applies only when the order is Name_DESC.
                nameColHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                } else {
                // The neutral class covers every order that is not on the Name column, so at most
                // one of the four sortable headers shows a direction at a time.
                nameColHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                }

                ((MVCViewActionBaseTrigger)catalogVersionColHeaderColumn.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument(){Name = "sort", Value = new MVCViewLiteralArgumentValue(){Value = "CatalogVersion" + SwapSortOrder<ProcedureProfileCatalogIndexedSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value)}});
                // This follows the same pattern as Name, with the prefix CatalogVersion and the
                // values CatalogVersion_ASC and CatalogVersion_DESC. For example, if the current
                // order is Name_ASC, this button gets OrderByButton while the Name button gets
                // OrderByButtonASC.
                if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureProfileCatalogIndexedSearchOrderParamDataContract.CatalogVersion_ASC) {
                // Ascending marker for Catalog Version.
                catalogVersionColHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                } else if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureProfileCatalogIndexedSearchOrderParamDataContract.CatalogVersion_DESC) {
                // Descending marker for Catalog Version.
                catalogVersionColHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                } else {
                // Neutral style whenever the order belongs to another column.
                catalogVersionColHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                }

                ((MVCViewActionBaseTrigger)documentsCatalogVersionColHeaderColumn.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument(){Name = "sort", Value = new MVCViewLiteralArgumentValue(){Value = "DocumentsCatalogVersion" + SwapSortOrder<ProcedureProfileCatalogIndexedSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value)}});
                // The sort value here begins with the literal DocumentsCatalogVersion, and the
                // comparisons use the matching _ASC and _DESC members of the same order enum.
                if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureProfileCatalogIndexedSearchOrderParamDataContract.DocumentsCatalogVersion_ASC) {
                // Marks Documents Catalog Version as sorted ascending.
                documentsCatalogVersionColHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                } else if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureProfileCatalogIndexedSearchOrderParamDataContract.DocumentsCatalogVersion_DESC) {
                // Marks it as sorted descending.
                documentsCatalogVersionColHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                } else {
                // Neutral style when another column, or no listed column, defines the order.
                documentsCatalogVersionColHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                }

                ((MVCViewActionBaseTrigger)stateColHeaderColumn.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument(){Name = "sort", Value = new MVCViewLiteralArgumentValue(){Value = "State" + SwapSortOrder<ProcedureProfileCatalogIndexedSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value)}});
                // For State, an OrderParam of State_DESC gives this button OrderByButtonDESC, and
                // the other three sortable headers fall through to OrderByButton.
                if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureProfileCatalogIndexedSearchOrderParamDataContract.State_ASC) {
                // Ascending marker for State.
                stateColHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                } else if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureProfileCatalogIndexedSearchOrderParamDataContract.State_DESC) {
                // Descending marker for State.
                stateColHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                } else {
                // The neutral class is the fallback for every order value not on State.
                stateColHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                }

                #endregion
                #endregion
                // The row creator binds the grid to the Model.MatchingResult collection node. It
                // hands each row's value node to the per-row initializer passed as a method group,
                // so row cells are built by that method and not here. It is set whether or not
                // paginators were added above.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode, ProcedureProfileCatalogIndexedSearchQueryResultSetModel>(Model.MatchingResult, new MVCViewGridRowCreator<ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode>(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTrRow));
                // The reference check and the IsEnabled flag both have to pass before an
                // identifier is attached. A disabled result node keeps whatever NodeId it already
                // had.
                if (!object.ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled) {
                    // The identifier wraps the result node itself, which ties the node and the
                    // grid element together.
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.MatchingResult);
                    // The name is the grid's bare Id string, the same value set as Id and passed
                    // to GetId above. Changing one without the others would break the link between
                    // the node and its grid.
                    identifier.Name = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // The identifier is stored on the model node, so the node now carries the
                    // grid's element name for later use.
                    Model.MatchingResult.NodeId = identifier;
                }
            }
            

            #endregion
        }

        #endregion
    }
}
