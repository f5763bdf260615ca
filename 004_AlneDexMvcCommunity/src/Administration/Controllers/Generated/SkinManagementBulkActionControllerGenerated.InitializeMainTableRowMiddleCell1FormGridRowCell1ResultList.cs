/*
 * Builds, once per controller instance, the grid that lists skin search results on the bulk-action
 * screen, and keeps it in a controller field that the rest of the method and the per-row lambda
 * read back. The grid is bound to Model.MatchingResult. It gets two paginators and a paging-style
 * link when a result set exists, six header columns, and AJAX sort triggers on the Code, Name and
 * Description headers. Those triggers carry the current search criteria and a computed sort
 * argument. Rows are produced later by a row-creator lambda that adds a selection checkbox and a
 * hidden skin Id to each row, and fills the remaining cells through separate per-column
 * initializer methods.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using AlneDex.Mvc.Community.Administration.Models;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.UI;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    /// <summary>
    /// Base controller for the bulk-action skin screen. It builds the view elements over
    /// SkinManagementBulkActionModel, and the members are virtual so a derived controller can
    /// replace any element.
    /// </summary>
    public abstract partial class SkinManagementBulkActionControllerGenerated : CommunityManagementControllerBase<SkinManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the result grid with paging, multi-select checkboxes, three sortable header
        /// columns, a State column and a detail column. The header widths add up to 66%
        /// (5+10+20+20+10+1).
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // The locals are declared up front and assigned inside the build branch. When the grid
            // field is already set, none of them is used.
            StringValueWrapper wrapper1;
            MVCViewNumberedPaginatorGrid grid1;
            MVCViewGradualBindPaginatorGrid grid2;
            MVCViewGridHeaderColumn column1;
            MVCViewGridHeaderColumn column2;
            MVCViewElementCallActionTrigger trigger1;
            MVCViewGridHeaderColumn column3;
            MVCViewElementCallActionTrigger trigger2;
            MVCViewGridHeaderColumn column4;
            MVCViewElementCallActionTrigger trigger3;
            MVCViewGridHeaderColumn column5;
            MVCViewGridHeaderColumn column6;
            // Starts as null so the later null check decides whether the row-creator lambda is
            // created.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<SkinSearchQueryResultSetModelValueNode> rowCreator = null;
            // The whole grid is built only once per controller instance. A later call finds the
            // field already set and returns without rebuilding anything, so any model change made
            // after the first call is not reflected in headers, sort arguments or paginators.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null))
            {
                wrapper1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The constructor gets the fully qualified key, built as the screen prefix plus
                // the element Id. Each sortable header column below uses the same prefix scheme
                // with its own suffix.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _obj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.Administration.SkinManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                // Controller is set to this controller here, as it is on every button, row,
                // checkbox and hidden field built below.
                _obj.Controller = this;
                // This Id is the base for the header Ids (suffix _thX) and the row element Ids. It
                // is also the string passed to GetId for the selection argument in every sort
                // trigger.
                _obj.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // ValueNode is a lambda, so Model.MatchingResult is read each time the grid
                // evaluates it, not here. The paginator checks and the row source below, by
                // contrast, read the node directly at build time.
                _obj.ValueNode = () => this.Model.MatchingResult;
                // The parent cell field is read as it stands now. If the enclosing cell has not
                // been initialized before this method runs, the grid gets a null parent.
                _obj.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                // One empty wrapper serves as both help text and title, so the grid shows neither.
                _obj.HelpText = wrapper1;
                // Title shares the same wrapper instance as HelpText, so replacing the wrapper
                // object on one of them later would not affect the other, but mutating it would
                // affect both.
                _obj.Title = wrapper1;
                // The table carries the FenlalioGrid CSS class, and the sort buttons use the
                // OrderByButton family of classes set further down.
                _obj.TableCssClass = "FenlalioGrid";
                // Selection must be enabled and multiple, matching the MultiSelection flag in the
                // sort arguments and the shared checkbox name.
                _obj.IsSelectable = true;
                // Multi-selection lets several checkboxes, all posted under one shared name, be
                // ticked at once.
                _obj.IsMultiSelection = true;
                // The field is stored before paginators, columns and the row creator are attached.
                // From here on the code reaches the grid only through this field, and the null
                // check at the top sees it as built.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = _obj;
                // Paginators and the paging-style button are attached only when a result set
                // exists. With no result, the grid renders without paging controls and
                // ChangePagingStyleButton stays unset.
                if ((this.Model.MatchingResult.Value != null))
                {
                    // The numbered paginator is sized from the result node's child count and its
                    // HasMoreChildNodes flag as they are at build time. It is also handed the grid
                    // it pages.
                    grid1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Each paginator gets its own post-back trigger. Both point at the same
                    // controller and action, so the two paging styles share one server entry
                    // point.
                    grid1.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    // AREA_NAME comes from the base controller and is used by every trigger in
                    // this method.
                    grid1.PostBackTrigger.AreaName = AREA_NAME;
                    // ResultListGoToPage handles the page request sent by either paginator.
                    grid1.PostBackTrigger.ActionName = "ResultListGoToPage";
                    // The controller name is the literal SkinManagementBulkAction, the same value
                    // used by the sort triggers.
                    grid1.PostBackTrigger.ControllerName = "SkinManagementBulkAction";
                    // The argument collection is taken at build time, so both paginators post back
                    // the arguments present when the grid was first created.
                    grid1.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    // The numbered paginator is added first, so it sits ahead of the gradual-bind
                    // paginator in the Paginators collection.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(grid1);
                    // The gradual-bind paginator receives the same count, the same more-items flag
                    // and the same grid as the numbered one.
                    grid2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // A separate trigger instance keeps the two paginators' settings independent
                    // even though the values match.
                    grid2.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    // The area is the same AREA_NAME constant used by the first paginator's
                    // trigger.
                    grid2.PostBackTrigger.AreaName = AREA_NAME;
                    // The action is the same as the first paginator's, so the server tells the two
                    // styles apart only by what the arguments carry.
                    grid2.PostBackTrigger.ActionName = "ResultListGoToPage";
                    // The controller name matches the first paginator's trigger.
                    grid2.PostBackTrigger.ControllerName = "SkinManagementBulkAction";
                    // GetAllMvcViewArguments is called a second time here instead of reusing the
                    // first paginator's collection reference.
                    grid2.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    // After this line the grid holds both paginators, and the next step chooses
                    // which one is active.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(grid2);
                    // Both paginators stay registered, but the gradual-bind one is active at
                    // first. The change-paging-style link switches between the two, which is why
                    // it is initialised only after both are added.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = grid2;
                    // The link element must be initialised before its field is read on the next
                    // line, or the button assigned there would be null.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    // The button is read from the field the initializer just set. Without a result
                    // set this assignment is skipped, so the grid has no paging-style switch.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // The selection column has no sort button and no caption.
                column1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("checkHeaderColumn");
                // Row cells point back to this header through HeaderId thCheck, which is how the
                // 5% width reaches the checkbox cell.
                column1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                // An empty caption keeps the selection header blank.
                column1.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                // No sort button is built, so no trigger or sort argument exists for this column.
                column1.DisplayOrderBy = false;
                // 5% is the narrowest data-bearing width after the 1% detail column.
                column1.Width = new System.Web.UI.WebControls.Unit("5%");
                // Header columns are added in display order: check, Code, Name, Description,
                // State, Detail. The row creator adds its cells in the same order.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(column1);
                // The key for the Code column ends in tdCodeCol, while its Id ends in thCodeCol.
                // Both strings must stay as they are, because the row cells refer to the Id.
                column2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Administration.SkinManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCodeCol");
                // The row creator's Code cell sets HeaderId to exactly this string.
                column2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCodeCol";
                // The caption is a fixed English literal wrapped as a string value.
                column2.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Skin Reference");
                // Setting DisplayOrderBy to true is what shows the OrderByButton assigned on the
                // next lines.
                column2.DisplayOrderBy = true;
                // The button is constructed with a null argument and gets its controller, text,
                // click trigger and CSS class set afterwards.
                column2.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
                // The button is tied to this controller, like every other element built in this
                // method.
                column2.OrderByButton.Controller = this;
                // A non-breaking space keeps the sort button from rendering empty. Its direction
                // is shown through the CSS class set further down.
                column2.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                // Each sortable column has its own trigger object. Only the columnId literal and
                // the later sort prefix differ between the three.
                trigger1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                // The sort trigger uses the same area as the paginators.
                trigger1.AreaName = AREA_NAME;
                // The sort request goes to the same controller as the paging requests.
                trigger1.ControllerName = "SkinManagementBulkAction";
                // All three header buttons call ResultListOrderBy. The request tells them apart
                // through the columnId and sort arguments.
                trigger1.ActionName = "ResultListOrderBy";
                // Sorting goes through an AJAX call to ResultListOrderBy rather than a full post.
                trigger1.UseAjax = true;
                // Every value here is read from the model now, while the grid is built, not when
                // the button is clicked. The header button therefore posts back the criteria as
                // they stood at render time. SearchCriteria.Value must be non-null at this point
                // or the build throws.
                trigger1.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    // The collection starts with 20 arguments, and the sort
                                    // argument added later makes 21. columnId carries CodeCol, the
                                    // suffix of this header's Id thCodeCol.
                                    Name = "columnId", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = "CodeCol"}}, 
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
                                    Name = "Code", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.Code}}, 
                            new MVCViewArgument() {
                                    Name = "Name", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.Name}}, 
                            new MVCViewArgument() {
                                    Name = "Description", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.Description}}, 
                            new MVCViewArgument() {
                                    Name = "State", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.State}}, 
                            new MVCViewArgument() {
                                    Name = "CompanyId", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.CompanyId}}, 
                            new MVCViewArgument() {
                                    Name = "CompanyIdText", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.CompanyIdText}}, 
                            new MVCViewArgument() {
                                    Name = "MarketId", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.MarketId}}, 
                            new MVCViewArgument() {
                                    Name = "MarketIdText", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.MarketIdText}}, 
                            new MVCViewArgument() {
                                    Name = "PortalName", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.PortalName}}, 
                            new MVCViewArgument() {
                                    Name = "Perspective", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.CurrentPerspective}}, 
                            new MVCViewArgument() {
                                    Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
                                    Value = new MVCViewSelectionArgumentValue() {
                                            GridId = base.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 
                                            MultiSelection = true}}});
                // The trigger is added to the button before the sort argument is appended. The
                // argument collection is the same object, so the later addition still reaches this
                // click.
                column2.OrderByButton.OnClick.Add(trigger1);
                // The Code header takes 10% of the table width.
                column2.Width = new System.Web.UI.WebControls.Unit("10%");
                // Code is the second header column, right after the selection column.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(column2);
                // The Name header repeats the Code pattern. Only the key suffix, caption, columnId
                // literal, width and later sort prefix differ.
                column3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Administration.SkinManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
                // The row creator's Name cell sets HeaderId to exactly this thNameCol string.
                column3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                // The caption is the fixed literal Skin Name.
                column3.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Skin Name");
                // The Name header shows a sort button.
                column3.DisplayOrderBy = true;
                // The sort button is built the same way as the Code button, with a null
                // constructor argument.
                column3.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
                // The button is tied to this controller.
                column3.OrderByButton.Controller = this;
                // The non-breaking space gives the button visible content, as it does on the Code
                // button.
                column3.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                // trigger2 is separate from trigger1, so appending its sort argument later does
                // not touch the Code button's arguments.
                trigger2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                // The same area as the other triggers.
                trigger2.AreaName = AREA_NAME;
                // The same controller as the other triggers.
                trigger2.ControllerName = "SkinManagementBulkAction";
                // The same action as the Code button's trigger.
                trigger2.ActionName = "ResultListOrderBy";
                // Name sorting also goes through an AJAX call.
                trigger2.UseAjax = true;
                // The argument list is built fresh from the model, with the same 20 entries in the
                // same order as trigger1 apart from the columnId value.
                trigger2.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    // columnId carries NameCol, the suffix of thNameCol.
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
                                    Name = "Code", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.Code}}, 
                            new MVCViewArgument() {
                                    Name = "Name", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.Name}}, 
                            new MVCViewArgument() {
                                    Name = "Description", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.Description}}, 
                            new MVCViewArgument() {
                                    Name = "State", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.State}}, 
                            new MVCViewArgument() {
                                    Name = "CompanyId", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.CompanyId}}, 
                            new MVCViewArgument() {
                                    Name = "CompanyIdText", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.CompanyIdText}}, 
                            new MVCViewArgument() {
                                    Name = "MarketId", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.MarketId}}, 
                            new MVCViewArgument() {
                                    Name = "MarketIdText", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.MarketIdText}}, 
                            new MVCViewArgument() {
                                    Name = "PortalName", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.PortalName}}, 
                            new MVCViewArgument() {
                                    Name = "Perspective", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.CurrentPerspective}}, 
                            new MVCViewArgument() {
                                    Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
                                    Value = new MVCViewSelectionArgumentValue() {
                                            GridId = base.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 
                                            MultiSelection = true}}});
                // The trigger is attached before the Name sort argument is appended further down,
                // which works because the same collection object is shared.
                column3.OrderByButton.OnClick.Add(trigger2);
                // Name takes 20% of the table width.
                column3.Width = new System.Web.UI.WebControls.Unit("20%");
                // Name is the third header column.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(column3);
                // The Description header repeats the same pattern, with DescriptionCol as its
                // suffix.
                column4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Administration.SkinManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol");
                // The row creator's Description cell sets HeaderId to exactly this
                // thDescriptionCol string.
                column4.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
                // The caption is the fixed literal Description.
                column4.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Description");
                // The Description header shows a sort button.
                column4.DisplayOrderBy = true;
                // The sort button is built with a null constructor argument, like the other two.
                column4.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
                // The button is tied to this controller.
                column4.OrderByButton.Controller = this;
                // The button text is a non-breaking space, as on the other sort buttons.
                column4.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                // trigger3 is the third independent sort trigger.
                trigger3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                // The same area as the other triggers.
                trigger3.AreaName = AREA_NAME;
                // The same controller as the other triggers.
                trigger3.ControllerName = "SkinManagementBulkAction";
                // The same action as the other two sort triggers.
                trigger3.ActionName = "ResultListOrderBy";
                // Description sorting also goes through an AJAX call.
                trigger3.UseAjax = true;
                // The same 20 arguments are built again from the model, again in build-time
                // snapshot form.
                trigger3.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    // columnId carries DescriptionCol, the suffix of
                                    // thDescriptionCol.
                                    Name = "columnId", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = "DescriptionCol"}}, 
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
                                    Name = "Code", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.Code}}, 
                            new MVCViewArgument() {
                                    Name = "Name", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.Name}}, 
                            new MVCViewArgument() {
                                    Name = "Description", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.Description}}, 
                            new MVCViewArgument() {
                                    Name = "State", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.State}}, 
                            new MVCViewArgument() {
                                    Name = "CompanyId", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.CompanyId}}, 
                            new MVCViewArgument() {
                                    Name = "CompanyIdText", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.CompanyIdText}}, 
                            new MVCViewArgument() {
                                    Name = "MarketId", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.MarketId}}, 
                            new MVCViewArgument() {
                                    Name = "MarketIdText", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.MarketIdText}}, 
                            new MVCViewArgument() {
                                    Name = "PortalName", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.PortalName}}, 
                            new MVCViewArgument() {
                                    Name = "Perspective", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.CurrentPerspective}}, 
                            new MVCViewArgument() {
                                    Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
                                    Value = new MVCViewSelectionArgumentValue() {
                                            GridId = base.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 
                                            MultiSelection = true}}});
                // The trigger is attached before its sort argument is added below.
                column4.OrderByButton.OnClick.Add(trigger3);
                // Description takes 20% of the table width.
                column4.Width = new System.Web.UI.WebControls.Unit("20%");
                // Description is the fourth header column.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(column4);
                // The State column key follows the same prefix and suffix scheme, but State gets
                // no sort button.
                column5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Administration.SkinManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
                // The row creator's State cell sets HeaderId to exactly this thStateCol string.
                column5.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                // The caption is the fixed literal State.
                column5.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("State");
                // State has no sort button, so no sort request is built for it.
                column5.DisplayOrderBy = false;
                // State takes 10% of the table width.
                column5.Width = new System.Web.UI.WebControls.Unit("10%");
                // State is the fifth header column.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(column5);
                // The detail column has a null name and an empty caption and serves only as a
                // narrow link cell.
                column6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                // The row creator's detail link cell sets HeaderId to exactly this thDetailCol
                // string.
                column6.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                // An empty caption keeps the detail header blank.
                column6.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The detail column has no sort button.
                column6.DisplayOrderBy = false;
                // At 1%, the detail column is the narrowest of the six.
                column6.Width = new System.Web.UI.WebControls.Unit("1%");
                // The detail column is added last, completing the six columns whose widths total
                // 66%.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(column6);
                // The sort argument is added only after all columns exist, and it joins the
                // column's sort key with whatever SwapSortOrder returns for the current order.
                // Clicking the same header again can therefore request the opposite direction.
                // Trigger2 and trigger3 get the same treatment below.
                trigger1.Arguments.Add(new MVCViewArgument() {
                            Name = "sort", 
                            Value = new MVCViewLiteralArgumentValue() {
                                    Value = ("Code" + this.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value))}});
                // This local only feeds the Code button's CSS choice. It is overwritten before
                // each later comparison.
                AlneDex.Services.Community.Contracts.Administration.SkinSearchOrderParamDataContract? orderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
                // GetValueOrDefault returns the enum's default member when OrderParam is null, and
                // that member may be CodeAsc. The HasValue check stops a missing sort order from
                // being shown as an ascending Code sort.
                if (((orderParam.GetValueOrDefault() == AlneDex.Services.Community.Contracts.Administration.SkinSearchOrderParamDataContract.CodeAsc) 
                            && orderParam.HasValue))
                {
                    // With OrderParam equal to CodeAsc, only the Code button is marked ascending.
                    // The Name and Description checks below then fall through to the neutral
                    // class.
                    column2.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    // OrderParam is read again before each comparison. Each column's CSS class
                    // depends only on its own Asc and Desc members; any other order falls through
                    // to the neutral "OrderByButton" class.
                    orderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
                    // This branch is reached only when the order is not CodeAsc. It checks for
                    // CodeDesc, again requiring HasValue.
                    if (((orderParam.GetValueOrDefault() == AlneDex.Services.Community.Contracts.Administration.SkinSearchOrderParamDataContract.CodeDesc) 
                                && orderParam.HasValue))
                    {
                        // A descending Code order marks only this button as descending.
                        column2.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        // With a null OrderParam, or any order that is not a Code order, the Code
                        // button gets the neutral class.
                        column2.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // The Name button's sort argument uses the Name prefix with the same SwapSortOrder
                // result as the other two buttons. This is the argument count's 21st entry for
                // trigger2.
                trigger2.Arguments.Add(new MVCViewArgument() {
                            Name = "sort", 
                            Value = new MVCViewLiteralArgumentValue() {
                                    Value = ("Name" + this.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value))}});
                // With OrderParam equal to NameDesc, for example, the NameAsc test below fails,
                // the NameDesc test succeeds and column3 gets OrderByButtonDESC, while columns 2
                // and 4 get OrderByButton.
                orderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
                // As with Code, HasValue is required together with the enum match.
                if (((orderParam.GetValueOrDefault() == AlneDex.Services.Community.Contracts.Administration.SkinSearchOrderParamDataContract.NameAsc) 
                            && orderParam.HasValue))
                {
                    // An ascending Name order marks the Name button as ascending.
                    column3.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    // OrderParam is read from the model again for the descending check.
                    orderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
                    // This checks for NameDesc.
                    if (((orderParam.GetValueOrDefault() == AlneDex.Services.Community.Contracts.Administration.SkinSearchOrderParamDataContract.NameDesc) 
                                && orderParam.HasValue))
                    {
                        // A descending Name order marks the Name button as descending.
                        column3.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        // With any other order, or none, the Name button shows the neutral class.
                        column3.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // The Description button's sort argument is built the same way, with the
                // Description prefix.
                trigger3.Arguments.Add(new MVCViewArgument() {
                            Name = "sort", 
                            Value = new MVCViewLiteralArgumentValue() {
                                    Value = ("Description" + this.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value))}});
                // OrderParam is read afresh for the Description CSS choice.
                orderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
                // The Description button is marked ascending only on an actual DescriptionAsc
                // value.
                if (((orderParam.GetValueOrDefault() == AlneDex.Services.Community.Contracts.Administration.SkinSearchOrderParamDataContract.DescriptionAsc) 
                            && orderParam.HasValue))
                {
                    // An ascending Description order marks this button as ascending.
                    column4.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    // OrderParam is read again for the descending check.
                    orderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
                    // This checks for DescriptionDesc.
                    if (((orderParam.GetValueOrDefault() == AlneDex.Services.Community.Contracts.Administration.SkinSearchOrderParamDataContract.DescriptionDesc) 
                                && orderParam.HasValue))
                    {
                        // A descending Description order marks this button as descending.
                        column4.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        // With any other order, or none, the Description button shows the neutral
                        // class.
                        column4.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // rowCreator is initialised to null above and set nowhere else before this check,
                // so this branch always runs.
                if ((rowCreator == null))
                {
                    // This lambda runs later, once per result item. It reads Model and the grid
                    // field at row-creation time, not at the time it was assigned.
                    rowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<SkinSearchQueryResultSetModelValueNode>((int rowIdxResultList, SkinSearchQueryResultSetModelValueNode item) => {
                        // Each row is tied to the grid field and to the index it receives, and
                        // that same index is passed to every per-cell initializer below.
                        MVCViewGridRow row = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList);
                        // Rows are tied to this controller like the other elements.
                        row.Controller = this;
                        // A row is shown only when the grid itself is visible.
                        row.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                        // The first cell is the selection cell, matching the first header column.
                        MVCViewGridColumn column = new MVCViewGridColumn(row);
                        // The check cell has no width of its own and takes the 5% set on its
                        // header column.
                        column.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck";
                        // HeaderId thCheck links this cell to the 5% selection header.
                        column.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                        // GridSelectionCell is the CSS class of the selection cell.
                        column.CssClass = "GridSelectionCell";
                        // The cell is added to the row before its elements are filled in, so the
                        // row keeps the same cell object the code populates next.
                        row.Columns.Add(column);
                        // The checkbox is constructed with a null argument. Its Id, visibility,
                        // name and checked state are set below.
                        MVCViewCheckBox checkBox = new MVCViewCheckBox(null);
                        // The Id carries the row index so each checkbox is unique on the page. The
                        // Name is the same for every row so the posted values arrive as one list.
                        checkBox.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList);
                        // The shared TRUE wrapper makes the checkbox visible in every row,
                        // independent of the row's own IsVisible flag.
                        checkBox.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                        // Every row's checkbox uses the name chkCheck, and only the Id differs by
                        // index.
                        checkBox.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck";
                        // A row is checked only when SkinsSelected has a value and one of its
                        // entries equals this row's Id. Selections posted back with paging or sort
                        // requests therefore reappear on the rebuilt page.
                        checkBox.IsChecked = (this.Model.SkinsSelected.HasValue 
                                    && this.Model.SkinsSelected.Value.Any(obj => (obj.Value == item.Value.Id.Value)));
                        // The alias c refers to the same checkbox object. The controller is set
                        // and the element is added through it.
                        MVCViewCheckBox c = checkBox;
                        // The checkbox is tied to this controller.
                        c.Controller = this;
                        // The checkbox is the first element of the selection cell.
                        column.Elements.Add(c);
                        // The hidden field sits in the same cell as the checkbox, right after it.
                        MVCViewHidden _obj_1 = new MVCViewHidden(null);
                        // Row index 3, for example, yields an Id ending
                        // _tdCheck_3_chkCheck_hdfRowValue, unique per row.
                        _obj_1.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", 
                                rowIdxResultList);
                        // Every row's hidden field shares the name hdfRowValue, so the skin Ids
                        // post back as one list.
                        _obj_1.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue";
                        // The hidden field holds the skin Id beside the checkbox, which lets a
                        // posted selection be mapped back to a skin regardless of the row index.
                        _obj_1.Value = item.Value.Id;
                        // The alias h refers to the same hidden-field object and is used for the
                        // remaining setup.
                        MVCViewHidden h = _obj_1;
                        // The hidden field is tied to this controller.
                        h.Controller = this;
                        // After this the selection cell holds exactly two elements: checkbox then
                        // hidden field.
                        column.Elements.Add(h);
                        // Reassigning the local does not detach the selection cell, which the row
                        // already holds. The code cell is a new object.
                        column = new MVCViewGridColumn(row);
                        // HeaderId links the cell to the header column of the same name. The
                        // widths here match the header widths: 10% Code, 20% Name, 20%
                        // Description, 10% State, 1% Detail.
                        column.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCodeCol";
                        // This HeaderId equals the Code header Id.
                        column.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCodeCol";
                        // The 10% width repeats the Code header's width.
                        column.Width = new System.Web.UI.WebControls.Unit("10%");
                        // The Code cell is the row's second cell.
                        row.Columns.Add(column);
                        // Cell content comes from a separate initializer that receives the column,
                        // the item and the row index, so its element ids can stay unique per row.
                        column.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCodeColMatchingResultCodeElement(column, item, rowIdxResultList));
                        // A new column object is created for the Name cell.
                        column = new MVCViewGridColumn(row);
                        // The Name cell Id uses the same grdResultListtd_ prefix.
                        column.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
                        // This HeaderId equals the Name header Id.
                        column.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                        // The 20% width repeats the Name header's width.
                        column.Width = new System.Web.UI.WebControls.Unit("20%");
                        // The Name cell is the row's third cell.
                        row.Columns.Add(column);
                        // Name content comes from its own initializer, which gets the same column,
                        // item and index.
                        column.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(column, item, rowIdxResultList));
                        // A new column object is created for the Description cell.
                        column = new MVCViewGridColumn(row);
                        // The Description cell Id uses the same prefix.
                        column.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDescriptionCol";
                        // This HeaderId equals the Description header Id.
                        column.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
                        // The 20% width repeats the Description header's width.
                        column.Width = new System.Web.UI.WebControls.Unit("20%");
                        // The Description cell is the row's fourth cell.
                        row.Columns.Add(column);
                        // Description content comes from its own initializer.
                        column.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(column, item, rowIdxResultList));
                        // A new column object is created for the State cell. State is not
                        // sortable, but its cell is filled like the others.
                        column = new MVCViewGridColumn(row);
                        // The State cell Id uses the same prefix.
                        column.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
                        // This HeaderId equals the State header Id.
                        column.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                        // The 10% width repeats the State header's width.
                        column.Width = new System.Web.UI.WebControls.Unit("10%");
                        // The State cell is the row's fifth cell.
                        row.Columns.Add(column);
                        // State content comes from its own initializer.
                        column.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(column, item, rowIdxResultList));
                        // A new column object is created for the detail cell.
                        column = new MVCViewGridColumn(row);
                        // The detail cell Id uses the same prefix.
                        column.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
                        // This HeaderId equals the detail header Id.
                        column.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                        // The 1% width repeats the detail header's width.
                        column.Width = new System.Web.UI.WebControls.Unit("1%");
                        // The detail cell is the row's sixth and last cell.
                        row.Columns.Add(column);
                        // The detail link comes from its own initializer, which receives the item
                        // so the link can refer to that skin.
                        column.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(column, item, rowIdxResultList));
                        // The finished row holds six cells, in the same order as the six header
                        // columns.
                        return row;
                    });
                }
                // The row creator is copied into a second local before being handed to the
                // rows-creator wrapper.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<SkinSearchQueryResultSetModelValueNode> rowsCreator1 = rowCreator;
                // Rows are produced from the MatchingResult node, one call of the row creator per
                // child item, and the row index is passed through to every element id.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<SkinSearchQueryResultSetModelValueNode, SkinSearchQueryResultSetModel>(this.Model.MatchingResult, rowsCreator1);
                // A node identifier is attached only when the result node exists and is enabled.
                // It names the node after the grid id so posted data can be matched back to it.
                if ((!object.ReferenceEquals(this.Model.MatchingResult, null) 
                            && this.Model.MatchingResult.IsEnabled))
                {
                    // The identifier is built over the same MatchingResult node the grid binds to.
                    MVCViewElementNodeIdentifier _obj_2 = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
                    // The identifier's name is the grid's unqualified Id, the same string used for
                    // the element Id and for GetId in the sort triggers.
                    _obj_2.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // Storing the identifier on the node itself is what lets posted data be
                    // matched to it. With a disabled node, NodeId keeps whatever value it already
                    // had.
                    this.Model.MatchingResult.NodeId = _obj_2;
                }
            }
        }
    }
}
