/*
 * Builds the supplier evaluation result grid as a tree of view elements and stores it in a
 * controller field, doing the work only while that field is null. The grid reads its rows from
 * Model.MatchingResult through a delegate and a collection row creator, so row content follows the
 * model at render time. The paginators, the sort triggers' arguments and the sort-state CSS
 * classes are fixed from the model as it stands during the build. Headers are created first and
 * their sort arguments are appended once all headers exist. Later, the row creator builds one row
 * per result item and calls a per-cell initializer for each of its eight cells, in header order.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.UI;


    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Patterns;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;

    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;


    /// <summary>
    /// Generated <c>Controller</c>class for <c>SupplierEvaluationManagementModel</c>
    /// </summary>
    public abstract partial class SupplierEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementModel>
    {
        /// <summary>
        /// Inits <c>ResultList</c> value of <c>tdCell1</c>
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // One empty-string wrapper instance is shared by HelpText and Title.
            StringValueWrapper emptyStringValueWrapper = new StringValueWrapper("");

            // The grid is built only on the first call for this controller instance; later calls
            // return without doing anything. Every value captured below, such as search criteria,
            // page number and order parameter, is fixed at that first call. Later changes to the
            // model reach the grid only through the delegates, like IsVisible and ValueNode, which
            // read the model when they are evaluated.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // The constructor takes a dotted name: the prefix
                // "BusinessLine.Tendering.SupplierEvaluationManagement." followed by the same
                // underscore path that becomes the Id two lines down. Each header column is
                // constructed with the same prefix and its own "_td…Col" suffix. The field is
                // assigned before anything else so that the paginator constructors and the row
                // creator lambda below can take it as their owning grid.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("BusinessLine.Tendering.SupplierEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                // Controller is set to this instance on the grid, on every order-by button and on
                // every row. Each of those elements therefore refers back to the same controller
                // whose Model the delegates read.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
                // This Id is the root of every other Id in the method. Headers append
                // "_th<Name>Col" and row cells use "grdResultListtd_th<Name>Col". The node
                // identifier name at the end repeats this exact string. Each cell's HeaderId is a
                // literal copy of a header Id, so changing this root means changing all of those
                // strings together.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // ValueNode is a delegate, so the grid reads this.Model.MatchingResult when it
                // needs it, not when it is built.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = () => this.Model.MatchingResult;
                // This delegate reads CustomSearchMode each time visibility is evaluated, not when
                // the grid is built. The grid shows only while custom search mode is off.
                // CustomSearchMode.Value.Value must have a value by the time the grid is rendered.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.CustomSearchMode.Value.Value);
                // The enclosing cell field is read once, here, and its current reference is copied
                // into ParentElement. If that cell's initializer has not run yet, null is stored,
                // and filling the field later does not update this property. The cell therefore
                // has to be initialized before this method runs for the grid to have a parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                // HelpText and Title get a wrapper around the empty string instead of being left
                // unset, so readers of these properties find an object rather than null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = emptyStringValueWrapper;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = emptyStringValueWrapper;
                // The table element gets the CSS class "FenlalioGrid". The stylesheet rule with
                // that name controls the grid's look, so renaming the class here requires the same
                // change in the stylesheet.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "FenlalioGrid";
                // Row selection is switched off. Each row's own actions come from its edit and
                // view link cells built in the row creator below.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = false;


                // Paginators and the paging-style button are created only when a result set
                // exists. With no result, the grid has no paginator, no active paginator and no
                // ChangePagingStyleButton.
                if (this.Model.MatchingResult.Value != null)
                {
                    // Both paginators take the same child-node count and "has more" flag from the
                    // current result. They will only reflect a different result set if the grid is
                    // built again.
                    MVCViewNumberedPaginatorGrid resultListNumberedPaginator = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Each paginator gets a new post-back trigger object of its own. The two
                    // triggers are then filled with identical area, action and controller values.
                    resultListNumberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    // AREA_NAME is used by all seven triggers in this method: the two paginator
                    // triggers and the five sort triggers. Every request built here therefore goes
                    // to the same area.
                    resultListNumberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    // Page changes from either paginator call ResultListGoToPage. That action's
                    // parameters have to accept the arguments collected a few lines below, or
                    // posted values are dropped.
                    resultListNumberedPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                    // The controller name is a literal, repeated in all seven triggers. It has to
                    // match the routed name of the controller that serves this page, so a rename
                    // means editing every copy.
                    resultListNumberedPaginator.PostBackTrigger.ControllerName = "SupplierEvaluationManagement";
                    // GetAllMvcViewArguments is called once per trigger, so each paginator holds
                    // its own argument collection. Both paginators post to the same
                    // ResultListGoToPage action.
                    resultListNumberedPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();

                    // The numbered paginator is added first and so becomes the first entry in
                    // Paginators. It stays registered even though the gradual-bind paginator is
                    // made active.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(resultListNumberedPaginator);

                    // The gradual-bind paginator is built from the same two values and the same
                    // owning grid as the numbered one, read again from MatchingResult.Value, which
                    // was checked for null above. For example, a result reporting ChildNodesCount
                    // 25 and HasMoreChildNodes true gives both paginators 25 and true.
                    MVCViewGradualBindPaginatorGrid resultListGradualBindPaginator = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // This is a separate trigger object again, not a reference to the numbered
                    // paginator's trigger, so editing one trigger does not change the other.
                    resultListGradualBindPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    resultListGradualBindPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    // Both paginators use the same action, so one server action has to handle
                    // requests from either paging style.
                    resultListGradualBindPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                    resultListGradualBindPaginator.PostBackTrigger.ControllerName = "SupplierEvaluationManagement";
                    // The arguments come from the same helper as the numbered paginator's. Both
                    // paginators post the same set of values, with nothing in between that changes
                    // them.
                    resultListGradualBindPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();

                    // Added second, so the gradual-bind paginator is the last entry in Paginators
                    // when it becomes active on the next line.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(resultListGradualBindPaginator);

                    // Both paginators are registered, but the gradual-bind one is made active. It
                    // must already be in Paginators when it is set active, so this assignment
                    // stays after both Add calls.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = resultListGradualBindPaginator;

                    // This initializer fills the link field read on the next line. Swapping the
                    // two lines would assign the field before it is initialized.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    // The field's current reference is copied into ChangePagingStyleButton.
                    // Replacing the field afterwards does not change the button the grid already
                    // holds; only a rebuild of the grid would pick up a new link.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

                }




                // Header
                MVCViewGridHeaderColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThUniqueIdentifierCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SupplierEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol");
                // The Id ends in "_thUniqueIdentifierCol", while the constructor key ends in
                // "_tdUniqueIdentifierCol". Row cell 0 sets its HeaderId to this Id, not to the
                // constructor key, so this Id and that HeaderId literal must stay identical.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThUniqueIdentifierCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUniqueIdentifierCol";
                // The header text is a fixed English string in a StringValueWrapper. It is not
                // read from the model, so it does not change with the data.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThUniqueIdentifierCol.Text = new StringValueWrapper("Supplier Evaluation Unique Identifier");
                // DisplayOrderBy is true for five of the six data columns. Only those five get an
                // order-by button, a trigger and a sort argument in this method; the request title
                // and the two link columns get none.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThUniqueIdentifierCol.DisplayOrderBy = true;

                // The order-by button has no resource key. Its text is a non-breaking space, so it
                // renders with visible content; its sorted-state look comes from the CSS class
                // assigned further down.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThUniqueIdentifierCol.OrderByButton = new MVCViewButton(null);
                // The order-by button is tied to this controller, like the grid, before its click
                // trigger is attached.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThUniqueIdentifierCol.OrderByButton.Controller = this;
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThUniqueIdentifierCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");

                // Sort triggers are call-action triggers, a different type from the post-back
                // triggers used by the paginators. Each sortable column gets its own instance, so
                // the sort argument added later goes into only that column's list.
                MVCViewElementCallActionTrigger uniqueIdentifierColOrderByTrigger = new MVCViewElementCallActionTrigger();
                uniqueIdentifierColOrderByTrigger.AreaName = AREA_NAME;
                uniqueIdentifierColOrderByTrigger.ControllerName = "SupplierEvaluationManagement";
                // All five sortable columns call the same ResultListOrderBy action. The action
                // tells them apart only by the columnId and sort arguments, so those two values
                // must be unique per column.
                uniqueIdentifierColOrderByTrigger.ActionName = "ResultListOrderBy";
                // The sort request goes through Ajax to ResultListOrderBy, not through a full
                // post-back like the paginators.
                uniqueIdentifierColOrderByTrigger.UseAjax = true;

                // The arguments copy the current search state as literal values, so a sort request
                // re-runs the same search with the same filters and paging. SearchCriteria.Value
                // is dereferenced here and must not be null. The "sort" argument is appended
                // further down, after all headers exist. Any new search field has to be added to
                // each of the five sortable-column argument lists to survive sorting.
                uniqueIdentifierColOrderByTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
                    { 
                        new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "UniqueIdentifierCol"} },
                        new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.AllWords2Search }},
                        new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.PageNumber }},
                        new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.StartIdx }},
                        new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.EndIdx }},
                        new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.CurrentPagingStyle }},
                        new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.DisplayAdvancedParams }},
                        new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.OrderParam }},
                        new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchExecuted }},
                        new MVCViewArgument() { Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.UniqueIdentifier }},
                        new MVCViewArgument() { Name = "Reference", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Reference }},
                        new MVCViewArgument() { Name = "EvaluationLocation", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.EvaluationLocation }},
                        new MVCViewArgument() { Name = "RequestName", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.RequestName }},
                        new MVCViewArgument() { Name = "SupplierCompany", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.SupplierCompany }},
                        new MVCViewArgument() { Name = "DocumentUniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.DocumentUniqueIdentifier }},
                        new MVCViewArgument() { Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.CreateDateFrom }},
                        new MVCViewArgument() { Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.CreateDateTo }}
                    });

                // The trigger goes on the button's OnClick list while its arguments hold only the
                // search state. The sort argument is added to the same collection object after the
                // last header has been built, so the click still sends it.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThUniqueIdentifierCol.OrderByButton.OnClick.Add(uniqueIdentifierColOrderByTrigger);
                // The width must match the 20% given to the matching cell in the row creator.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThUniqueIdentifierCol.Width = new System.Web.UI.WebControls.Unit("20%");
                // Headers are added in display order. This first header pairs with row cell 0, and
                // any reordering here has to be mirrored in the row creator.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThUniqueIdentifierCol);


                // Header
                MVCViewGridHeaderColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThReferenceCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SupplierEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol");
                // The Reference header Id. Row cell 1 uses this exact string as its HeaderId.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThReferenceCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol";
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThReferenceCol.Text = new StringValueWrapper("Reference");
                // Sortable, like the unique-identifier column, so it gets a button, a trigger and
                // a sort-state class below.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThReferenceCol.DisplayOrderBy = true;

                // An order-by button constructed with null and set up like the first column's:
                // bound to this controller and given a non-breaking space as text.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThReferenceCol.OrderByButton = new MVCViewButton(null);
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThReferenceCol.OrderByButton.Controller = this;
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThReferenceCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");

                // A separate trigger instance for this column, so appending its sort argument
                // later leaves the other columns' argument lists untouched.
                MVCViewElementCallActionTrigger referenceColOrderByTrigger = new MVCViewElementCallActionTrigger();
                referenceColOrderByTrigger.AreaName = AREA_NAME;
                referenceColOrderByTrigger.ControllerName = "SupplierEvaluationManagement";
                referenceColOrderByTrigger.ActionName = "ResultListOrderBy";
                // The reference sort also goes through Ajax, like every sortable column in this
                // grid.
                referenceColOrderByTrigger.UseAjax = true;

                // This list matches the unique-identifier column's list except for columnId. Keep
                // the five lists in step.
                referenceColOrderByTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
                    { 
                        new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "ReferenceCol"} },
                        new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.AllWords2Search }},
                        new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.PageNumber }},
                        new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.StartIdx }},
                        new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.EndIdx }},
                        new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.CurrentPagingStyle }},
                        new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.DisplayAdvancedParams }},
                        new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.OrderParam }},
                        new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchExecuted }},
                        new MVCViewArgument() { Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.UniqueIdentifier }},
                        new MVCViewArgument() { Name = "Reference", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Reference }},
                        new MVCViewArgument() { Name = "EvaluationLocation", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.EvaluationLocation }},
                        new MVCViewArgument() { Name = "RequestName", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.RequestName }},
                        new MVCViewArgument() { Name = "SupplierCompany", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.SupplierCompany }},
                        new MVCViewArgument() { Name = "DocumentUniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.DocumentUniqueIdentifier }},
                        new MVCViewArgument() { Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.CreateDateFrom }},
                        new MVCViewArgument() { Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.CreateDateTo }}
                    });

                // The click trigger is attached before its sort argument exists. The argument is
                // appended to this same collection further down.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThReferenceCol.OrderByButton.OnClick.Add(referenceColOrderByTrigger);
                // The 20% width matches row cell 1.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThReferenceCol.Width = new System.Web.UI.WebControls.Unit("20%");
                // The second header, paired with row cell 1.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThReferenceCol);


                // Header
                MVCViewGridHeaderColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThSupplierCompanyCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SupplierEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdSupplierCompanyCol");
                // Row cell 2 uses this Id as its HeaderId.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThSupplierCompanyCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thSupplierCompanyCol";
                // The visible text reads "Company Evaluated", while the Id, the columnId and the
                // search argument all use SupplierCompany.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThSupplierCompanyCol.Text = new StringValueWrapper("Company Evaluated");
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThSupplierCompanyCol.DisplayOrderBy = true;

                // The order-by button for the supplier company column, set up the same way as the
                // other sortable headers.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThSupplierCompanyCol.OrderByButton = new MVCViewButton(null);
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThSupplierCompanyCol.OrderByButton.Controller = this;
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThSupplierCompanyCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");

                // This column's own trigger instance, which later receives its own sort argument.
                MVCViewElementCallActionTrigger supplierCompanyColOrderByTrigger = new MVCViewElementCallActionTrigger();
                supplierCompanyColOrderByTrigger.AreaName = AREA_NAME;
                supplierCompanyColOrderByTrigger.ControllerName = "SupplierEvaluationManagement";
                supplierCompanyColOrderByTrigger.ActionName = "ResultListOrderBy";
                supplierCompanyColOrderByTrigger.UseAjax = true;

                // This list matches the other sortable columns except for columnId. Keep the five
                // lists in step.
                supplierCompanyColOrderByTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
                    { 
                        new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "SupplierCompanyCol"} },
                        new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.AllWords2Search }},
                        new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.PageNumber }},
                        new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.StartIdx }},
                        new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.EndIdx }},
                        new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.CurrentPagingStyle }},
                        new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.DisplayAdvancedParams }},
                        new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.OrderParam }},
                        new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchExecuted }},
                        new MVCViewArgument() { Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.UniqueIdentifier }},
                        new MVCViewArgument() { Name = "Reference", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Reference }},
                        new MVCViewArgument() { Name = "EvaluationLocation", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.EvaluationLocation }},
                        new MVCViewArgument() { Name = "RequestName", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.RequestName }},
                        new MVCViewArgument() { Name = "SupplierCompany", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.SupplierCompany }},
                        new MVCViewArgument() { Name = "DocumentUniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.DocumentUniqueIdentifier }},
                        new MVCViewArgument() { Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.CreateDateFrom }},
                        new MVCViewArgument() { Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.CreateDateTo }}
                    });

                // The trigger is attached now; its sort argument, with the key "Name", is appended
                // below.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThSupplierCompanyCol.OrderByButton.OnClick.Add(supplierCompanyColOrderByTrigger);
                // The 20% width matches row cell 2.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThSupplierCompanyCol.Width = new System.Web.UI.WebControls.Unit("20%");
                // The third header, paired with row cell 2.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThSupplierCompanyCol);


                // Header
                MVCViewGridHeaderColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThRequestNameCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SupplierEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestNameCol");
                // Row cell 3 uses this Id as its HeaderId.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThRequestNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestNameCol";
                // The visible text reads "Request Title", while the Id and the search argument use
                // RequestName.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThRequestNameCol.Text = new StringValueWrapper("Request Title");
                // The request title column cannot be sorted. It has no order-by button, no trigger
                // and no "sort" argument, unlike the five sortable columns.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThRequestNameCol.DisplayOrderBy = false;
                // The width stays at 20% like the sortable data columns and matches row cell 3.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThRequestNameCol.Width = new System.Web.UI.WebControls.Unit("20%");



                // The fourth header, paired with row cell 3. RequestName is still passed as a
                // search argument by all five sort triggers, so a sort request keeps this filter
                // even though this column cannot be sorted itself.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThRequestNameCol);


                // Header
                MVCViewGridHeaderColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDocumentUniqueIdentifierCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SupplierEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocumentUniqueIdentifierCol");
                // Row cell 4 uses this Id as its HeaderId.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDocumentUniqueIdentifierCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDocumentUniqueIdentifierCol";
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDocumentUniqueIdentifierCol.Text = new StringValueWrapper("Document Identifier");
                // Sortable, so this column gets a button, a trigger, a sort argument and a
                // sort-state class.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDocumentUniqueIdentifierCol.DisplayOrderBy = true;

                // The order-by button for the document identifier column, with the same null key
                // and non-breaking-space text as the others.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDocumentUniqueIdentifierCol.OrderByButton = new MVCViewButton(null);
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDocumentUniqueIdentifierCol.OrderByButton.Controller = this;
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDocumentUniqueIdentifierCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");

                // This column's own trigger instance.
                MVCViewElementCallActionTrigger documentUniqueIdentifierColOrderByTrigger = new MVCViewElementCallActionTrigger();
                documentUniqueIdentifierColOrderByTrigger.AreaName = AREA_NAME;
                documentUniqueIdentifierColOrderByTrigger.ControllerName = "SupplierEvaluationManagement";
                documentUniqueIdentifierColOrderByTrigger.ActionName = "ResultListOrderBy";
                documentUniqueIdentifierColOrderByTrigger.UseAjax = true;

                // This list matches the other sortable columns except for columnId. Keep the five
                // lists in step.
                documentUniqueIdentifierColOrderByTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
                    { 
                        new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "DocumentUniqueIdentifierCol"} },
                        new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.AllWords2Search }},
                        new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.PageNumber }},
                        new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.StartIdx }},
                        new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.EndIdx }},
                        new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.CurrentPagingStyle }},
                        new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.DisplayAdvancedParams }},
                        new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.OrderParam }},
                        new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchExecuted }},
                        new MVCViewArgument() { Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.UniqueIdentifier }},
                        new MVCViewArgument() { Name = "Reference", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Reference }},
                        new MVCViewArgument() { Name = "EvaluationLocation", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.EvaluationLocation }},
                        new MVCViewArgument() { Name = "RequestName", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.RequestName }},
                        new MVCViewArgument() { Name = "SupplierCompany", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.SupplierCompany }},
                        new MVCViewArgument() { Name = "DocumentUniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.DocumentUniqueIdentifier }},
                        new MVCViewArgument() { Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.CreateDateFrom }},
                        new MVCViewArgument() { Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.CreateDateTo }}
                    });

                // The trigger is attached now; its sort argument is appended below.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDocumentUniqueIdentifierCol.OrderByButton.OnClick.Add(documentUniqueIdentifierColOrderByTrigger);
                // The 20% width matches row cell 4.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDocumentUniqueIdentifierCol.Width = new System.Web.UI.WebControls.Unit("20%");
                // The fifth header, paired with row cell 4.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDocumentUniqueIdentifierCol);


                // Header
                MVCViewGridHeaderColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThEvaluationMomentCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SupplierEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEvaluationMomentCol");
                // Row cell 5 uses this EvaluationMoment Id as its HeaderId, so both sides have to
                // keep the EvaluationMoment spelling.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThEvaluationMomentCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEvaluationMomentCol";
                // The visible text says "Evaluation Location", which matches the sort key and the
                // search field rather than the Id.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThEvaluationMomentCol.Text = new StringValueWrapper("Evaluation Location");
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThEvaluationMomentCol.DisplayOrderBy = true;

                // The order-by button for the evaluation column, set up like the others.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThEvaluationMomentCol.OrderByButton = new MVCViewButton(null);
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThEvaluationMomentCol.OrderByButton.Controller = this;
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThEvaluationMomentCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");

                // This column's own trigger instance.
                MVCViewElementCallActionTrigger evaluationMomentColOrderByTrigger = new MVCViewElementCallActionTrigger();
                evaluationMomentColOrderByTrigger.AreaName = AREA_NAME;
                evaluationMomentColOrderByTrigger.ControllerName = "SupplierEvaluationManagement";
                evaluationMomentColOrderByTrigger.ActionName = "ResultListOrderBy";
                evaluationMomentColOrderByTrigger.UseAjax = true;

                // The columnId is "EvaluationMomentCol", while the header text and the sort key
                // further down use "EvaluationLocation". Renaming either side changes what the
                // ResultListOrderBy action receives.
                evaluationMomentColOrderByTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
                    { 
                        new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "EvaluationMomentCol"} },
                        new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.AllWords2Search }},
                        new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.PageNumber }},
                        new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.StartIdx }},
                        new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.EndIdx }},
                        new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.CurrentPagingStyle }},
                        new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.DisplayAdvancedParams }},
                        new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.OrderParam }},
                        new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchExecuted }},
                        new MVCViewArgument() { Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.UniqueIdentifier }},
                        new MVCViewArgument() { Name = "Reference", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Reference }},
                        new MVCViewArgument() { Name = "EvaluationLocation", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.EvaluationLocation }},
                        new MVCViewArgument() { Name = "RequestName", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.RequestName }},
                        new MVCViewArgument() { Name = "SupplierCompany", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.SupplierCompany }},
                        new MVCViewArgument() { Name = "DocumentUniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.DocumentUniqueIdentifier }},
                        new MVCViewArgument() { Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.CreateDateFrom }},
                        new MVCViewArgument() { Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.CreateDateTo }}
                    });

                // The trigger is attached now; its sort argument with the key EvaluationLocation
                // is appended below.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThEvaluationMomentCol.OrderByButton.OnClick.Add(evaluationMomentColOrderByTrigger);
                // The 20% width matches row cell 5.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThEvaluationMomentCol.Width = new System.Web.UI.WebControls.Unit("20%");
                // The sixth header and the last sortable one, paired with row cell 5.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThEvaluationMomentCol);


                // Header
                MVCViewGridHeaderColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThEditCol = new MVCViewGridHeaderColumn(null);
                // The edit and view headers take no resource key and show empty text. They only
                // reserve narrow columns for the per-row links.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                // The empty text uses a new wrapper, separate from the one shared by the grid's
                // help text and title.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThEditCol.Text = new StringValueWrapper("");
                // Not sortable, so no button or trigger is created for this header.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThEditCol.DisplayOrderBy = false;
                // The widths add up to more than 100%: six data columns at 20% plus two link
                // columns at 1% is 6 × 20 + 2 × 1 = 122%. The browser scales the columns to fit.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThEditCol.Width = new System.Web.UI.WebControls.Unit("1%");


                // The seventh header, paired with row cell 6, the edit link.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThEditCol);



                // Header
                MVCViewGridHeaderColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThViewCol = new MVCViewGridHeaderColumn(null);
                // Row cell 7 uses this Id as its HeaderId.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThViewCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol";
                // Empty text, like the edit header.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThViewCol.Text = new StringValueWrapper("");
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThViewCol.DisplayOrderBy = false;
                // The 1% width matches row cell 7.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThViewCol.Width = new System.Web.UI.WebControls.Unit("1%");


                // The eighth and last header, paired with row cell 7, the view link. The number of
                // headers must stay equal to the number of cells each row adds, which is eight.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThViewCol);



                // The "sort" argument is added only now, after the header is already in the grid.
                // The Arguments collection is still the same object, so the button picks it up.
                // The value is the field key followed by whatever SwapSortOrder returns for the
                // current order parameter.
                uniqueIdentifierColOrderByTrigger.Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "UniqueIdentifier" + this.SwapSortOrder<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value) } });

                // There are three states: ascending when this column is the current ascending
                // order, descending when it is the current descending order, and neutral
                // otherwise. Only one column can show a direction at a time, because OrderParam
                // holds a single value.
                if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchOrderParamDataContract.ASC_UniqueIdentifier)
                {
                    // Example: when OrderParam.Value is ASC_UniqueIdentifier, this branch runs,
                    // and each of the four other sortable columns falls through to its plain
                    // "OrderByButton" class. These three class names have to exist in the
                    // stylesheet for the arrows to show.
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThUniqueIdentifierCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchOrderParamDataContract.DESC_UniqueIdentifier)
                {
                    // DESC_UniqueIdentifier gives this button the descending class.
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThUniqueIdentifierCol.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    // Any other OrderParam value, including one that belongs to a different
                    // column, leaves this button in the neutral class.
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThUniqueIdentifierCol.OrderByButton.CssClass = "OrderByButton";
                }


                // This argument is appended to the reference column's own collection. Every sort
                // argument in this method gets the same SwapSortOrder suffix, because that suffix
                // is computed from OrderParam alone; only the field key in front differs from
                // column to column.
                referenceColOrderByTrigger.Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "Reference" + this.SwapSortOrder<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value) } });

                // OrderParam.Value is read again for each comparison. Nothing in this method
                // changes the search criteria, so every comparison sees the same value.
                if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchOrderParamDataContract.ASC_Reference)
                {
                    // Ascending on Reference.
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThReferenceCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchOrderParamDataContract.DESC_Reference)
                {
                    // Descending on Reference.
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThReferenceCol.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    // The neutral state for Reference whenever another column, or no recognised
                    // order, is current.
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThReferenceCol.OrderByButton.CssClass = "OrderByButton";
                }


                // The sort key sent for the supplier company column is "Name", but the state
                // checks below compare against ASC_SupplierCompany and DESC_SupplierCompany. Both
                // sides have to stay as they are for the arrow to match the request.
                supplierCompanyColOrderByTrigger.Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "Name" + this.SwapSortOrder<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value) } });

                // The same three-way check, made against the supplier company members of the order
                // parameter type.
                if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchOrderParamDataContract.ASC_SupplierCompany)
                {
                    // Ascending on the supplier company.
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThSupplierCompanyCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchOrderParamDataContract.DESC_SupplierCompany)
                {
                    // Descending on the supplier company.
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThSupplierCompanyCol.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    // The neutral state for the supplier company column.
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThSupplierCompanyCol.OrderByButton.CssClass = "OrderByButton";
                }


                // The document identifier sort argument, with the same suffix as the other four.
                documentUniqueIdentifierColOrderByTrigger.Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "DocumentUniqueIdentifier" + this.SwapSortOrder<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value) } });

                // The three-way check against the document identifier members.
                if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchOrderParamDataContract.ASC_DocumentUniqueIdentifier)
                {
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDocumentUniqueIdentifierCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchOrderParamDataContract.DESC_DocumentUniqueIdentifier)
                {
                    // Descending on the document identifier.
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDocumentUniqueIdentifierCol.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    // The neutral state for the document identifier column.
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDocumentUniqueIdentifierCol.OrderByButton.CssClass = "OrderByButton";
                }


                // The sort key here is "EvaluationLocation", even though the column's id uses
                // "EvaluationMoment".
                evaluationMomentColOrderByTrigger.Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "EvaluationLocation" + this.SwapSortOrder<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value) } });

                // The comparisons use the EvaluationLocation members, matching the sort key, not
                // the EvaluationMoment column Id.
                if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchOrderParamDataContract.ASC_EvaluationLocation)
                {
                    // Ascending on the evaluation location.
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThEvaluationMomentCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchOrderParamDataContract.DESC_EvaluationLocation)
                {
                    // Descending on the evaluation location.
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThEvaluationMomentCol.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    // The neutral state for the evaluation column.
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThEvaluationMomentCol.OrderByButton.CssClass = "OrderByButton";
                }




                // The grid calls this once per result item, passing the row index. Cells are added
                // in the same order as the headers, and each cell's HeaderId equals that header's
                // Id. Reordering cells or headers on only one side would misalign the columns.
                MVCViewGridRowCreator<SupplierEvaluationIndexedSearchQueryResultSetModelValueNode> resultListRowCreator = new MVCViewGridRowCreator<SupplierEvaluationIndexedSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
                    {

                            // Each row belongs to the grid field and carries the index the grid
                            // passes in; the third constructor argument is null.
                            MVCViewGridRow currentRow0 = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
                            // Rows are tied to this controller, like the grid and the order-by
                            // buttons.
                            currentRow0.Controller = this;
                            
                            // Each row gets the grid's own visibility wrapper instead of a copy.
                            // Rows therefore appear and disappear together with the grid when
                            // custom search mode changes.
                            currentRow0.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;

                                    // Cell 0 is created with the row as its parent and null as its
                                    // second argument, like every cell in the row.
                                    MVCViewGridColumn currentCell0 = new MVCViewGridColumn(currentRow0, null);
                                    // The cell Id is the same string in every row and does not
                                    // include the row index.
                                    currentCell0.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thUniqueIdentifierCol";
                                    // The cell Id uses "grdResultListtd_th…" while the HeaderId
                                    // uses "grdResultList_th…". The two patterns differ only by
                                    // that "td", and only the HeaderId has to equal the header's
                                    // Id.
                                    currentCell0.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUniqueIdentifierCol";
                                    // The 20% width is the same as the unique-identifier header's.
                                    currentCell0.Width = new System.Web.UI.WebControls.Unit("20%");
                                    // The cell is added to the row before its content is built;
                                    // the element is added to the same cell object afterwards.
                                    currentRow0.Columns.Add(currentCell0);

                                    // The per-cell initializer receives the cell, the item and the
                                    // row index, and it returns the element that is placed in the
                                    // cell.
                                    MVCViewSpan toInit0 =
                                        InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultUniqueIdentifierElement(
                                            currentCell0, item, rowIdxResultList);
                                    currentCell0.Elements.Add(toInit0);
                                
                                    // Cell 1, built the same way for the reference column.
                                    MVCViewGridColumn currentCell1 = new MVCViewGridColumn(currentRow0, null);
                                    currentCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thReferenceCol";
                                    currentCell1.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol";
                                    currentCell1.Width = new System.Web.UI.WebControls.Unit("20%");
                                    currentRow0.Columns.Add(currentCell1);

                                    // The reference initializer gets the same item and row index
                                    // as every other cell in this row.
                                    MVCViewSpan toInit1 =
                                        InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement(
                                            currentCell1, item, rowIdxResultList);
                                    currentCell1.Elements.Add(toInit1);
                                
                                    // Cell 2, for the supplier company column.
                                    MVCViewGridColumn currentCell2 = new MVCViewGridColumn(currentRow0, null);
                                    currentCell2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thSupplierCompanyCol";
                                    currentCell2.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thSupplierCompanyCol";
                                    currentCell2.Width = new System.Web.UI.WebControls.Unit("20%");
                                    currentRow0.Columns.Add(currentCell2);

                                    // The supplier company initializer's name ends in NameElement,
                                    // matching the "Name" sort key rather than the column name.
                                    MVCViewSpan toInit2 =
                                        InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListSupplierCompanyColMatchingResultNameElement(
                                            currentCell2, item, rowIdxResultList);
                                    currentCell2.Elements.Add(toInit2);
                                
                                    // Cell 3 is built like the others even though its column
                                    // cannot be sorted; sorting changes only the header setup.
                                    MVCViewGridColumn currentCell3 = new MVCViewGridColumn(currentRow0, null);
                                    currentCell3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thRequestNameCol";
                                    currentCell3.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestNameCol";
                                    currentCell3.Width = new System.Web.UI.WebControls.Unit("20%");
                                    currentRow0.Columns.Add(currentCell3);

                                    // The request name initializer gets the cell, the item and the
                                    // index, like the others.
                                    MVCViewSpan toInit3 =
                                        InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestNameColMatchingResultRequestNameElement(
                                            currentCell3, item, rowIdxResultList);
                                    currentCell3.Elements.Add(toInit3);
                                
                                    // Cell 4, for the document identifier column.
                                    MVCViewGridColumn currentCell4 = new MVCViewGridColumn(currentRow0, null);
                                    currentCell4.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDocumentUniqueIdentifierCol";
                                    currentCell4.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDocumentUniqueIdentifierCol";
                                    currentCell4.Width = new System.Web.UI.WebControls.Unit("20%");
                                    currentRow0.Columns.Add(currentCell4);

                                    MVCViewSpan toInit4 =
                                        InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDocumentUniqueIdentifierColMatchingResultDocumentUniqueIdentifierElement(
                                            currentCell4, item, rowIdxResultList);
                                    currentCell4.Elements.Add(toInit4);
                                
                                    // Cell 5's Id uses EvaluationMoment while its initializer name
                                    // ends in EvaluationLocationElement, the same split as the
                                    // header and sort key.
                                    MVCViewGridColumn currentCell5 = new MVCViewGridColumn(currentRow0, null);
                                    currentCell5.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEvaluationMomentCol";
                                    currentCell5.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEvaluationMomentCol";
                                    currentCell5.Width = new System.Web.UI.WebControls.Unit("20%");
                                    currentRow0.Columns.Add(currentCell5);

                                    MVCViewSpan toInit5 =
                                        InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEvaluationMomentColMatchingResultEvaluationLocationElement(
                                            currentCell5, item, rowIdxResultList);
                                    currentCell5.Elements.Add(toInit5);
                                
                                    // Cell 6 is the edit column, at 1% to match its header.
                                    MVCViewGridColumn currentCell6 = new MVCViewGridColumn(currentRow0, null);
                                    currentCell6.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
                                    currentCell6.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                                    currentCell6.Width = new System.Web.UI.WebControls.Unit("1%");
                                    currentRow0.Columns.Add(currentCell6);

                                    // The edit and view cells hold links instead of spans, in the
                                    // 1% columns that match their headers.
                                    MVCViewLink toInit6 =
                                        InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(
                                            currentCell6, item, rowIdxResultList);
                                    // The edit link is added to the cell the same way the spans
                                    // were added above.
                                    currentCell6.Elements.Add(toInit6);
                                
                                    // Cell 7, the view column at 1%, last among both the row's
                                    // cells and the grid's headers.
                                    MVCViewGridColumn currentCell7 = new MVCViewGridColumn(currentRow0, null);
                                    currentCell7.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thViewCol";
                                    currentCell7.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol";
                                    currentCell7.Width = new System.Web.UI.WebControls.Unit("1%");
                                    currentRow0.Columns.Add(currentCell7);

                                    // The view link initializer receives the same item and index
                                    // as the edit link's.
                                    MVCViewLink toInit7 =
                                        InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(
                                            currentCell7, item, rowIdxResultList);
                                    currentCell7.Elements.Add(toInit7);
                        // The row is returned with all eight cells filled. Nothing in this method
                        // keeps a reference to it.
                        return currentRow0;
                    });

                // Rows are not built here. The collection row creator walks MatchingResult and
                // calls resultListRowCreator for each child when the rows are needed.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<SupplierEvaluationIndexedSearchQueryResultSetModelValueNode, SupplierEvaluationIndexedSearchQueryResultSetModel>(this.Model.MatchingResult, resultListRowCreator);

                // A node identifier is attached only when MatchingResult is present and enabled.
                // Its name equals the grid Id, which ties posted values back to this grid's node.
                if (!object.ReferenceEquals(this.Model.MatchingResult, null) && this.Model.MatchingResult.IsEnabled)
                {
                    // The identifier wraps the same MatchingResult object that the grid's
                    // ValueNode delegate and row creator use.
                    MVCViewElementNodeIdentifier result = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
                    // The name is the grid Id string written out again rather than read from the
                    // grid, so both literals have to change together.
                    result.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // The identifier is stored on the model node itself. Because this block runs
                    // only while the grid field is null, a MatchingResult object that replaces
                    // this one later does not get an identifier from this method.
                    this.Model.MatchingResult.NodeId = result;
                }
                        

            }
        }
    }
}
