/*
 * Builds, once per controller instance, the view-element tree for the companies result grid on the
 * registration confirmation management screen, and caches it in a controller field. The grid reads
 * its rows from Model.MatchingResult and is shown only while Model.CustomSearchMode is false. When
 * a result value exists it gets two paginators that post back to ResultListGoToPage. It gets seven
 * header columns, three of which carry Ajax order-by buttons bound to ResultListOrderBy, with a
 * CSS class that marks the current sort. A row-creator delegate later builds one grid row per
 * result item by calling the per-cell initializer methods. Cached elements such as the parent cell
 * and the paging-style link must be initialized first or in this method, because their fields are
 * read while the tree is assembled.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using System.Web.UI.WebControls;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Services.Community.Contracts.Companies;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    
    /// <summary>
    /// Controlador CompanyRegistrationConfirmationManagementController.
    /// Generado por el framewotk.
    /// NOTA:
    ///    Este fichero no debe ser modificado directamente,
    ///    si exite la necesidad de una modificacion sobre este
    ///    crear una clase parcial que contenga el metodo, eliminandolo
    ///    del fichero generado.
    /// </summary>
    /// <remarks></remarks>
    public abstract partial class CompanyRegistrationConfirmationManagementControllerGenerated : CommunityManagementControllerBase<CompanyRegistrationConfirmationManagementModel>
    {
        /// <summary>
        /// Carga en memoria el display de la vista del elemento '/Community/Companies/CompanyRegistrationConfirmationManagement/tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList'.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // Inicialización de los valores de Title y HelpText
            StringValueWrapper lo_StringValueWrapper;
            // elemento Paginator paginatorNbr/paginator
            MVCViewNumberedPaginatorGrid lo_MVCViewNumberedPaginatorGrid;
            // elemento Paginator paginatorNext/paginator
            MVCViewGradualBindPaginatorGrid lo_MVCViewGradualBindPaginatorGrid;
            // elemento Columna de cabecera NameCol/header_column
            MVCViewGridHeaderColumn lo_MVCViewGridHeaderColumn;
            // elemento Trigger 'trigger'
            MVCViewElementCallActionTrigger lo_MVCViewElementCallActionTrigger;
            // elemento Columna de cabecera DescriptionCol/header_column
            MVCViewGridHeaderColumn lo_MVCViewGridHeaderColumn1;
            // elemento Columna de cabecera StateCol/header_column
            MVCViewGridHeaderColumn lo_MVCViewGridHeaderColumn2;
            // elemento Columna de cabecera CreateDateCol/header_column
            MVCViewGridHeaderColumn lo_MVCViewGridHeaderColumn3;
            // elemento Trigger 'trigger'
            MVCViewElementCallActionTrigger lo_MVCViewElementCallActionTrigger1;
            // elemento Columna de cabecera VersionDateCol/header_column
            MVCViewGridHeaderColumn lo_MVCViewGridHeaderColumn4;
            // elemento Trigger 'trigger'
            MVCViewElementCallActionTrigger lo_MVCViewElementCallActionTrigger2;
            // elemento Columna de cabecera EditCol/header_column
            MVCViewGridHeaderColumn lo_MVCViewGridHeaderColumn5;
            // elemento Columna de cabecera DetailCol/header_column
            MVCViewGridHeaderColumn lo_MVCViewGridHeaderColumn6;
            // Inicialización del constructor de instancia para el data binding
            MVCViewGridRowCreator<CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode> lo_MVCViewGridRowCreator;
            // elemento mvc_view_element_node_identifier
            MVCViewElementNodeIdentifier lo_MVCViewElementNodeIdentifier;
            // elemento 'view_element'
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null))
            {
                // A single empty-text wrapper is created here and shared by both Title and
                // HelpText below, so the grid shows neither a caption nor help text.
                lo_StringValueWrapper = new StringValueWrapper("");
                // The first constructor argument is the dotted area.controller.element path of the
                // grid, while the Id assigned below is the same element path without the area and
                // controller prefix.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowMiddle_t" +
                        "dCell1_tblForm_trGridRow_tdCell1_grdResultList");
                // Attaching the controller lets the grid and its children reach controller members
                // such as the model when they are evaluated or rendered.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // The data source is a delegate, not a stored node, so each evaluation reads
                // Model.MatchingResult afresh and sees any node the model holds at that time.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = delegate () {
                return this.Model.MatchingResult;
                };
                // Visibility is also deferred through a delegate: the grid is visible only when
                // the custom-search flag's inner value is false, and it is hidden whenever that
                // flag is true.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible = new DelegateValueWrapper<bool?>(delegate () {
                return new bool?(this.Model.CustomSearchMode.Value.Value == false);
                });
                // The parent cell field is read at this moment, so the containing cell must
                // already have been initialized for the grid to be linked to it rather than to
                // null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                // Inicialización de los valores de Title y HelpText
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = lo_StringValueWrapper;
                // Title receives the same wrapper instance as HelpText, so both are empty strings.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = lo_StringValueWrapper;
                // The CSS class applied to the rendered table element.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "FenlalioGrid";
                // Rows cannot be selected, so the grid offers no row-selection behaviour.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = false;
                // elemento Paginator paginatorNbr/paginator
                if ((this.Model.MatchingResult.Value != null))
                {
                    // Paginators are built only when the result node has a value. With no search
                    // result the grid gets no paging controls and no paging-style link. The
                    // numbered paginator is sized from the result's child-node count and its
                    // has-more flag.
                    lo_MVCViewNumberedPaginatorGrid = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Each paginator gets its own post-back trigger that targets the
                    // ResultListGoToPage action on this controller within AREA_NAME.
                    lo_MVCViewNumberedPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    lo_MVCViewNumberedPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                    lo_MVCViewNumberedPaginatorGrid.PostBackTrigger.ActionName = "ResultListGoToPage";
                    lo_MVCViewNumberedPaginatorGrid.PostBackTrigger.ControllerName = "CompanyRegistrationConfirmationManagement";
                    // GetAllMvcViewArguments is called once for each paginator, so each trigger
                    // holds the argument collection produced by its own call.
                    lo_MVCViewNumberedPaginatorGrid.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(lo_MVCViewNumberedPaginatorGrid);
                    // elemento Paginator paginatorNext/paginator
                    lo_MVCViewGradualBindPaginatorGrid = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // The gradual paginator receives the same count, has-more flag and target
                    // action as the numbered one, through a separate trigger.
                    lo_MVCViewGradualBindPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    lo_MVCViewGradualBindPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                    lo_MVCViewGradualBindPaginatorGrid.PostBackTrigger.ActionName = "ResultListGoToPage";
                    lo_MVCViewGradualBindPaginatorGrid.PostBackTrigger.ControllerName = "CompanyRegistrationConfirmationManagement";
                    lo_MVCViewGradualBindPaginatorGrid.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(lo_MVCViewGradualBindPaginatorGrid);
                    // Both paginators are registered, but the gradual one is made active, so it is
                    // the paginator in use until the paging style is changed.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = lo_MVCViewGradualBindPaginatorGrid;
                    // The paging-style link must be initialized before the next line reads its
                    // cached field. Without this call the grid would be handed whatever that field
                    // currently holds, possibly null.
                    this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // elemento Columna de cabecera NameCol/header_column
                lo_MVCViewGridHeaderColumn = new MVCViewGridHeaderColumn("Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowMiddl" +
                        "e_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
                // The header Id is the _th form of the element path. Each row column created in
                // the row delegate sets HeaderId to exactly this string, so both must be changed
                // together.
                lo_MVCViewGridHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                lo_MVCViewGridHeaderColumn.Text = new StringValueWrapper("Name");
                // Sortable column: DisplayOrderBy true makes room for an order-by button, which is
                // created with a null key and a non-breaking-space label so that only its CSS
                // class gives it a look.
                lo_MVCViewGridHeaderColumn.DisplayOrderBy = true;
                lo_MVCViewGridHeaderColumn.OrderByButton = new MVCViewButton(null);
                lo_MVCViewGridHeaderColumn.OrderByButton.Controller = this;
                lo_MVCViewGridHeaderColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // elemento Trigger 'trigger'
                lo_MVCViewElementCallActionTrigger = new MVCViewElementCallActionTrigger();
                lo_MVCViewElementCallActionTrigger.AreaName = AREA_NAME;
                lo_MVCViewElementCallActionTrigger.ControllerName = "CompanyRegistrationConfirmationManagement";
                lo_MVCViewElementCallActionTrigger.ActionName = "ResultListOrderBy";
                // The order-by click is sent with Ajax to ResultListOrderBy, not as a full
                // post-back.
                lo_MVCViewElementCallActionTrigger.UseAjax = true;
                // The arguments record the clicked column and the current search state: words,
                // page number, start and end index, paging style, advanced-params flag, order,
                // executed flag, name and state. Each value is read from the model when this
                // method runs, so the action receives the criteria the grid was built with.
                lo_MVCViewElementCallActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    Name = "columnId", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = "NameCol"}}, 
                            new MVCViewArgument() {
                                    Name = "AllWords2Search", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.AllWords2Search}}, 
                            new MVCViewArgument() {
                                    Name = "PageNumber", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.PageNumber}}, 
                            new MVCViewArgument() {
                                    Name = "StartIdx", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.StartIdx}}, 
                            new MVCViewArgument() {
                                    Name = "EndIdx", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.EndIdx}}, 
                            new MVCViewArgument() {
                                    Name = "CurrentPagingStyle", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.CurrentPagingStyle}}, 
                            new MVCViewArgument() {
                                    Name = "DisplayAdvancedParams", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.DisplayAdvancedParams}}, 
                            new MVCViewArgument() {
                                    Name = "OrderParam", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.OrderParam}}, 
                            new MVCViewArgument() {
                                    Name = "SearchExecuted", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchExecuted}}, 
                            new MVCViewArgument() {
                                    Name = "Name", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.Name}}, 
                            new MVCViewArgument() {
                                    Name = "State", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.State}}});
                // The trigger is registered on the button's OnClick before its "sort" argument
                // exists. This works because the same argument collection is extended further
                // down, after all columns are added.
                lo_MVCViewGridHeaderColumn.OrderByButton.OnClick.Add(lo_MVCViewElementCallActionTrigger);
                // The order of HeaderColumns.Add calls fixes the column order, and it must match
                // the order in which the row delegate adds row columns: Name, Description, State,
                // CreateDate, VersionDate, Edit, Detail.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(lo_MVCViewGridHeaderColumn);
                // elemento Columna de cabecera DescriptionCol/header_column
                lo_MVCViewGridHeaderColumn1 = new MVCViewGridHeaderColumn("Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowMi" +
                        "ddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol");
                lo_MVCViewGridHeaderColumn1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
                lo_MVCViewGridHeaderColumn1.Text = new StringValueWrapper("Description");
                // Description is not sortable, so it has no order-by button and no trigger.
                lo_MVCViewGridHeaderColumn1.DisplayOrderBy = false;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(lo_MVCViewGridHeaderColumn1);
                // elemento Columna de cabecera StateCol/header_column
                lo_MVCViewGridHeaderColumn2 = new MVCViewGridHeaderColumn("Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowMi" +
                        "ddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
                lo_MVCViewGridHeaderColumn2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                lo_MVCViewGridHeaderColumn2.Text = new StringValueWrapper("State");
                lo_MVCViewGridHeaderColumn2.DisplayOrderBy = false;
                // The 20% width is repeated on the matching row column in the row delegate, so the
                // header and the cells stay aligned.
                lo_MVCViewGridHeaderColumn2.Width = new Unit("20%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(lo_MVCViewGridHeaderColumn2);
                // elemento Columna de cabecera CreateDateCol/header_column
                lo_MVCViewGridHeaderColumn3 = new MVCViewGridHeaderColumn("Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowMi" +
                        "ddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDateCol");
                lo_MVCViewGridHeaderColumn3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCreateDateCol";
                lo_MVCViewGridHeaderColumn3.Text = new StringValueWrapper("Creation Date");
                // Creation-date column: sortable, with a button built the same way as the Name
                // button.
                lo_MVCViewGridHeaderColumn3.DisplayOrderBy = true;
                lo_MVCViewGridHeaderColumn3.OrderByButton = new MVCViewButton(null);
                lo_MVCViewGridHeaderColumn3.OrderByButton.Controller = this;
                lo_MVCViewGridHeaderColumn3.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // elemento Trigger 'trigger'
                lo_MVCViewElementCallActionTrigger1 = new MVCViewElementCallActionTrigger();
                lo_MVCViewElementCallActionTrigger1.AreaName = AREA_NAME;
                lo_MVCViewElementCallActionTrigger1.ControllerName = "CompanyRegistrationConfirmationManagement";
                lo_MVCViewElementCallActionTrigger1.ActionName = "ResultListOrderBy";
                lo_MVCViewElementCallActionTrigger1.UseAjax = true;
                lo_MVCViewElementCallActionTrigger1.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    // The columnId sent is "CreateDateCol", while the "sort"
                                    // argument added later for this trigger starts with
                                    // "CreateDate", without the Col suffix.
                                    Name = "columnId", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = "CreateDateCol"}}, 
                            new MVCViewArgument() {
                                    Name = "AllWords2Search", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.AllWords2Search}}, 
                            new MVCViewArgument() {
                                    Name = "PageNumber", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.PageNumber}}, 
                            new MVCViewArgument() {
                                    Name = "StartIdx", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.StartIdx}}, 
                            new MVCViewArgument() {
                                    Name = "EndIdx", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.EndIdx}}, 
                            new MVCViewArgument() {
                                    Name = "CurrentPagingStyle", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.CurrentPagingStyle}}, 
                            new MVCViewArgument() {
                                    Name = "DisplayAdvancedParams", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.DisplayAdvancedParams}}, 
                            new MVCViewArgument() {
                                    Name = "OrderParam", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.OrderParam}}, 
                            new MVCViewArgument() {
                                    Name = "SearchExecuted", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchExecuted}}, 
                            new MVCViewArgument() {
                                    Name = "Name", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.Name}}, 
                            new MVCViewArgument() {
                                    Name = "State", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.State}}});
                // As with the Name column, the trigger is attached now and receives its "sort"
                // argument further down.
                lo_MVCViewGridHeaderColumn3.OrderByButton.OnClick.Add(lo_MVCViewElementCallActionTrigger1);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(lo_MVCViewGridHeaderColumn3);
                // elemento Columna de cabecera VersionDateCol/header_column
                lo_MVCViewGridHeaderColumn4 = new MVCViewGridHeaderColumn("Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowMi" +
                        "ddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol");
                lo_MVCViewGridHeaderColumn4.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thVersionDateCol";
                // Modification-date column: sortable, with the same button and trigger pattern as
                // the other two sortable columns.
                lo_MVCViewGridHeaderColumn4.Text = new StringValueWrapper("Modification Date");
                lo_MVCViewGridHeaderColumn4.DisplayOrderBy = true;
                lo_MVCViewGridHeaderColumn4.OrderByButton = new MVCViewButton(null);
                lo_MVCViewGridHeaderColumn4.OrderByButton.Controller = this;
                lo_MVCViewGridHeaderColumn4.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // elemento Trigger 'trigger'
                lo_MVCViewElementCallActionTrigger2 = new MVCViewElementCallActionTrigger();
                lo_MVCViewElementCallActionTrigger2.AreaName = AREA_NAME;
                lo_MVCViewElementCallActionTrigger2.ControllerName = "CompanyRegistrationConfirmationManagement";
                lo_MVCViewElementCallActionTrigger2.ActionName = "ResultListOrderBy";
                lo_MVCViewElementCallActionTrigger2.UseAjax = true;
                lo_MVCViewElementCallActionTrigger2.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    // The columnId "VersionDateCol" identifies this column to
                                    // ResultListOrderBy. Its sort prefix added later is
                                    // "VersionDate".
                                    Name = "columnId", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = "VersionDateCol"}}, 
                            new MVCViewArgument() {
                                    Name = "AllWords2Search", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.AllWords2Search}}, 
                            new MVCViewArgument() {
                                    Name = "PageNumber", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.PageNumber}}, 
                            new MVCViewArgument() {
                                    Name = "StartIdx", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.StartIdx}}, 
                            new MVCViewArgument() {
                                    Name = "EndIdx", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.EndIdx}}, 
                            new MVCViewArgument() {
                                    Name = "CurrentPagingStyle", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.CurrentPagingStyle}}, 
                            new MVCViewArgument() {
                                    Name = "DisplayAdvancedParams", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.DisplayAdvancedParams}}, 
                            new MVCViewArgument() {
                                    Name = "OrderParam", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.OrderParam}}, 
                            new MVCViewArgument() {
                                    Name = "SearchExecuted", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchExecuted}}, 
                            new MVCViewArgument() {
                                    Name = "Name", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.Name}}, 
                            new MVCViewArgument() {
                                    Name = "State", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.State}}});
                // Attaching the trigger and then setting the width are independent steps, so their
                // order here has no effect.
                lo_MVCViewGridHeaderColumn4.OrderByButton.OnClick.Add(lo_MVCViewElementCallActionTrigger2);
                // The 15% width is mirrored on row column 4 in the row delegate.
                lo_MVCViewGridHeaderColumn4.Width = new Unit("15%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(lo_MVCViewGridHeaderColumn4);
                // elemento Columna de cabecera EditCol/header_column
                lo_MVCViewGridHeaderColumn5 = new MVCViewGridHeaderColumn(null);
                lo_MVCViewGridHeaderColumn5.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                lo_MVCViewGridHeaderColumn5.Text = new StringValueWrapper("");
                lo_MVCViewGridHeaderColumn5.DisplayOrderBy = false;
                // A 1% width keeps the link column as narrow as its content allows. The same width
                // is applied to the matching row column.
                lo_MVCViewGridHeaderColumn5.Width = new Unit("1%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(lo_MVCViewGridHeaderColumn5);
                // elemento Columna de cabecera DetailCol/header_column
                lo_MVCViewGridHeaderColumn6 = new MVCViewGridHeaderColumn(null);
                lo_MVCViewGridHeaderColumn6.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                lo_MVCViewGridHeaderColumn6.Text = new StringValueWrapper("");
                lo_MVCViewGridHeaderColumn6.DisplayOrderBy = false;
                // The Detail column has the same 1% width as the Edit column and the same width on
                // its row column.
                lo_MVCViewGridHeaderColumn6.Width = new Unit("1%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(lo_MVCViewGridHeaderColumn6);
                // elemento Argumento del Trigger para la comprobación previa a al ejecución de la acción
                lo_MVCViewElementCallActionTrigger.Arguments.Add(new MVCViewArgument() {
                            Name = "sort", 
                            Value = new MVCViewLiteralArgumentValue() {
                                    Value = ("Name" + this.SwapSortOrder<CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value))}});
                // The "sort" argument added just above is "Name" followed by whatever
                // SwapSortOrder returns for the current order, and it is appended last to the Name
                // trigger's arguments. The button class then shows the current sort state. For
                // example, with NameAsc the class is OrderByButtonASC. With NameDesc it is
                // OrderByButtonDESC.
                if ((this.Model.SearchCriteria.Value.OrderParam.Value == CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract.NameAsc))
                {
                    // This is the ascending marker; it is used only when the current order is
                    // exactly NameAsc.
                    lo_MVCViewGridHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    if ((this.Model.SearchCriteria.Value.OrderParam.Value == CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract.NameDesc))
                    {
                        lo_MVCViewGridHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        // Any other order, including the date orders, leaves the Name button in
                        // its neutral class.
                        lo_MVCViewGridHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // elemento Argumento del Trigger para la comprobación previa a al ejecución de la acción
                lo_MVCViewElementCallActionTrigger1.Arguments.Add(new MVCViewArgument() {
                            Name = "sort", 
                            Value = new MVCViewLiteralArgumentValue() {
                                    Value = ("CreateDate" + this.SwapSortOrder<CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value))}});
                // The same pattern is applied to the creation-date button, using the
                // CompanyCreateDateToApprove pair. For example, with
                // CompanyCreateDateToApproveDesc this button becomes OrderByButtonDESC, while the
                // Name and version-date buttons fall through to OrderByButton.
                if ((this.Model.SearchCriteria.Value.OrderParam.Value == CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract.CompanyCreateDateToApproveAsc))
                {
                    lo_MVCViewGridHeaderColumn3.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    if ((this.Model.SearchCriteria.Value.OrderParam.Value == CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract.CompanyCreateDateToApproveDesc))
                    {
                        lo_MVCViewGridHeaderColumn3.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        // This is the neutral class, used whenever the grid is sorted by any order
                        // other than the creation-date pair.
                        lo_MVCViewGridHeaderColumn3.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // elemento Argumento del Trigger para la comprobación previa a al ejecución de la acción
                lo_MVCViewElementCallActionTrigger2.Arguments.Add(new MVCViewArgument() {
                            Name = "sort", 
                            Value = new MVCViewLiteralArgumentValue() {
                                    Value = ("VersionDate" + this.SwapSortOrder<CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value))}});
                // The version-date button is matched against the CompanyVersionDateToApprove pair.
                // At most one of the three sortable buttons can show ASC or DESC, since the
                // current order is a single value.
                if ((this.Model.SearchCriteria.Value.OrderParam.Value == CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract.CompanyVersionDateToApproveAsc))
                {
                    lo_MVCViewGridHeaderColumn4.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    // The descending marker for the modification-date column.
                    if ((this.Model.SearchCriteria.Value.OrderParam.Value == CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract.CompanyVersionDateToApproveDesc))
                    {
                        lo_MVCViewGridHeaderColumn4.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        lo_MVCViewGridHeaderColumn4.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // Inicialización del constructor de instancia para el data binding
                lo_MVCViewGridRowCreator = new MVCViewGridRowCreator<CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode>(delegate (int rowIdxResultList, CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode item) {
                        // The delegate runs once per result item, with its zero-based index, when
                        // the row creator is used. Each call builds a new row owned by this grid,
                        // with a null third argument.
                        MVCViewGridRow lo_MVCViewGridRow = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
                        lo_MVCViewGridRow.Controller = this;
                        // Each row reuses the grid's own visibility wrapper, so rows are hidden
                        // and shown together with the grid.
                        lo_MVCViewGridRow.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                        // Each cell column is tied to its row and linked to a header through
                        // HeaderId. The column Id uses a "grdResultListtd_th" prefix, which
                        // differs from the header Id by "td".
                        MVCViewGridColumn lo_MVCViewGridColumn = new MVCViewGridColumn(lo_MVCViewGridRow, null);
                        lo_MVCViewGridColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
                        // This must equal the Name header Id set on the header column. Otherwise
                        // the cell is not linked to its header.
                        lo_MVCViewGridColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                        lo_MVCViewGridRow.Columns.Add(lo_MVCViewGridColumn);
                        // Cell content comes from a per-cell initializer that receives the column,
                        // the current item and the row index. The returned element is added as the
                        // column's only child.
                        MVCViewSpan lo_MVCViewSpan = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(lo_MVCViewGridColumn, item, rowIdxResultList);
                        lo_MVCViewGridColumn.Elements.Add(lo_MVCViewSpan);
                        MVCViewGridColumn lo_MVCViewGridColumn1 = new MVCViewGridColumn(lo_MVCViewGridRow, null);
                        lo_MVCViewGridColumn1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDescriptionCol";
                        lo_MVCViewGridColumn1.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
                        lo_MVCViewGridRow.Columns.Add(lo_MVCViewGridColumn1);
                        MVCViewSpan lo_MVCViewSpan1 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(lo_MVCViewGridColumn1, item, rowIdxResultList);
                        lo_MVCViewGridColumn1.Elements.Add(lo_MVCViewSpan1);
                        MVCViewGridColumn lo_MVCViewGridColumn2 = new MVCViewGridColumn(lo_MVCViewGridRow, null);
                        lo_MVCViewGridColumn2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
                        lo_MVCViewGridColumn2.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                        // Matches the 20% header width of the State column.
                        lo_MVCViewGridColumn2.Width = new Unit("20%");
                        lo_MVCViewGridRow.Columns.Add(lo_MVCViewGridColumn2);
                        MVCViewSpan lo_MVCViewSpan2 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(lo_MVCViewGridColumn2, item, rowIdxResultList);
                        lo_MVCViewGridColumn2.Elements.Add(lo_MVCViewSpan2);
                        MVCViewGridColumn lo_MVCViewGridColumn3 = new MVCViewGridColumn(lo_MVCViewGridRow, null);
                        lo_MVCViewGridColumn3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCreateDateCol";
                        lo_MVCViewGridColumn3.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCreateDateCol";
                        lo_MVCViewGridRow.Columns.Add(lo_MVCViewGridColumn3);
                        // The two date cells use date-time box elements instead of spans, each
                        // built by its own initializer.
                        MVCViewDateTimeBox lo_MVCViewDateTimeBox = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreateDateColMatchingResultCreateDateElement(lo_MVCViewGridColumn3, item, rowIdxResultList);
                        lo_MVCViewGridColumn3.Elements.Add(lo_MVCViewDateTimeBox);
                        MVCViewGridColumn lo_MVCViewGridColumn4 = new MVCViewGridColumn(lo_MVCViewGridRow, null);
                        // The Id and HeaderId strings are split across lines, but they concatenate
                        // to the same pattern as the other columns.
                        lo_MVCViewGridColumn4.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thVersionDate" +
                            "Col";
                        lo_MVCViewGridColumn4.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thVersionDat" +
                            "eCol";
                        // Matches the 15% header width of the VersionDate column.
                        lo_MVCViewGridColumn4.Width = new Unit("15%");
                        lo_MVCViewGridRow.Columns.Add(lo_MVCViewGridColumn4);
                        MVCViewDateTimeBox lo_MVCViewDateTimeBox1 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionDateColMatchingResultVersionDateElement(lo_MVCViewGridColumn4, item, rowIdxResultList);
                        lo_MVCViewGridColumn4.Elements.Add(lo_MVCViewDateTimeBox1);
                        MVCViewGridColumn lo_MVCViewGridColumn5 = new MVCViewGridColumn(lo_MVCViewGridRow, null);
                        lo_MVCViewGridColumn5.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
                        lo_MVCViewGridColumn5.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                        lo_MVCViewGridColumn5.Width = new Unit("1%");
                        lo_MVCViewGridRow.Columns.Add(lo_MVCViewGridColumn5);
                        // The Edit and Detail cells each hold a link built for the current item
                        // and row index by their own initializers.
                        MVCViewLink lo_MVCViewLink = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(lo_MVCViewGridColumn5, item, rowIdxResultList);
                        lo_MVCViewGridColumn5.Elements.Add(lo_MVCViewLink);
                        MVCViewGridColumn lo_MVCViewGridColumn6 = new MVCViewGridColumn(lo_MVCViewGridRow, null);
                        lo_MVCViewGridColumn6.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
                        lo_MVCViewGridColumn6.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                        lo_MVCViewGridColumn6.Width = new Unit("1%");
                        lo_MVCViewGridRow.Columns.Add(lo_MVCViewGridColumn6);
                        MVCViewLink lo_MVCViewLink1 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(lo_MVCViewGridColumn6, item, rowIdxResultList);
                        lo_MVCViewGridColumn6.Elements.Add(lo_MVCViewLink1);
                        // The finished row holds seven columns, in the same order as the header
                        // columns.
                        return lo_MVCViewGridRow;
                    });
                // The grid does not build rows here. It stores a creator that pairs the
                // MatchingResult node with the row delegate, so rows are produced from the node's
                // items when the grid needs them.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode, CompanyRegistrationConfirmationIndexedSearchQueryResultSetModel>(this.Model.MatchingResult, lo_MVCViewGridRowCreator);
                // elemento mvc_view_element_node_identifier
                if (((this.Model.MatchingResult != null) 
                            && this.Model.MatchingResult.IsEnabled))
                {
                    // When the result node exists and is enabled, it gets an identifier named
                    // after the grid's element path, so the node can be matched back to this grid.
                    // A disabled or absent node gets no identifier.
                    lo_MVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
                    lo_MVCViewElementNodeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // The identifier is stored on the model node itself, so it stays attached to
                    // that node after this method returns.
                    this.Model.MatchingResult.NodeId = lo_MVCViewElementNodeIdentifier;
                }
            }
        }
    }
}
