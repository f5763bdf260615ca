/*
 * Builds the search result grid of the buyer dossier screen and stores it in a controller field,
 * where the paginators, the row creator and the enclosing table cell all reach it. The grid reads
 * Model.MatchingResult. When a result set exists it gets two paginators and a paging-style switch.
 * It has ten header columns, and six of them carry a sort button that posts the current search
 * state back to ResultListOrderBy. A row creator builds each row's ten cells through per-column
 * initializers and adds quick-preview triggers.
 * InitializeMainTableRowMiddleCell1FormGridRowCell1Element creates the parent cell first and then
 * calls this, so the grid's ParentElement link is not null on that path.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Web.UI.WebControls;

    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public abstract partial class BuyerDossierManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementModel>
    {
        /// <summary>
        /// Builds the result grid only once per controller instance; later calls return early
        /// because the field is already set. It wires the header sort buttons, the two paginators,
        /// the per-row quick preview and the edit link.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // The null test on the field is the only state consulted, so the model read on the
            // first call decides the columns, paginators and sort styles for the whole life of
            // this controller instance.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // One wrapper object backs both HelpText and Title, so the grid's help text and
                // title are the same empty string.
                StringValueWrapper StringValueWrapper1 = new StringValueWrapper("");
                // The alias is the same object as this; the field assignment made through it below
                // is an ordinary assignment to this instance.
                BuyerDossierManagementControllerGenerated @__ctrl = this;
                // The string passed to the constructor is the grid's resource key; the Id set next
                // is the same text without the key prefix.
                MVCViewGrid MvcViewGrid1 = new MVCViewGrid("BusinessLine.Tendering.BuyerDossierManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                MvcViewGrid1.Controller = this;
                MvcViewGrid1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // The lambda reads Model.MatchingResult each time it is invoked, so the grid
                // follows the model node even if the model is replaced after this method runs.
                MvcViewGrid1.ValueNode = () => { return Model.MatchingResult; };
                // This delegate is evaluated on each read rather than now. The grid is hidden
                // whenever the model is in custom search mode.
                MvcViewGrid1.IsVisible = new DelegateValueWrapper<bool?>(() => { return !Model.CustomSearchMode.Value.Value; });
                // The parent cell field is read once, here; if this method ran before the cell
                // initializer, the grid would keep a null parent, because the guard stops a later
                // call from linking it again.
                MvcViewGrid1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                MvcViewGrid1.HelpText = StringValueWrapper1;
                MvcViewGrid1.Title = StringValueWrapper1;
                // Rendering of the table uses the "FenlalioGrid" style class.
                MvcViewGrid1.TableCssClass = "FenlalioGrid";
                // Selection is turned off, so the grid is built without row selection.
                MvcViewGrid1.IsSelectable = false;
                // The field must be set before the paginators are built, because their
                // constructors and the row creator read the grid back through this field.
                @__ctrl._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = MvcViewGrid1;
                // When there is no result set yet, no paginator or paging-style link is attached,
                // and the grid renders without paging.
                if (this.Model.MatchingResult.Value != null)
                {
                    // The row count and the more-rows flag are read from the current result set
                    // now and passed in with the grid field, so a result set that changes after
                    // this call does not update them.
                    MVCViewNumberedPaginatorGrid MvcViewNumberedPaginatorGrid1 = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Page changes use a postback trigger, unlike the header sort buttons, which
                    // use Ajax call-action triggers.
                    MvcViewNumberedPaginatorGrid1.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    MvcViewNumberedPaginatorGrid1.PostBackTrigger.AreaName = AREA_NAME;
                    // Both paginators target ResultListGoToPage on BuyerDossierManagement in
                    // AREA_NAME, so both page styles go through one action.
                    MvcViewNumberedPaginatorGrid1.PostBackTrigger.ActionName = "ResultListGoToPage";
                    MvcViewNumberedPaginatorGrid1.PostBackTrigger.ControllerName = "BuyerDossierManagement";
                    // GetAllMvcViewArguments is evaluated now, so the page-change postback carries
                    // the arguments as they are when the grid is built.
                    MvcViewNumberedPaginatorGrid1.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    // The numbered paginator is registered first and stays available in Paginators
                    // even though it is not the active one.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(MvcViewNumberedPaginatorGrid1);
                    // The gradual paginator takes the same count, flag and grid as the numbered
                    // one, so both describe the same result set.
                    MVCViewGradualBindPaginatorGrid MvcViewGradualBindPaginatorGrid1 = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    MvcViewGradualBindPaginatorGrid1.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    MvcViewGradualBindPaginatorGrid1.PostBackTrigger.AreaName = AREA_NAME;
                    MvcViewGradualBindPaginatorGrid1.PostBackTrigger.ActionName = "ResultListGoToPage";
                    MvcViewGradualBindPaginatorGrid1.PostBackTrigger.ControllerName = "BuyerDossierManagement";
                    // GetAllMvcViewArguments is called a second time rather than reusing the
                    // collection given to the numbered paginator.
                    MvcViewGradualBindPaginatorGrid1.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    // After this add, Paginators holds two entries: numbered first, gradual
                    // second.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(MvcViewGradualBindPaginatorGrid1);
                    // Both paginators are registered, but the gradual one is made active. It is
                    // added last, so it is also the last entry in Paginators.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = MvcViewGradualBindPaginatorGrid1;
                    // The paging-style link has to be initialized before it is assigned, because
                    // the assignment reads the field that this call fills.
                    this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    // The switch reads the field filled by the initializer call just before it;
                    // with the order swapped, the grid would get a null button.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }

                // The header resource keys use the BuyerDossierManagementBulkAction prefix, unlike
                // the grid's own key. The Id uses "th", while the key suffix uses "td".
                MVCViewGridHeaderColumn MvcViewGridHeaderColumn1 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol");
                // Each header Id is what row cells use as HeaderId, so renaming one here means
                // renaming the matching HeaderId in the row creator.
                MvcViewGridHeaderColumn1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol";
                // Header text is set as a literal wrapper; the resource key given to the
                // constructor is a separate value.
                MvcViewGridHeaderColumn1.Text = new StringValueWrapper("Ref.");
                // Sorting is turned on for this column, and a new button is created for it; the
                // columns with DisplayOrderBy false never get an OrderByButton.
                MvcViewGridHeaderColumn1.DisplayOrderBy = true;
                MvcViewGridHeaderColumn1.OrderByButton = new MVCViewButton();
                MvcViewGridHeaderColumn1.OrderByButton.Controller = this;
                // The button text is the HTML non-breaking space entity, so the button has content
                // but no visible label; its CssClass, set further down, decides its look.
                MvcViewGridHeaderColumn1.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // Each sortable column gets its own trigger object, so appending the column's
                // "sort" argument later does not touch the other columns.
                MVCViewElementCallActionTrigger OrderByButtonOnClickCalltrigger1 = new MVCViewElementCallActionTrigger();
                OrderByButtonOnClickCalltrigger1.AreaName = AREA_NAME;
                OrderByButtonOnClickCalltrigger1.ControllerName = "BuyerDossierManagement";
                // Every sort button calls ResultListOrderBy; the columns differ only in the
                // "columnId" literal and the "sort" value appended later.
                OrderByButtonOnClickCalltrigger1.ActionName = "ResultListOrderBy";
                OrderByButtonOnClickCalltrigger1.UseAjax = true;
                // Each value is copied into a literal when the grid is built, so the sort request
                // replays the search criteria, paging state and current order of this render. A
                // criteria field added to the search later must also be added to all six argument
                // lists.
                OrderByButtonOnClickCalltrigger1.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument{Name = "columnId", Value = new MVCViewLiteralArgumentValue{Value = "ReferenceCol"}}, new MVCViewArgument{Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.AllWords2Search}}, new MVCViewArgument{Name = "PageNumber", Value = new MVCViewLiteralArgumentValue{Value = Model.PageNumber}}, new MVCViewArgument{Name = "StartIdx", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.StartIdx}}, new MVCViewArgument{Name = "EndIdx", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.EndIdx}}, new MVCViewArgument{Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue{Value = Model.CurrentPagingStyle}}, new MVCViewArgument{Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue{Value = Model.DisplayAdvancedParams}}, new MVCViewArgument{Name = "OrderParam", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.OrderParam}}, new MVCViewArgument{Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchExecuted}}, new MVCViewArgument{Name = "Reference", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.Reference}}, new MVCViewArgument{Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.UniqueIdentifier}}, new MVCViewArgument{Name = "Name", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.Name}}, new MVCViewArgument{Name = "Description", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.Description}}, new MVCViewArgument{Name = "BusinessOperationId", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.BusinessOperationId}}, new MVCViewArgument{Name = "BusinessOperationIdText", Value = new MVCViewLiteralArgumentValue{Value = Model.BusinessOperationIdText}}, new MVCViewArgument{Name = "ProcedureProfileType", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.ProcedureProfileType}}, new MVCViewArgument{Name = "TotalReplies", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.TotalReplies}}, new MVCViewArgument{Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.CreateDateFrom}}, new MVCViewArgument{Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.CreateDateTo}}, new MVCViewArgument{Name = "BaseState", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.BaseState}}});
                // The trigger goes into OnClick before its "sort" argument exists; the later
                // append works because it changes this same trigger's argument list.
                MvcViewGridHeaderColumn1.OrderByButton.OnClick.Add(OrderByButtonOnClickCalltrigger1);
                // The order of HeaderColumns adds is the display order: Ref., Title, Description,
                // BO, Procurement Profile, N. Replies, Reply Deadline, State, Actual Phase, then
                // the edit column.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(MvcViewGridHeaderColumn1);
                // The title column's columnId is "TitleCol", while the "sort" argument appended
                // for it later starts with "Name"; the two values are independent.
                MVCViewGridHeaderColumn MvcViewGridHeaderColumn2 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTitleCol");
                MvcViewGridHeaderColumn2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTitleCol";
                // The visible header reads "Title", while the cell under it is built by
                // InitializeNameElement.
                MvcViewGridHeaderColumn2.Text = new StringValueWrapper("Title");
                MvcViewGridHeaderColumn2.DisplayOrderBy = true;
                MvcViewGridHeaderColumn2.OrderByButton = new MVCViewButton();
                MvcViewGridHeaderColumn2.OrderByButton.Controller = this;
                MvcViewGridHeaderColumn2.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger OrderByButtonOnClickCalltrigger2 = new MVCViewElementCallActionTrigger();
                OrderByButtonOnClickCalltrigger2.AreaName = AREA_NAME;
                OrderByButtonOnClickCalltrigger2.ControllerName = "BuyerDossierManagement";
                OrderByButtonOnClickCalltrigger2.ActionName = "ResultListOrderBy";
                OrderByButtonOnClickCalltrigger2.UseAjax = true;
                // Apart from the "TitleCol" columnId, this argument list repeats the Reference
                // column's list name for name.
                OrderByButtonOnClickCalltrigger2.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument{Name = "columnId", Value = new MVCViewLiteralArgumentValue{Value = "TitleCol"}}, new MVCViewArgument{Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.AllWords2Search}}, new MVCViewArgument{Name = "PageNumber", Value = new MVCViewLiteralArgumentValue{Value = Model.PageNumber}}, new MVCViewArgument{Name = "StartIdx", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.StartIdx}}, new MVCViewArgument{Name = "EndIdx", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.EndIdx}}, new MVCViewArgument{Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue{Value = Model.CurrentPagingStyle}}, new MVCViewArgument{Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue{Value = Model.DisplayAdvancedParams}}, new MVCViewArgument{Name = "OrderParam", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.OrderParam}}, new MVCViewArgument{Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchExecuted}}, new MVCViewArgument{Name = "Reference", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.Reference}}, new MVCViewArgument{Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.UniqueIdentifier}}, new MVCViewArgument{Name = "Name", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.Name}}, new MVCViewArgument{Name = "Description", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.Description}}, new MVCViewArgument{Name = "BusinessOperationId", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.BusinessOperationId}}, new MVCViewArgument{Name = "BusinessOperationIdText", Value = new MVCViewLiteralArgumentValue{Value = Model.BusinessOperationIdText}}, new MVCViewArgument{Name = "ProcedureProfileType", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.ProcedureProfileType}}, new MVCViewArgument{Name = "TotalReplies", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.TotalReplies}}, new MVCViewArgument{Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.CreateDateFrom}}, new MVCViewArgument{Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.CreateDateTo}}, new MVCViewArgument{Name = "BaseState", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.BaseState}}});
                MvcViewGridHeaderColumn2.OrderByButton.OnClick.Add(OrderByButtonOnClickCalltrigger2);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(MvcViewGridHeaderColumn2);
                // The description column is sortable; its "sort" value later starts with
                // "Description".
                MVCViewGridHeaderColumn MvcViewGridHeaderColumn3 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol");
                MvcViewGridHeaderColumn3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
                MvcViewGridHeaderColumn3.Text = new StringValueWrapper("Description");
                MvcViewGridHeaderColumn3.DisplayOrderBy = true;
                MvcViewGridHeaderColumn3.OrderByButton = new MVCViewButton();
                MvcViewGridHeaderColumn3.OrderByButton.Controller = this;
                MvcViewGridHeaderColumn3.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger OrderByButtonOnClickCalltrigger3 = new MVCViewElementCallActionTrigger();
                OrderByButtonOnClickCalltrigger3.AreaName = AREA_NAME;
                OrderByButtonOnClickCalltrigger3.ControllerName = "BuyerDossierManagement";
                OrderByButtonOnClickCalltrigger3.ActionName = "ResultListOrderBy";
                OrderByButtonOnClickCalltrigger3.UseAjax = true;
                // The argument list is the same shape as the other sortable columns, with
                // "DescriptionCol" as columnId.
                OrderByButtonOnClickCalltrigger3.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument{Name = "columnId", Value = new MVCViewLiteralArgumentValue{Value = "DescriptionCol"}}, new MVCViewArgument{Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.AllWords2Search}}, new MVCViewArgument{Name = "PageNumber", Value = new MVCViewLiteralArgumentValue{Value = Model.PageNumber}}, new MVCViewArgument{Name = "StartIdx", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.StartIdx}}, new MVCViewArgument{Name = "EndIdx", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.EndIdx}}, new MVCViewArgument{Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue{Value = Model.CurrentPagingStyle}}, new MVCViewArgument{Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue{Value = Model.DisplayAdvancedParams}}, new MVCViewArgument{Name = "OrderParam", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.OrderParam}}, new MVCViewArgument{Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchExecuted}}, new MVCViewArgument{Name = "Reference", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.Reference}}, new MVCViewArgument{Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.UniqueIdentifier}}, new MVCViewArgument{Name = "Name", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.Name}}, new MVCViewArgument{Name = "Description", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.Description}}, new MVCViewArgument{Name = "BusinessOperationId", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.BusinessOperationId}}, new MVCViewArgument{Name = "BusinessOperationIdText", Value = new MVCViewLiteralArgumentValue{Value = Model.BusinessOperationIdText}}, new MVCViewArgument{Name = "ProcedureProfileType", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.ProcedureProfileType}}, new MVCViewArgument{Name = "TotalReplies", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.TotalReplies}}, new MVCViewArgument{Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.CreateDateFrom}}, new MVCViewArgument{Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.CreateDateTo}}, new MVCViewArgument{Name = "BaseState", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.BaseState}}});
                MvcViewGridHeaderColumn3.OrderByButton.OnClick.Add(OrderByButtonOnClickCalltrigger3);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(MvcViewGridHeaderColumn3);
                // The BO column is not sortable, so it has no OrderByButton and no trigger; code
                // that styled its button would find none.
                MVCViewGridHeaderColumn MvcViewGridHeaderColumn4 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBOCol");
                MvcViewGridHeaderColumn4.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBOCol";
                MvcViewGridHeaderColumn4.Text = new StringValueWrapper("BO");
                MvcViewGridHeaderColumn4.DisplayOrderBy = false;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(MvcViewGridHeaderColumn4);
                // The Id ends in "CatalogName" without the "Col" suffix used by the other columns,
                // and the row cell's HeaderId uses the same spelling.
                MVCViewGridHeaderColumn MvcViewGridHeaderColumn5 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogName");
                MvcViewGridHeaderColumn5.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCatalogName";
                // The header label is "Procurement Profile", while the columnId and sort prefix
                // both use "CatalogName".
                MvcViewGridHeaderColumn5.Text = new StringValueWrapper("Procurement Profile");
                MvcViewGridHeaderColumn5.DisplayOrderBy = true;
                MvcViewGridHeaderColumn5.OrderByButton = new MVCViewButton();
                MvcViewGridHeaderColumn5.OrderByButton.Controller = this;
                MvcViewGridHeaderColumn5.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger OrderByButtonOnClickCalltrigger5 = new MVCViewElementCallActionTrigger();
                OrderByButtonOnClickCalltrigger5.AreaName = AREA_NAME;
                OrderByButtonOnClickCalltrigger5.ControllerName = "BuyerDossierManagement";
                OrderByButtonOnClickCalltrigger5.ActionName = "ResultListOrderBy";
                OrderByButtonOnClickCalltrigger5.UseAjax = true;
                // Apart from columnId "CatalogName", this is the same argument list as the other
                // sort buttons.
                OrderByButtonOnClickCalltrigger5.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument{Name = "columnId", Value = new MVCViewLiteralArgumentValue{Value = "CatalogName"}}, new MVCViewArgument{Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.AllWords2Search}}, new MVCViewArgument{Name = "PageNumber", Value = new MVCViewLiteralArgumentValue{Value = Model.PageNumber}}, new MVCViewArgument{Name = "StartIdx", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.StartIdx}}, new MVCViewArgument{Name = "EndIdx", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.EndIdx}}, new MVCViewArgument{Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue{Value = Model.CurrentPagingStyle}}, new MVCViewArgument{Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue{Value = Model.DisplayAdvancedParams}}, new MVCViewArgument{Name = "OrderParam", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.OrderParam}}, new MVCViewArgument{Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchExecuted}}, new MVCViewArgument{Name = "Reference", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.Reference}}, new MVCViewArgument{Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.UniqueIdentifier}}, new MVCViewArgument{Name = "Name", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.Name}}, new MVCViewArgument{Name = "Description", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.Description}}, new MVCViewArgument{Name = "BusinessOperationId", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.BusinessOperationId}}, new MVCViewArgument{Name = "BusinessOperationIdText", Value = new MVCViewLiteralArgumentValue{Value = Model.BusinessOperationIdText}}, new MVCViewArgument{Name = "ProcedureProfileType", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.ProcedureProfileType}}, new MVCViewArgument{Name = "TotalReplies", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.TotalReplies}}, new MVCViewArgument{Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.CreateDateFrom}}, new MVCViewArgument{Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.CreateDateTo}}, new MVCViewArgument{Name = "BaseState", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.BaseState}}});
                MvcViewGridHeaderColumn5.OrderByButton.OnClick.Add(OrderByButtonOnClickCalltrigger5);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(MvcViewGridHeaderColumn5);
                // TotalReplies is posted as a search criterion by every sort button, but this
                // column itself offers no sorting.
                MVCViewGridHeaderColumn MvcViewGridHeaderColumn6 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTotalRepliesCol");
                MvcViewGridHeaderColumn6.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTotalRepliesCol";
                MvcViewGridHeaderColumn6.Text = new StringValueWrapper("N. Replies");
                // With DisplayOrderBy false and no button, the replies header is plain text.
                MvcViewGridHeaderColumn6.DisplayOrderBy = false;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(MvcViewGridHeaderColumn6);
                MVCViewGridHeaderColumn MvcViewGridHeaderColumn7 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDueDateForReceivingRepliesCol");
                MvcViewGridHeaderColumn7.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDueDateForReceivingRepliesCol";
                // The deadline column has no sort button, and the deadline itself is not among the
                // posted criteria.
                MvcViewGridHeaderColumn7.Text = new StringValueWrapper("Reply Deadline");
                // The deadline header width must match the 15% set on the row cell, or the header
                // and body columns will not line up.
                MvcViewGridHeaderColumn7.Width = new System.Web.UI.WebControls.Unit("15%");
                // The deadline column is display-only.
                MvcViewGridHeaderColumn7.DisplayOrderBy = false;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(MvcViewGridHeaderColumn7);
                MVCViewGridHeaderColumn MvcViewGridHeaderColumn8 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
                MvcViewGridHeaderColumn8.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                // The State column is sortable, with columnId "StateCol" and a sort prefix of
                // "State".
                MvcViewGridHeaderColumn8.Text = new StringValueWrapper("State");
                MvcViewGridHeaderColumn8.DisplayOrderBy = true;
                MvcViewGridHeaderColumn8.OrderByButton = new MVCViewButton();
                MvcViewGridHeaderColumn8.OrderByButton.Controller = this;
                MvcViewGridHeaderColumn8.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger OrderByButtonOnClickCalltrigger8 = new MVCViewElementCallActionTrigger();
                OrderByButtonOnClickCalltrigger8.AreaName = AREA_NAME;
                OrderByButtonOnClickCalltrigger8.ControllerName = "BuyerDossierManagement";
                OrderByButtonOnClickCalltrigger8.ActionName = "ResultListOrderBy";
                OrderByButtonOnClickCalltrigger8.UseAjax = true;
                // Same argument list as the other sortable columns, with "StateCol" as columnId.
                OrderByButtonOnClickCalltrigger8.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument{Name = "columnId", Value = new MVCViewLiteralArgumentValue{Value = "StateCol"}}, new MVCViewArgument{Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.AllWords2Search}}, new MVCViewArgument{Name = "PageNumber", Value = new MVCViewLiteralArgumentValue{Value = Model.PageNumber}}, new MVCViewArgument{Name = "StartIdx", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.StartIdx}}, new MVCViewArgument{Name = "EndIdx", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.EndIdx}}, new MVCViewArgument{Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue{Value = Model.CurrentPagingStyle}}, new MVCViewArgument{Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue{Value = Model.DisplayAdvancedParams}}, new MVCViewArgument{Name = "OrderParam", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.OrderParam}}, new MVCViewArgument{Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchExecuted}}, new MVCViewArgument{Name = "Reference", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.Reference}}, new MVCViewArgument{Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.UniqueIdentifier}}, new MVCViewArgument{Name = "Name", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.Name}}, new MVCViewArgument{Name = "Description", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.Description}}, new MVCViewArgument{Name = "BusinessOperationId", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.BusinessOperationId}}, new MVCViewArgument{Name = "BusinessOperationIdText", Value = new MVCViewLiteralArgumentValue{Value = Model.BusinessOperationIdText}}, new MVCViewArgument{Name = "ProcedureProfileType", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.ProcedureProfileType}}, new MVCViewArgument{Name = "TotalReplies", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.TotalReplies}}, new MVCViewArgument{Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.CreateDateFrom}}, new MVCViewArgument{Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.CreateDateTo}}, new MVCViewArgument{Name = "BaseState", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.BaseState}}});
                MvcViewGridHeaderColumn8.OrderByButton.OnClick.Add(OrderByButtonOnClickCalltrigger8);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(MvcViewGridHeaderColumn8);
                MVCViewGridHeaderColumn MvcViewGridHeaderColumn9 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActualPhaseCol");
                MvcViewGridHeaderColumn9.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActualPhaseCol";
                // The Actual Phase column is the last sortable one; its sort prefix is
                // "ActualPhase".
                MvcViewGridHeaderColumn9.Text = new StringValueWrapper("Actual Phase");
                MvcViewGridHeaderColumn9.DisplayOrderBy = true;
                MvcViewGridHeaderColumn9.OrderByButton = new MVCViewButton();
                MvcViewGridHeaderColumn9.OrderByButton.Controller = this;
                MvcViewGridHeaderColumn9.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger OrderByButtonOnClickCalltrigger9 = new MVCViewElementCallActionTrigger();
                OrderByButtonOnClickCalltrigger9.AreaName = AREA_NAME;
                OrderByButtonOnClickCalltrigger9.ControllerName = "BuyerDossierManagement";
                OrderByButtonOnClickCalltrigger9.ActionName = "ResultListOrderBy";
                OrderByButtonOnClickCalltrigger9.UseAjax = true;
                // Same argument list again, with "ActualPhaseCol" as columnId.
                OrderByButtonOnClickCalltrigger9.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument{Name = "columnId", Value = new MVCViewLiteralArgumentValue{Value = "ActualPhaseCol"}}, new MVCViewArgument{Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.AllWords2Search}}, new MVCViewArgument{Name = "PageNumber", Value = new MVCViewLiteralArgumentValue{Value = Model.PageNumber}}, new MVCViewArgument{Name = "StartIdx", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.StartIdx}}, new MVCViewArgument{Name = "EndIdx", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.EndIdx}}, new MVCViewArgument{Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue{Value = Model.CurrentPagingStyle}}, new MVCViewArgument{Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue{Value = Model.DisplayAdvancedParams}}, new MVCViewArgument{Name = "OrderParam", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.OrderParam}}, new MVCViewArgument{Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchExecuted}}, new MVCViewArgument{Name = "Reference", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.Reference}}, new MVCViewArgument{Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.UniqueIdentifier}}, new MVCViewArgument{Name = "Name", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.Name}}, new MVCViewArgument{Name = "Description", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.Description}}, new MVCViewArgument{Name = "BusinessOperationId", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.BusinessOperationId}}, new MVCViewArgument{Name = "BusinessOperationIdText", Value = new MVCViewLiteralArgumentValue{Value = Model.BusinessOperationIdText}}, new MVCViewArgument{Name = "ProcedureProfileType", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.ProcedureProfileType}}, new MVCViewArgument{Name = "TotalReplies", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.TotalReplies}}, new MVCViewArgument{Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.CreateDateFrom}}, new MVCViewArgument{Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.CreateDateTo}}, new MVCViewArgument{Name = "BaseState", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.BaseState}}});
                MvcViewGridHeaderColumn9.OrderByButton.OnClick.Add(OrderByButtonOnClickCalltrigger9);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(MvcViewGridHeaderColumn9);
                // The edit column has no resource key, no text and no sort button. It is given a
                // 1% width to keep it narrow.
                MVCViewGridHeaderColumn MvcViewGridHeaderColumn10 = new MVCViewGridHeaderColumn(null);
                // The edit column passes a null resource key, so the header has no key to look up
                // text by.
                MvcViewGridHeaderColumn10.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                MvcViewGridHeaderColumn10.Text = new StringValueWrapper("");
                // The 1% width here is repeated on every row's edit cell.
                MvcViewGridHeaderColumn10.Width = new System.Web.UI.WebControls.Unit("1%");
                MvcViewGridHeaderColumn10.DisplayOrderBy = false;
                // This is the tenth and last header; each row below builds exactly ten cells, one
                // per header.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(MvcViewGridHeaderColumn10);
                // The sort argument is added to the trigger's own argument list, so the click
                // posts it together with the criteria captured above. Only the sortable columns
                // (1, 2, 3, 5, 8, 9) get one. The BO, replies, deadline and edit headers have no
                // button.
                Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument> GridCalltriggerArguments = OrderByButtonOnClickCalltrigger1.Arguments;
                // The "sort" argument is separate from "columnId", so each request names both the
                // clicked column and the sort field.
                MVCViewArgument MVCViewArgument1 = new MVCViewArgument();
                // Each sortable column appends an argument named "sort" to its own trigger, so no
                // trigger carries two of them.
                MVCViewArgument1.Name = "sort";
                // The value is the sort field name followed by whatever SwapSortOrder returns for
                // the current order. Clicking the column therefore asks for the order opposite to
                // the one now shown.
                MVCViewArgument1.Value = new MVCViewLiteralArgumentValue{Value = "Reference" + this.SwapSortOrder<BuyerDossierSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value)};
                // SwapSortOrder is applied to the same current OrderParam for all six columns, so
                // the six "sort" values share one suffix and differ only in the field prefix.
                GridCalltriggerArguments.Add(MVCViewArgument1);
                // The "Down" value selects the "OrderByButtonASC" style and the "Up" value selects
                // the "OrderByButtonDESC" style. Any other order, including one on a different
                // column, gets the neutral "OrderByButton" style. The other sortable columns below
                // follow the same pattern.
                if (this.Model.SearchCriteria.Value.OrderParam.Value == BuyerDossierSearchOrderParamDataContract.ReferenceDown)
                {
                    // Worked case: with OrderParam at ReferenceDown, this column gets
                    // "OrderByButtonASC", and the other five sortable columns fall through to the
                    // neutral style.
                    MvcViewGridHeaderColumn1.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    // OrderParam.Value is read again for each comparison rather than kept in a
                    // local, so all the checks see the same model value.
                    if (this.Model.SearchCriteria.Value.OrderParam.Value == BuyerDossierSearchOrderParamDataContract.ReferenceUp)
                    {
                        // Worked case: with OrderParam at ReferenceUp, only this button shows the
                        // descending style.
                        MvcViewGridHeaderColumn1.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        // Any other order value, for example NameDown, leaves the Reference button
                        // neutral.
                        MvcViewGridHeaderColumn1.OrderByButton.CssClass = "OrderByButton";
                    }
                }

                // The second header column is labelled "Title", but its sort argument and its
                // style checks use the Name order values.
                Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument> GridCalltriggerArguments2 = OrderByButtonOnClickCalltrigger2.Arguments;
                MVCViewArgument MVCViewArgument2 = new MVCViewArgument();
                MVCViewArgument2.Name = "sort";
                // The "Name" prefix here is the sort field; the click also sends columnId
                // "TitleCol".
                MVCViewArgument2.Value = new MVCViewLiteralArgumentValue{Value = "Name" + this.SwapSortOrder<BuyerDossierSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value)};
                GridCalltriggerArguments2.Add(MVCViewArgument2);
                // NameDown selects the ascending style on the Title column, in the same way as
                // ReferenceDown on Ref.
                if (this.Model.SearchCriteria.Value.OrderParam.Value == BuyerDossierSearchOrderParamDataContract.NameDown)
                {
                    MvcViewGridHeaderColumn2.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    if (this.Model.SearchCriteria.Value.OrderParam.Value == BuyerDossierSearchOrderParamDataContract.NameUp)
                    {
                        // With NameUp, the Title column gets the descending style.
                        MvcViewGridHeaderColumn2.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        MvcViewGridHeaderColumn2.OrderByButton.CssClass = "OrderByButton";
                    }
                }

                // The description column follows the same prefix and style pattern, with
                // DescriptionDown and DescriptionUp.
                Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument> GridCalltriggerArguments3 = OrderByButtonOnClickCalltrigger3.Arguments;
                MVCViewArgument MVCViewArgument3 = new MVCViewArgument();
                MVCViewArgument3.Name = "sort";
                MVCViewArgument3.Value = new MVCViewLiteralArgumentValue{Value = "Description" + this.SwapSortOrder<BuyerDossierSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value)};
                GridCalltriggerArguments3.Add(MVCViewArgument3);
                // Only DescriptionDown and DescriptionUp style this button; every other order
                // value leaves it neutral.
                if (this.Model.SearchCriteria.Value.OrderParam.Value == BuyerDossierSearchOrderParamDataContract.DescriptionDown)
                {
                    MvcViewGridHeaderColumn3.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    if (this.Model.SearchCriteria.Value.OrderParam.Value == BuyerDossierSearchOrderParamDataContract.DescriptionUp)
                    {
                        MvcViewGridHeaderColumn3.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        MvcViewGridHeaderColumn3.OrderByButton.CssClass = "OrderByButton";
                    }
                }

                // The catalog column's sort prefix is "CatalogName", but its style checks compare
                // CatalogDesc and CatalogAsc.
                Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument> GridCalltriggerArguments5 = OrderByButtonOnClickCalltrigger5.Arguments;
                MVCViewArgument MVCViewArgument5 = new MVCViewArgument();
                MVCViewArgument5.Name = "sort";
                MVCViewArgument5.Value = new MVCViewLiteralArgumentValue{Value = "CatalogName" + this.SwapSortOrder<BuyerDossierSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value)};
                GridCalltriggerArguments5.Add(MVCViewArgument5);
                // This column and the two below compare against Desc/Asc values, not Down/Up.
                // "Desc" maps to the ASC style, in the same way as "Down" above.
                if (this.Model.SearchCriteria.Value.OrderParam.Value == BuyerDossierSearchOrderParamDataContract.CatalogDesc)
                {
                    // With CatalogDesc, this column gets "OrderByButtonASC".
                    MvcViewGridHeaderColumn5.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    if (this.Model.SearchCriteria.Value.OrderParam.Value == BuyerDossierSearchOrderParamDataContract.CatalogAsc)
                    {
                        // With CatalogAsc, this column gets "OrderByButtonDESC".
                        MvcViewGridHeaderColumn5.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        MvcViewGridHeaderColumn5.OrderByButton.CssClass = "OrderByButton";
                    }
                }

                // The State column pairs the "State" prefix with the StateDesc and StateAsc
                // values.
                Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument> GridCalltriggerArguments8 = OrderByButtonOnClickCalltrigger8.Arguments;
                MVCViewArgument MVCViewArgument8 = new MVCViewArgument();
                MVCViewArgument8.Name = "sort";
                MVCViewArgument8.Value = new MVCViewLiteralArgumentValue{Value = "State" + this.SwapSortOrder<BuyerDossierSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value)};
                GridCalltriggerArguments8.Add(MVCViewArgument8);
                if (this.Model.SearchCriteria.Value.OrderParam.Value == BuyerDossierSearchOrderParamDataContract.StateDesc)
                {
                    // With StateDesc, the State column gets the ascending style.
                    MvcViewGridHeaderColumn8.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    if (this.Model.SearchCriteria.Value.OrderParam.Value == BuyerDossierSearchOrderParamDataContract.StateAsc)
                    {
                        // With StateAsc, the State column gets the descending style.
                        MvcViewGridHeaderColumn8.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        MvcViewGridHeaderColumn8.OrderByButton.CssClass = "OrderByButton";
                    }
                }

                // The Actual Phase column pairs the "ActualPhase" prefix with ActualPhaseDesc and
                // ActualPhaseAsc.
                Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument> GridCalltriggerArguments9 = OrderByButtonOnClickCalltrigger9.Arguments;
                MVCViewArgument MVCViewArgument9 = new MVCViewArgument();
                MVCViewArgument9.Name = "sort";
                MVCViewArgument9.Value = new MVCViewLiteralArgumentValue{Value = "ActualPhase" + this.SwapSortOrder<BuyerDossierSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value)};
                GridCalltriggerArguments9.Add(MVCViewArgument9);
                if (this.Model.SearchCriteria.Value.OrderParam.Value == BuyerDossierSearchOrderParamDataContract.ActualPhaseDesc)
                {
                    // With ActualPhaseDesc, the Actual Phase column gets the ascending style.
                    MvcViewGridHeaderColumn9.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    if (this.Model.SearchCriteria.Value.OrderParam.Value == BuyerDossierSearchOrderParamDataContract.ActualPhaseAsc)
                    {
                        // With ActualPhaseAsc, the Actual Phase column gets the descending style.
                        MvcViewGridHeaderColumn9.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        // Because at most one order value is current, at most one of the six
                        // buttons leaves the neutral style at a time.
                        MvcViewGridHeaderColumn9.OrderByButton.CssClass = "OrderByButton";
                    }
                }

                // Called once per result item, with its row index. The index is passed to every
                // cell initializer so that element ids stay unique per row.
                MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierSearchQueryResultSetModelValueNode> RowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
                {
                    // The row is tied to the grid through the controller field, which was assigned
                    // before this creator was built, and to the index that the rows creator
                    // supplies.
                    MVCViewGridRow row = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList);
                    // The controller is set on the row itself, and each cell element gets the
                    // column and item from its own initializer.
                    row.Controller = this;
                    
                    {
                        // The alias only scopes the trigger setup; li and row are the same object.
                        MVCViewGridRow li = row;
                        // Each row shares the grid's visibility wrapper, so rows are hidden along
                        // with the grid in custom search mode.
                        li.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                        // A click and a hover both open the quick preview of the same dossier,
                        // keyed by its UniqueIdentifier. The click uses the click trigger type,
                        // and the hover uses the hover trigger type.
                        li.OnClick.Add(new MVCViewQuickPreviewClickTrigger()
                        {
                            Controller = this
, ApplicationName = "", ActionName = "Index", AreaName = AREA_NAME, ControllerName = "BuyerDossierQuickPreview", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument()
                            {
                                // The identifier value is assigned directly, not wrapped in an
                                // MVCViewLiteralArgumentValue as the header sort arguments are.
                                Name = "uniqueIdentifier", Value = item.Value.UniqueIdentifier
                            }
                            })
                        });
                        // The hover trigger sends the same "Index" action, controller and
                        // uniqueIdentifier argument as the click trigger.
                        li.OnMouseHover.Add(new MVCViewQuickPreviewTrigger()
                        {
                            Controller = this
, ApplicationName = "", ActionName = "Index", AreaName = AREA_NAME, ControllerName = "BuyerDossierQuickPreview", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument()
                            {
                                // The hover preview uses the same identifier as the click preview,
                                // so both open the same dossier.
                                Name = "uniqueIdentifier", Value = item.Value.UniqueIdentifier
                            }
                            })
                        });
                    }

                    // Each cell is tied to its header through HeaderId, not through its position.
                    // The local column numbering (5, 6, 7, …) is offset from the header numbering
                    // and does not need to match it.
                    MVCViewGridColumn MvcViewGridColumn1 = new MVCViewGridColumn(row);
                    // Cell Ids use "grdResultListtd_th…" with no separator; the HeaderId on the
                    // next line is the exact header Id.
                    MvcViewGridColumn1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thReferenceCol";
                    MvcViewGridColumn1.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol";
                    // The column is added to the row before its element is built, and the same
                    // column is passed to the initializer as the element's container.
                    row.Columns.Add(MvcViewGridColumn1);
                    // Each cell initializer gets the column, the item node and the row index, and
                    // returns the element that is then put in that column.
                    MVCViewSpanEllipsis MvcViewSpanEllipsis1 = InitializeReferenceElement(MvcViewGridColumn1, item, rowIdxResultList);
                    MvcViewGridColumn1.Elements.Add(MvcViewSpanEllipsis1);
                    MVCViewGridColumn MvcViewGridColumn2 = new MVCViewGridColumn(row);
                    MvcViewGridColumn2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTitleCol";
                    MvcViewGridColumn2.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTitleCol";
                    row.Columns.Add(MvcViewGridColumn2);
                    // The Title header's cell is filled by InitializeNameElement, which matches
                    // the "Name" sort prefix.
                    MVCViewSpanEllipsis MvcViewSpanEllipsis2 = InitializeNameElement(MvcViewGridColumn2, item, rowIdxResultList);
                    MvcViewGridColumn2.Elements.Add(MvcViewSpanEllipsis2);
                    MVCViewGridColumn MvcViewGridColumn3 = new MVCViewGridColumn(row);
                    MvcViewGridColumn3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDescriptionCol";
                    MvcViewGridColumn3.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
                    row.Columns.Add(MvcViewGridColumn3);
                    // This is the three-argument overload; the parameterless
                    // InitializeDescriptionElement builds the search text box, not a grid cell.
                    MVCViewSpanEllipsis MvcViewSpanEllipsis3 = InitializeDescriptionElement(MvcViewGridColumn3, item, rowIdxResultList);
                    MvcViewGridColumn3.Elements.Add(MvcViewSpanEllipsis3);
                    MVCViewGridColumn MvcViewGridColumn5 = new MVCViewGridColumn(row);
                    MvcViewGridColumn5.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thBOCol";
                    MvcViewGridColumn5.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBOCol";
                    row.Columns.Add(MvcViewGridColumn5);
                    // The BO cell is built like the text columns, even though its header has no
                    // sort button.
                    MVCViewSpanEllipsis MvcViewSpanEllipsis5 = InitializeBOElement(MvcViewGridColumn5, item, rowIdxResultList);
                    MvcViewGridColumn5.Elements.Add(MvcViewSpanEllipsis5);
                    MVCViewGridColumn MvcViewGridColumn6 = new MVCViewGridColumn(row);
                    MvcViewGridColumn6.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCatalogName";
                    MvcViewGridColumn6.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCatalogName";
                    row.Columns.Add(MvcViewGridColumn6);
                    // The Procurement Profile cell links to the thCatalogName header and is filled
                    // by InitializeCatalogLabelElement.
                    MVCViewSpanEllipsis MvcViewSpanEllipsis6 = InitializeCatalogLabelElement(MvcViewGridColumn6, item, rowIdxResultList);
                    MvcViewGridColumn6.Elements.Add(MvcViewSpanEllipsis6);
                    MVCViewGridColumn MvcViewGridColumn7 = new MVCViewGridColumn(row);
                    MvcViewGridColumn7.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTotalRepliesCol";
                    MvcViewGridColumn7.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTotalRepliesCol";
                    row.Columns.Add(MvcViewGridColumn7);
                    // The replies cell holds a plain span, unlike the ellipsis spans used in the
                    // text columns.
                    MVCViewSpan MvcViewSpan1 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTotalRepliesColMatchingResultTotalRepliesElement(MvcViewGridColumn7, item, rowIdxResultList);
                    MvcViewGridColumn7.Elements.Add(MvcViewSpan1);
                    MVCViewGridColumn MvcViewGridColumn8 = new MVCViewGridColumn(row);
                    MvcViewGridColumn8.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDueDateForReceivingRepliesCol";
                    MvcViewGridColumn8.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDueDateForReceivingRepliesCol";
                    // Matches the 15% width of the deadline header.
                    MvcViewGridColumn8.Width = new System.Web.UI.WebControls.Unit("15%");
                    row.Columns.Add(MvcViewGridColumn8);
                    // The deadline cell holds a date-time box rather than a span.
                    MVCViewDateTimeBox MvcViewDateTimeBox1 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDueDateForReceivingRepliesColMatchingResultDueDateForReceivingRepliesElement(MvcViewGridColumn8, item, rowIdxResultList);
                    MvcViewGridColumn8.Elements.Add(MvcViewDateTimeBox1);
                    MVCViewGridColumn MvcViewGridColumn9 = new MVCViewGridColumn(row);
                    MvcViewGridColumn9.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
                    MvcViewGridColumn9.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                    row.Columns.Add(MvcViewGridColumn9);
                    // The State cell is filled by InitializeStateLabelElement and links to the
                    // thStateCol header.
                    MVCViewSpanEllipsis MvcViewSpanEllipsis9 = InitializeStateLabelElement(MvcViewGridColumn9, item, rowIdxResultList);
                    MvcViewGridColumn9.Elements.Add(MvcViewSpanEllipsis9);
                    MVCViewGridColumn MvcViewGridColumn10 = new MVCViewGridColumn(row);
                    MvcViewGridColumn10.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thActualPhaseCol";
                    MvcViewGridColumn10.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActualPhaseCol";
                    row.Columns.Add(MvcViewGridColumn10);
                    // The Actual Phase cell is the last data cell before the edit link.
                    MVCViewSpanEllipsis MvcViewSpanEllipsis10 = InitializeActualPhaseElement(MvcViewGridColumn10, item, rowIdxResultList);
                    MvcViewGridColumn10.Elements.Add(MvcViewSpanEllipsis10);
                    MVCViewGridColumn MvcViewGridColumn13 = new MVCViewGridColumn(row);
                    MvcViewGridColumn13.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
                    MvcViewGridColumn13.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                    // The row cell repeats the 1% width of the edit header, as the deadline cell
                    // repeats 15%.
                    MvcViewGridColumn13.Width = new System.Web.UI.WebControls.Unit("1%");
                    row.Columns.Add(MvcViewGridColumn13);
                    // The edit cell holds one link built from this row's item and index.
                    MVCViewLink MvcViewLink1 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MvcViewGridColumn13, item, rowIdxResultList);
                    MvcViewGridColumn13.Elements.Add(MvcViewLink1);
                    // At this point the row holds ten columns, one for each header in the same
                    // order.
                    return row;
                });

                // The rows are produced from the MatchingResult node through RowCreator, so the
                // grid content follows that node and not a list copied here.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierSearchQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierSearchQueryResultSetModel>(this.Model.MatchingResult, RowCreator);

                // The node id is assigned only when the result node is enabled. Its name matches
                // the grid Id, which links the model node to this grid element.
                if (Model.MatchingResult != null && Model.MatchingResult.IsEnabled)
                {
                    // The identifier wraps the MatchingResult node, the same node the grid's
                    // ValueNode and rows creator read.
                    MVCViewElementNodeIdentifier Id = new MVCViewElementNodeIdentifier(Model.MatchingResult);
                    // The name is the grid Id, so the model node and the grid element share the
                    // same name.
                    Id.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // When MatchingResult is disabled, the node keeps whatever NodeId it had
                    // before.
                    Model.MatchingResult.NodeId = Id;
                }
            }
        }
    }
}
