/*
 * Builds the grid that lists certificate request search results, stores it in a field, and leaves
 * it in place on later calls. The grid reads its rows and its visibility from the model through
 * delegates and a row creator. The paginators, the order-by trigger arguments and the header CSS
 * classes are all computed from the model once, when the grid is first built. Three of the four
 * header columns get an Ajax trigger to ResultListOrderBy that carries the whole search state, a
 * column id and a sort key; the Usercode column has none. Each row is put together by a factory
 * that calls four per-cell initializer methods. Model.MatchingResult, Model.SearchCriteria and its
 * OrderParam must all be set before the method runs, because the method reads through each of
 * them.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    
    
    public abstract partial class CertificateRequestManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementModel>
    {
        /// <summary>
        /// Builds the result-list grid once and caches it in the field; later calls return without
        /// doing anything, so model values read here (sort order, search criteria, page number) are
        /// captured at the first call and not refreshed afterwards.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // One wrapper instance is made on every call, even when the grid already exists and
            // nothing else runs. HelpText and Title below both get this same instance.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper empty = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            // This null test on the field is the only guard. A second call, or a call after other
            // code has set the field, skips the whole build. Setting the field back to null makes
            // the next call rebuild the grid from the model values current at that time.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null))
            {
                // The constructor key is the page-qualified form of the Id set below: the same
                // element path with "Community.Users.CertificateRequestManagement." in front of
                // it. The two literals are joined into one string.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.Users.CertificateRequestManagement.tblMainTable_trRowMiddle" +
                        "_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                // The grid keeps a reference to this controller. The order-by buttons and every
                // row built below are given the same reference.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
                // This id is the prefix of every header id and every cell id in this method. It is
                // also the Name given to the node identifier at the end, so renaming it means
                // changing all of those strings together.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // ValueNode is a delegate, so the grid gets whatever Model.MatchingResult holds
                // when the delegate is called, not the node present at build time.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = () =>
                {
                    return this.Model.MatchingResult;
                }
                ;
                // Visibility depends only on CustomSearchMode. An empty result set does not hide
                // the grid through this wrapper. Example: CustomSearchMode false gives true, so
                // the grid is shown.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                {
                    // Reads CustomSearchMode.Value.Value when the delegate runs, not now. A null
                    // inner value throws at that point, and a true value hides the grid.
                    return new bool?(!this.Model.CustomSearchMode.Value.Value);
                }
                );
                // The enclosing cell's field is read as it is now and is not initialized here.
                // That cell therefore has to be built before this method runs, or the grid gets
                // whatever value the field holds at that moment.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                // HelpText and Title refer to the single wrapper created at the top of the method.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = empty;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = empty;
                // The table CSS class is a fixed literal and does not depend on the model.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "FenlalioGrid";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = false;
                // Paginators are added only when a result set already exists. With no result
                // value, the grid gets no paginators, no active paginator and no paging-style
                // link.
                if ((this.Model.MatchingResult.Value != null))
                {
                    // Both paginators are built from the same child count and has-more flag and
                    // post back to the same ResultListGoToPage action. The two paging styles
                    // differ only in how they render.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid paginatorGrid0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Each paginator gets its own trigger object. The two triggers have equal
                    // settings but are separate instances, so changing a property on one does not
                    // change the other.
                    paginatorGrid0.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    // AREA_NAME is used by every trigger in this method, so the paginators and the
                    // order-by buttons all target the same area.
                    paginatorGrid0.PostBackTrigger.AreaName = AREA_NAME;
                    // The action is named by a plain string, so nothing here checks at compile
                    // time that an action with this name exists.
                    paginatorGrid0.PostBackTrigger.ActionName = "ResultListGoToPage";
                    // ControllerName has no "Controller" suffix, which is the form that ASP.NET
                    // MVC routing uses for controller names.
                    paginatorGrid0.PostBackTrigger.ControllerName = "CertificateRequestManagement";
                    // GetAllMvcViewArguments is called separately for each paginator, and its
                    // value is taken when the grid is built.
                    paginatorGrid0.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorGrid0);
                    // ChildNodesCount and HasMoreChildNodes are read from MatchingResult.Value
                    // again and passed by value at build time. Later changes to the result set do
                    // not reach either paginator.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid paginatorGrid1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    paginatorGrid1.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    paginatorGrid1.PostBackTrigger.AreaName = AREA_NAME;
                    paginatorGrid1.PostBackTrigger.ActionName = "ResultListGoToPage";
                    paginatorGrid1.PostBackTrigger.ControllerName = "CertificateRequestManagement";
                    paginatorGrid1.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorGrid1);
                    // The gradual-bind paginator, added second, is set as the active one, so it is
                    // the style shown until the user switches.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paginatorGrid1;
                    // The paging-style link must be initialized before it is assigned; otherwise
                    // the grid would get whatever the field held before.
                    this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // The header resource keys use the "CertificateRequestManagementBulkAction"
                // prefix, while the grid key uses "CertificateRequestManagement".
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn thUsercodeCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowMiddle" +
                        "_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUsercodeCol");
                // The header Id ends in "thUsercodeCol" while its key ends in "tdUsercodeCol". The
                // matching cell's HeaderId has to repeat this Id exactly.
                thUsercodeCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUsercodeCol";
                // The header text is a fixed English literal, not a value read from the model.
                thUsercodeCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Usercode");
                // The user-code column has no order-by button. The three sortable columns use the
                // ResultListOrderBy trigger over Ajax.
                thUsercodeCol.DisplayOrderBy = false;
                // Column widths add up to 100%: 15 + 30 + 20 + 40. Each cell width in the row
                // creator repeats its header width, so both must change together.
                thUsercodeCol.Width = new System.Web.UI.WebControls.Unit("15%");
                // This is the first of the four header columns. The order of the HeaderColumns.Add
                // calls sets the order in which the headers appear.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(thUsercodeCol);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn thNameCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowMiddle" +
                        "_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
                thNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                thNameCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name");
                // Each of the three sortable columns pairs DisplayOrderBy true with an
                // OrderByButton that is built and wired in the same way.
                thNameCol.DisplayOrderBy = true;
                // The button is created with a null constructor argument and is then set up
                // entirely through the properties that follow.
                thNameCol.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
                thNameCol.OrderByButton.Controller = this;
                // A non-breaking space gives the order-by button a label, so it is still rendered
                // and can be clicked; its look comes from the CSS class chosen below.
                thNameCol.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                // This trigger variable stays in use after the Date column is built, when the
                // "sort" argument is added to it. That is why it is declared at method scope and
                // not inline.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger thNameColOrderByButtonOnClickOrderByParamAkCb;
                thNameColOrderByButtonOnClickOrderByParamAkCb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                thNameColOrderByButtonOnClickOrderByParamAkCb.AreaName = AREA_NAME;
                thNameColOrderByButtonOnClickOrderByParamAkCb.ControllerName = "CertificateRequestManagement";
                thNameColOrderByButtonOnClickOrderByParamAkCb.ActionName = "ResultListOrderBy";
                // Only the three order-by triggers set UseAjax. The paginators use post-back
                // triggers of a different type.
                thNameColOrderByButtonOnClickOrderByParamAkCb.UseAjax = true;
                // The arguments carry the whole search state (criteria, page, indices, paging
                // style, flags), so the ResultListOrderBy action can rebuild the search with only
                // the sort changed. The literal values are read now, at build time.
                thNameColOrderByButtonOnClickOrderByParamAkCb.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    // columnId must match the column-name suffix of the header
                                    // ids, for example "NameCol" for thNameCol.
                                    Name = "columnId",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = "NameCol"}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "AllWords2Search",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.AllWords2Search}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "PageNumber",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.PageNumber}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "StartIdx",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.StartIdx}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "EndIdx",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.EndIdx}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "CurrentPagingStyle",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.CurrentPagingStyle}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "DisplayAdvancedParams",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.DisplayAdvancedParams}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "OrderParam",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.OrderParam}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "SearchExecuted",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchExecuted}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "Name",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.Name}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "Usercode",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.Usercode}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "RequestState",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.RequestState}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "DateFrom",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.DateFrom}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "DateTo",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.DateTo}}});
                // OnClick holds triggers. At this point the one trigger added here does not yet
                // have its "sort" argument.
                thNameCol.OrderByButton.OnClick.Add(thNameColOrderByButtonOnClickOrderByParamAkCb);
                thNameCol.Width = new System.Web.UI.WebControls.Unit("30%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(thNameCol);
                // The Request State column repeats the Name column's setup with its own key, Id,
                // text, columnId and width.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn thRequestStateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowMiddle" +
                        "_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestStateCol");
                thRequestStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestStateCol";
                // The header text contains a space, "Request State", while the ids and the
                // columnId use "RequestStateCol".
                thRequestStateCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Request State");
                thRequestStateCol.DisplayOrderBy = true;
                thRequestStateCol.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
                thRequestStateCol.OrderByButton.Controller = this;
                thRequestStateCol.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger thRequestStateColOrderByButtonOnClickOrderByParamAkCb;
                thRequestStateColOrderByButtonOnClickOrderByParamAkCb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                thRequestStateColOrderByButtonOnClickOrderByParamAkCb.AreaName = AREA_NAME;
                thRequestStateColOrderByButtonOnClickOrderByParamAkCb.ControllerName = "CertificateRequestManagement";
                thRequestStateColOrderByButtonOnClickOrderByParamAkCb.ActionName = "ResultListOrderBy";
                thRequestStateColOrderByButtonOnClickOrderByParamAkCb.UseAjax = true;
                // This argument array and collection are separate from the Name column's. Adding
                // "sort" later changes only this trigger.
                thRequestStateColOrderByButtonOnClickOrderByParamAkCb.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    // The three order-by argument lists differ only in columnId
                                    // here and in the sort key added later. The other thirteen
                                    // entries read the same model values, so a new search field
                                    // has to be added to all three lists.
                                    Name = "columnId",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = "RequestStateCol"}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "AllWords2Search",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.AllWords2Search}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "PageNumber",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.PageNumber}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "StartIdx",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.StartIdx}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "EndIdx",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.EndIdx}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "CurrentPagingStyle",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.CurrentPagingStyle}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "DisplayAdvancedParams",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.DisplayAdvancedParams}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "OrderParam",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.OrderParam}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "SearchExecuted",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchExecuted}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "Name",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.Name}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "Usercode",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.Usercode}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "RequestState",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.RequestState}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "DateFrom",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.DateFrom}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "DateTo",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.DateTo}}});
                thRequestStateCol.OrderByButton.OnClick.Add(thRequestStateColOrderByButtonOnClickOrderByParamAkCb);
                thRequestStateCol.Width = new System.Web.UI.WebControls.Unit("20%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(thRequestStateCol);
                // The Date column comes last. Its key, Id and cell ids follow the same td/th
                // pattern as the other columns.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn thDateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowMiddle" +
                        "_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDateCol");
                thDateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDateCol";
                thDateCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Date");
                thDateCol.DisplayOrderBy = true;
                thDateCol.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
                thDateCol.OrderByButton.Controller = this;
                thDateCol.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger thDateColOrderByButtonOnClickOrderByParamAkCb;
                thDateColOrderByButtonOnClickOrderByParamAkCb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                thDateColOrderByButtonOnClickOrderByParamAkCb.AreaName = AREA_NAME;
                thDateColOrderByButtonOnClickOrderByParamAkCb.ControllerName = "CertificateRequestManagement";
                thDateColOrderByButtonOnClickOrderByParamAkCb.ActionName = "ResultListOrderBy";
                thDateColOrderByButtonOnClickOrderByParamAkCb.UseAjax = true;
                thDateColOrderByButtonOnClickOrderByParamAkCb.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    // The columnId "DateCol" matches the header Id suffix, but
                                    // this column's sort key, added later, is "VersionDate" and
                                    // not "Date".
                                    Name = "columnId",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = "DateCol"}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "AllWords2Search",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.AllWords2Search}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "PageNumber",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.PageNumber}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "StartIdx",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.StartIdx}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "EndIdx",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.EndIdx}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "CurrentPagingStyle",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.CurrentPagingStyle}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "DisplayAdvancedParams",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.DisplayAdvancedParams}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "OrderParam",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.OrderParam}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "SearchExecuted",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchExecuted}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "Name",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.Name}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "Usercode",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.Usercode}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "RequestState",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.RequestState}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "DateFrom",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.DateFrom}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "DateTo",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.DateTo}}});
                // After this line each order-by trigger holds its fourteen arguments but still has
                // no "sort" entry.
                thDateCol.OrderByButton.OnClick.Add(thDateColOrderByButtonOnClickOrderByParamAkCb);
                thDateCol.Width = new System.Web.UI.WebControls.Unit("40%");
                // HeaderColumns now holds four entries in this order: Usercode, Name, Request
                // State, Date.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(thDateCol);
                // The "sort" argument is appended after all three header columns are built, so it
                // is the last entry in each order-by trigger's argument list. Its value is the
                // column's sort key followed by whatever SwapSortOrder returns for the current
                // OrderParam.
                thNameColOrderByButtonOnClickOrderByParamAkCb.Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "sort",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = "Name" + this.SwapSortOrder<AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value)}});
                // Each column gets one of three CSS classes: "OrderByButtonASC" or
                // "OrderByButtonDESC" when OrderParam names this column's ascending or descending
                // value, otherwise the neutral "OrderByButton". This dereferences
                // OrderParam.Value, so SearchCriteria and OrderParam must be set before the grid
                // is built.
                if ((this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchOrderParamDataContract.NameAsc))
                {
                    // Example: with OrderParam set to NameAsc, this branch makes Name ascending.
                    // The Request State and Date checks below look only at their own two values,
                    // so their buttons get the neutral "OrderByButton".
                    thNameCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    // This is reached when OrderParam is not NameAsc. OrderParam is read through
                    // the model again here, not taken from a saved local value.
                    if ((this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchOrderParamDataContract.NameDesc))
                    {
                        thNameCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        // Any value other than NameAsc or NameDesc, for example VersionDateDesc,
                        // leaves the Name button neutral.
                        thNameCol.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // The sort value starts with "CertificateRequestState", which differs from this
                // column's columnId, "RequestStateCol". The action therefore receives two
                // different names for the same column.
                thRequestStateColOrderByButtonOnClickOrderByParamAkCb.Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "sort",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = "CertificateRequestState" + this.SwapSortOrder<AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value)}});
                // The Request State button's class depends only on the CertificateRequestStateAsc
                // and CertificateRequestStateDesc values of OrderParam.
                if ((this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchOrderParamDataContract.CertificateRequestStateAsc))
                {
                    thRequestStateCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    if ((this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchOrderParamDataContract.CertificateRequestStateDesc))
                    {
                        thRequestStateCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        thRequestStateCol.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // The Date column's sort key is "VersionDate". Its suffix comes from the same
                // SwapSortOrder call, with the same OrderParam value, that the other two columns
                // use.
                thDateColOrderByButtonOnClickOrderByParamAkCb.Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "sort",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = "VersionDate" + this.SwapSortOrder<AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value)}});
                // This is the last sort-state check. Once it runs, every order-by button has had
                // its CssClass set on one of its three branches.
                if ((this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchOrderParamDataContract.VersionDateAsc))
                {
                    thDateCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    if ((this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchOrderParamDataContract.VersionDateDesc))
                    {
                        thDateCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        thDateCol.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // Row factory called with the row index and its result node. It adds the cells in
                // the same order as the header columns and links each cell to its header through
                // HeaderId.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.Users.Models.CertificateRequestSearchQueryResultSetModelValueNode> createRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.Users.Models.CertificateRequestSearchQueryResultSetModelValueNode>(((int rowIdxResultList, AlneDex.Mvc.Community.Users.Models.CertificateRequestSearchQueryResultSetModelValueNode item) => {
                            // A new row object is made on every call, so this factory keeps no
                            // rows of its own. The row is bound to the grid and to the row index
                            // it was given.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow rowResultList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
                            rowResultList.Controller = this;
                            // Each row shares the grid's visibility wrapper, so rows hide together
                            // with the grid in custom-search mode.
                            rowResultList.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                            // Each cell is built with its row as the first constructor argument.
                            // The cells are then added in the same order as the headers.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdUsercodeCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowResultList, null);
                            // Cell ids embed "grdResultListtd_th..." and differ from the header
                            // ids they point to through HeaderId.
                            tdUsercodeCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thUsercode" +
                                "Col";
                            // HeaderId repeats thUsercodeCol.Id character for character. Renaming
                            // a header Id without changing this string breaks the link between the
                            // cell and its header.
                            tdUsercodeCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUsercodeCol";
                            tdUsercodeCol.Width = new System.Web.UI.WebControls.Unit("15%");
                            rowResultList.Columns.Add(tdUsercodeCol);
                            // The cell's content is built by a separate initializer that gets the
                            // cell, this row's result node and the row index. The result is then
                            // added to the cell's Elements.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tdUsercodeColMatchingResultUsercode = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUsercodeColMatchingResultUsercodeElement(tdUsercodeCol, item, rowIdxResultList);
                            tdUsercodeCol.Elements.Add(tdUsercodeColMatchingResultUsercode);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdNameCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowResultList, null);
                            tdNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
                            tdNameCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                            tdNameCol.Width = new System.Web.UI.WebControls.Unit("30%");
                            rowResultList.Columns.Add(tdNameCol);
                            // The Name and Request State cells hold spans, like Usercode. The Date
                            // cell below uses a date-time box instead.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tdNameColMatchingResultName = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(tdNameCol, item, rowIdxResultList);
                            tdNameCol.Elements.Add(tdNameColMatchingResultName);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdRequestStateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowResultList, null);
                            tdRequestStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thRequest" +
                                "StateCol";
                            tdRequestStateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestStateCol";
                            tdRequestStateCol.Width = new System.Web.UI.WebControls.Unit("20%");
                            rowResultList.Columns.Add(tdRequestStateCol);
                            // The Request State span is built from the same three values as the
                            // other cells: the cell, the item and the row index.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tdRequestStateColMatchingResultRequestState = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestStateColMatchingResultRequestStateElement(tdRequestStateCol, item, rowIdxResultList);
                            tdRequestStateCol.Elements.Add(tdRequestStateColMatchingResultRequestState);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdDateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowResultList, null);
                            tdDateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDateCol";
                            tdDateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDateCol";
                            tdDateCol.Width = new System.Web.UI.WebControls.Unit("40%");
                            rowResultList.Columns.Add(tdDateCol);
                            // The Date cell holds an MVCViewDateTimeBox, the only element in the
                            // row that is not a span.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox tdDateColMatchingResultDate = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDateColMatchingResultDateElement(tdDateCol, item, rowIdxResultList);
                            tdDateCol.Elements.Add(tdDateColMatchingResultDate);
                            // The row is returned with four cells, one for each header column,
                            // with widths of 15, 30, 20 and 40 percent.
                            return rowResultList;
                        }
                        ));
                // Rows come from MatchingResult's child nodes through createRow. This is set even
                // when no result value exists.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Users.Models.CertificateRequestSearchQueryResultSetModelValueNode, AlneDex.Mvc.Community.Users.Models.CertificateRequestSearchQueryResultSetModel>(this.Model.MatchingResult, createRow);
                // The node id is set only for an enabled result, which lets it be matched to this
                // grid's element id. A disabled result keeps whatever NodeId it had.
                if ((this.Model.MatchingResult != null))
                {
                    if (this.Model.MatchingResult.IsEnabled)
                    {
                        // The identifier is built from the result node itself and is then named
                        // with the grid's element Id from the top of the method.
                        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier resultListId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.MatchingResult);
                        resultListId.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                        // This assignment changes the model, not the grid. The NodeId stays on
                        // MatchingResult even if the grid field is cleared later.
                        this.Model.MatchingResult.NodeId = resultListId;
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
