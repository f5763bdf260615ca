/*
 * Builds the multi-select result grid of the evaluation-system bulk-action page once and keeps it
 * in a field, so the null test on that field decides whether any of the work runs. The grid reads
 * Model.MatchingResult through a lambda. When a result set exists, it gets a numbered and a
 * gradual paginator that post back to ResultListGoToPage, with the gradual one active and a link
 * to switch between them. Seven header columns follow, and four of them get Ajax sort buttons
 * whose triggers carry the search state, the paging state, the selection and a sort argument, with
 * a CSS class that reflects the current OrderParam. A row creator then builds each row: a check
 * box ticked from EvaluationSystemsSelected, a hidden field holding the row Id, and cells filled
 * by the span and link initializers, which also stamp node ids on enabled model nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Xml.Serialization;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    /// <summary>
    /// Generated class used as support code for the controller html file
    /// </summary>
    public abstract partial class EvaluationSystemManagementBulkActionControllerGenerated : EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the result grid once per controller instance. Everything after this reads the
        /// model as it stands on the first call, so later changes to the search criteria or the
        /// ordering are not picked up by this grid.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // The null check is what makes this run only once. Header columns, paginators and sort
            // arguments are added to collections, so a second pass would add them all again.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // One empty wrapper serves as both the help text and the title of the grid.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListNoResultsText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The constructor argument joins the page's key prefix with the grid Id, the same
                // pattern the data header columns use. Assigning the field here also marks the
                // grid as built, because the guard above only tests this field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                // The grid is linked to this controller instance, as are the order-by buttons,
                // rows, check boxes and hidden fields created further down.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
                // This bare path is the base that every row-level Id in the grid extends with "_"
                // and a row index. GetId is also called with this same string in each sort
                // trigger's selection argument, so renaming it means changing those calls too.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // This is a lambda, so Model.MatchingResult is read each time the grid asks for
                // its value rather than once here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = () => Model.MatchingResult;
                // The parent is read from the containing cell's field as it stands at this moment.
                // The grid is therefore attached to whatever that field holds when this method
                // first runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                // The wrapper holds an empty string, so the grid's help text and its title both
                // render as blank unless a derived class replaces them.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListNoResultsText;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListNoResultsText;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "FenlalioGrid";
                // With multi-selection, each row gets a check box, and the ticked rows are posted
                // under the selection argument that the sort triggers carry.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = true;
                // The selection argument of every sort trigger also sets MultiSelection to true,
                // so the grid and its posted selection agree on allowing several ticked rows.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsMultiSelection = true;

                // Paginators and the paging-style link are only built once a result set exists.
                // Before the first search the grid has neither.
                if (Model.MatchingResult.Value != null)
                {
                    //Initialize numbered paging
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid numberedPaging = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Each paginator gets its own post-back trigger instance. Unlike the sort
                    // buttons, which use call-action triggers with Ajax, paging uses a post-back
                    // trigger.
                    numberedPaging.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    // AREA_NAME is the same area constant used by the sort triggers and by the
                    // view link's URL, so paging, sorting and viewing stay in one area.
                    numberedPaging.PostBackTrigger.AreaName = AREA_NAME;
                    // Both paginators name ResultListGoToPage. That action receives the page
                    // request together with the arguments collected below.
                    numberedPaging.PostBackTrigger.ActionName = "ResultListGoToPage";
                    // The controller name is the literal "EvaluationSystemManagementBulkAction",
                    // matching the sort triggers. Renaming the controller means changing every one
                    // of these strings.
                    numberedPaging.PostBackTrigger.ControllerName = "EvaluationSystemManagementBulkAction";
                    // The arguments are taken from the model now, when the grid is built, not when
                    // the page control is clicked. Both paginators post the same search state to
                    // ResultListGoToPage.
                    numberedPaging.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    // The numbered paginator goes into Paginators first. The gradual one is added
                    // second, and the collection keeps both so the grid can switch between them.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(numberedPaging);


                    //Initialize Gradual paging
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid __gradualPaginationLoadBind = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // The gradual paginator was built just above from the same ChildNodesCount and
                    // HasMoreChildNodes as the numbered one, so both describe the same result set.
                    // Its trigger is set up identically.
                    __gradualPaginationLoadBind.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    __gradualPaginationLoadBind.PostBackTrigger.AreaName = AREA_NAME;
                    // Gradual loading posts to the same ResultListGoToPage action as numbered
                    // paging, so that one action serves both paging styles.
                    __gradualPaginationLoadBind.PostBackTrigger.ActionName = "ResultListGoToPage";
                    __gradualPaginationLoadBind.PostBackTrigger.ControllerName = "EvaluationSystemManagementBulkAction";
                    // GetAllMvcViewArguments is called a second time here, so the gradual
                    // paginator's trigger gets the result of its own call rather than a reference
                    // to the numbered paginator's collection.
                    __gradualPaginationLoadBind.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    // The gradual paginator is added second, after numbered paging, so it holds
                    // the second position in Paginators.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(__gradualPaginationLoadBind);

                    // Numbered paging is added first, but gradual paging is the one shown at
                    // first. The other is kept in Paginators so the change-paging-style button can
                    // switch to it.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = __gradualPaginationLoadBind;

                    // The link has to be initialized first, because the next line reads the field
                    // this call fills.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;


                }

                //Initialize check header column
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThCheck = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("checkHeaderColumn");
                // This header Id is the HeaderId that every row's check cell points to. The two
                // strings must stay equal for the check cells to line up under this header.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThCheck.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                // The check header shows no label. The column above the check boxes is identified
                // only by its Id and its narrow width.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThCheck.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                // Without order-by display, no OrderByButton or click trigger is created for the
                // check column, so it cannot be used to sort.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThCheck.DisplayOrderBy = false;
                // The header alone sets 5% for this column. The row's check cell sets a CSS class
                // instead of a width.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThCheck.Width = new System.Web.UI.WebControls.Unit("5%");
                // Header columns are added in the order check, name, description, type, associated
                // markets, activation state, view. The row creator adds its seven cells in the
                // same order, so each cell sits under its header.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThCheck);

                //Initialize NameCol header column
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThNameCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
                // The row's name cell uses this exact string as its HeaderId. Its own Id is a
                // different string with "grdResultListtd_" in the middle.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                // The visible header label is a fixed literal wrapper, set next to the key string
                // passed to the constructor.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThNameCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name");
                // Order-by display is turned on, and an OrderByButton with a click trigger is
                // created for this column below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThNameCol.DisplayOrderBy = true;
                // Only the columns with DisplayOrderBy set get an order-by button and trigger. The
                // check, associated-markets and view columns have none.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThNameCol.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
                // The sort button is linked to this controller, like the grid itself.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThNameCol.OrderByButton.Controller = this;
                // The button's text is only a non-breaking space entity. What the user sees
                // depends on the CSS class chosen further down: OrderByButton, OrderByButtonASC or
                // OrderByButtonDESC.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThNameCol.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                // A call-action trigger is used here, unlike the post-back triggers on the
                // paginators. It is attached to the button's OnClick once its arguments are built.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThNameColOnClickTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThNameColOnClickTrigger.AreaName = AREA_NAME;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThNameColOnClickTrigger.ControllerName = "EvaluationSystemManagementBulkAction";
                // All four sort triggers call ResultListOrderBy. That action tells the columns
                // apart by the columnId argument and by the sort argument appended later.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThNameColOnClickTrigger.ActionName = "ResultListOrderBy";
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThNameColOnClickTrigger.UseAjax = true;
                // Every sort trigger posts the full search state, the paging state and the
                // selection. ResultListOrderBy can then re-run the same search, keep the page and
                // paging style, and keep the ticked rows. If a search field is added to the
                // criteria, it must be added to all four of these lists.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThNameColOnClickTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
				{
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						// columnId tells ResultListOrderBy which header was clicked. Each column
						// passes its own literal: NameCol, DescriptionCol, TypeCol or
						// ActivationStateCol.
						Name= @"columnId",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = @"NameCol"
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"AllWords2Search",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).AllWords2Search
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"PageNumber",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = Model.PageNumber
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"StartIdx",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"EndIdx",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"CurrentPagingStyle",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = Model.CurrentPagingStyle
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"DisplayAdvancedParams",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = Model.DisplayAdvancedParams
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"OrderParam",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"SearchExecuted",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchExecuted
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"TemplateName",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).TemplateName
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"Description",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Description
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"TemplateSharingType",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).TemplateSharingType
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"AssociatedMarketCode",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).AssociatedMarketCode
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"State",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).State
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"Perspective",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = Model.CurrentPerspective
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue()
						{
							GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
							MultiSelection = true
						}
					}
				});
                // A sort click runs through Ajax (UseAjax above), so the page is not fully
                // reloaded.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThNameCol.OrderByButton.OnClick.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThNameColOnClickTrigger);

                // The header width of 30% is repeated on the name cell of every row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThNameCol.Width = new System.Web.UI.WebControls.Unit("30%");
                // The name column is added to the grid before its sort argument exists. That
                // argument is appended further down through this trigger's Arguments collection,
                // after all header columns are in place.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThNameCol);

                //Initialize DescriptionCol header column
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDescriptionCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol");
                // The description cell in each row uses this string as its HeaderId.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDescriptionCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
                // The header label is the literal "Description", while the constructor receives
                // the key built from the page prefix and "tdDescriptionCol".
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDescriptionCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Description");
                // Order-by display is on, so this column gets the second of the four sort buttons.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDescriptionCol.DisplayOrderBy = true;
                // The button is created with a null constructor argument, like every order-by
                // button in this grid. Its label comes from the Text set next.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDescriptionCol.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDescriptionCol.OrderByButton.Controller = this;
                // The same non-breaking space label as the name column. The direction arrow comes
                // only from the CSS class assigned later from OrderParam.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDescriptionCol.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                // A separate trigger instance per column, so appending the sort argument to one
                // column's trigger leaves the others untouched.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDescriptionColOnClickTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDescriptionColOnClickTrigger.AreaName = AREA_NAME;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDescriptionColOnClickTrigger.ControllerName = "EvaluationSystemManagementBulkAction";
                // Description sorting goes to the same ResultListOrderBy action, told apart by
                // columnId and by the sort argument.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDescriptionColOnClickTrigger.ActionName = "ResultListOrderBy";
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDescriptionColOnClickTrigger.UseAjax = true;
                // The argument list is the same sixteen entries as the name column's, in the same
                // order. Only the columnId literal differs, and all values are taken from the
                // model at this moment.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDescriptionColOnClickTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
				{
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						// The columnId literal "DescriptionCol" identifies the clicked header. The
						// sort field appended later for this column is "Description", so the two
						// names differ.
						Name= @"columnId",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = @"DescriptionCol"
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"AllWords2Search",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).AllWords2Search
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"PageNumber",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = Model.PageNumber
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"StartIdx",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"EndIdx",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"CurrentPagingStyle",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = Model.CurrentPagingStyle
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"DisplayAdvancedParams",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = Model.DisplayAdvancedParams
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"OrderParam",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"SearchExecuted",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchExecuted
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"TemplateName",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).TemplateName
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"Description",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Description
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"TemplateSharingType",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).TemplateSharingType
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"AssociatedMarketCode",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).AssociatedMarketCode
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"State",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).State
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"Perspective",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = Model.CurrentPerspective
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue()
						{
							GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
							MultiSelection = true
						}
					}
				});
                // The trigger is attached to the description button's OnClick. The sort argument
                // is appended after this, through the trigger's Arguments collection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDescriptionCol.OrderByButton.OnClick.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDescriptionColOnClickTrigger);

                // The header is 20% wide, and each row's description cell repeats that width.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDescriptionCol.Width = new System.Web.UI.WebControls.Unit("20%");
                // Description becomes the third header column, after check and name.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDescriptionCol);

                //Initialize TypeCol header column
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThTypeCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTypeCol");
                // The type cell in each row points to this Id through its HeaderId.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThTypeCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTypeCol";
                // The header shows the literal "Sharing Type". The row cells of this column show a
                // translated label built from the sharing-type value.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThTypeCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Sharing Type");
                // Order-by display is on, so this is the third column with a sort button.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThTypeCol.DisplayOrderBy = true;
                // A fresh order-by button for the type column, created with a null argument like
                // the others.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThTypeCol.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThTypeCol.OrderByButton.Controller = this;
                // The label is again a bare non-breaking space, and the arrow state comes from the
                // CSS class set from OrderParam below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThTypeCol.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                // The type column's own click trigger is built with the same area, controller,
                // action and Ajax settings as the name and description triggers.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThTypeColOnClickTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThTypeColOnClickTrigger.AreaName = AREA_NAME;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThTypeColOnClickTrigger.ControllerName = "EvaluationSystemManagementBulkAction";
                // The type column also calls ResultListOrderBy. Its columnId and sort argument are
                // what set it apart.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThTypeColOnClickTrigger.ActionName = "ResultListOrderBy";
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThTypeColOnClickTrigger.UseAjax = true;
                // The same sixteen arguments as the other sort triggers. A new search field has to
                // be added here as well as in the name, description and activation-state lists.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThTypeColOnClickTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
				{
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						// For this column, columnId is "TypeCol" and the sort field appended later
						// is "TemplateSharingType".
						Name= @"columnId",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = @"TypeCol"
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"AllWords2Search",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).AllWords2Search
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"PageNumber",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = Model.PageNumber
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"StartIdx",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"EndIdx",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"CurrentPagingStyle",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = Model.CurrentPagingStyle
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"DisplayAdvancedParams",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = Model.DisplayAdvancedParams
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"OrderParam",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"SearchExecuted",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchExecuted
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"TemplateName",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).TemplateName
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"Description",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Description
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"TemplateSharingType",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).TemplateSharingType
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"AssociatedMarketCode",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).AssociatedMarketCode
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"State",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).State
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"Perspective",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = Model.CurrentPerspective
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue()
						{
							GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
							MultiSelection = true
						}
					}
				});
                // The trigger is attached to the type button, and its sort argument is appended
                // after all headers exist.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThTypeCol.OrderByButton.OnClick.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThTypeColOnClickTrigger);

                // The 20% header width is repeated on each row's type cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThTypeCol.Width = new System.Web.UI.WebControls.Unit("20%");
                // The sharing-type header is the fourth column.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThTypeCol);

                //Initialize AssociatedMarketsCol header column
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThAssociatedMarketsCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAssociatedMarketsCol");
                // The associated-markets cell of each row uses this Id as its HeaderId.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThAssociatedMarketsCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thAssociatedMarketsCol";
                // The label is the literal "Associated Markets".
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThAssociatedMarketsCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Associated Markets");
                // No order-by button or trigger is created here, so there is no sort argument, no
                // CSS arrow class and no columnId literal for this column.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThAssociatedMarketsCol.DisplayOrderBy = false;
                // The 20% header width is matched by each row's associated-markets cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThAssociatedMarketsCol.Width = new System.Web.UI.WebControls.Unit("20%");
                // The associated-markets header is the fifth column, between sharing type and
                // activation state.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThAssociatedMarketsCol);

                //Initialize ActivationStateCol header column
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThActivationStateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol");
                // Each row's activation-state cell points here through its HeaderId.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThActivationStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationStateCol";
                // The header label is the literal "Activation State". The cells beneath it show
                // labels keyed by "CommonLibrary.Common.BaseState." plus the row's state.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThActivationStateCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Activation State");
                // Order-by display is on, so this is the fourth and last column with a sort
                // button.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThActivationStateCol.DisplayOrderBy = true;
                // The button is created with a null argument and labelled with a non-breaking
                // space, like the other three order-by buttons.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThActivationStateCol.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThActivationStateCol.OrderByButton.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThActivationStateCol.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                // The activation-state column's own click trigger, set up with the same area,
                // controller, action and Ajax flag as the other sort triggers.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThActivationStateColOnClickTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThActivationStateColOnClickTrigger.AreaName = AREA_NAME;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThActivationStateColOnClickTrigger.ControllerName = "EvaluationSystemManagementBulkAction";
                // Activation-state sorting is handled by the same ResultListOrderBy action as the
                // other sortable columns.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThActivationStateColOnClickTrigger.ActionName = "ResultListOrderBy";
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThActivationStateColOnClickTrigger.UseAjax = true;
                // The fourth copy of the sixteen-argument list. Every value except columnId is
                // read from the model now, so a click posts the state as it was when the grid was
                // built.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThActivationStateColOnClickTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
				{
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						// For this column, columnId is "ActivationStateCol" and the sort field
						// appended later is "ActivationState".
						Name= @"columnId",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = @"ActivationStateCol"
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"AllWords2Search",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).AllWords2Search
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"PageNumber",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = Model.PageNumber
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"StartIdx",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"EndIdx",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"CurrentPagingStyle",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = Model.CurrentPagingStyle
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"DisplayAdvancedParams",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = Model.DisplayAdvancedParams
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"OrderParam",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"SearchExecuted",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchExecuted
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"TemplateName",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).TemplateName
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"Description",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Description
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"TemplateSharingType",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).TemplateSharingType
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"AssociatedMarketCode",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).AssociatedMarketCode
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"State",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).State
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"Perspective",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value = Model.CurrentPerspective
						}
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name= @"tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue()
						{
							GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
							MultiSelection = true
						}
					}
				});
                // The trigger is attached to the activation-state button's OnClick, after which
                // its sort argument is appended below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThActivationStateCol.OrderByButton.OnClick.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThActivationStateColOnClickTrigger);

                // The 20% header width is repeated on the activation-state cell of every row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThActivationStateCol.Width = new System.Web.UI.WebControls.Unit("20%");
                // The activation-state header is the sixth column, just before the view column.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThActivationStateCol);

                //Initialize ViewCol header column
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThViewCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                // The view cell of each row uses this Id as its HeaderId.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThViewCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol";
                // The view header has an empty label. Each cell below holds a link whose text is
                // "Detail".
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThViewCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The view column has no order-by button, like the check and associated-markets
                // columns.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThViewCol.DisplayOrderBy = false;
                // Only 1% wide, matching the view cell width in each row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThViewCol.Width = new System.Web.UI.WebControls.Unit("1%");
                // The view column is the seventh and last header, matching the seventh cell that
                // the row creator adds.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThViewCol);

                //Initialize sorting on every button Name
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThNameColOnClickTriggerArgs = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThNameColOnClickTrigger.Arguments;
                // The sort argument is appended after the argument list is built. It joins the
                // field name with SwapSortOrder of the current OrderParam, so the same click
                // alternates the direction against the order now in effect.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThNameColOnClickTriggerArgs.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name= @"sort",
                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                    {
                        Value = @"TemplateName" + SwapSortOrder(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value)
                    }
                });

                // The nullable OrderParam is read into a local once for this column's CSS choice.
                // The sort argument just above was computed from the same OrderParam, so the arrow
                // and the next click's direction follow one value.
                AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchOrderParamDataContract? onNameView = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value;
                // A null OrderParam would make GetValueOrDefault return the enum's default member.
                // The "!= null" test stops that default from being taken as a real ascending or
                // descending choice. With no order set, every header keeps the plain OrderByButton
                // class.
                if (onNameView.GetValueOrDefault() == AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchOrderParamDataContract.TemplateNameASC && onNameView != null)
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThNameCol.OrderByButton.CssClass = "OrderByButtonASC";
                else if (onNameView.GetValueOrDefault() == AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchOrderParamDataContract.TemplateNameDESC && onNameView != null)
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThNameCol.OrderByButton.CssClass = "OrderByButtonDESC";
                else
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThNameCol.OrderByButton.CssClass = "OrderByButton";

                //Initialize sorting on every button Description
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDescriptionColOnClickTriggerArgs = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDescriptionColOnClickTrigger.Arguments;
                // The sort value is the field name "Description" joined with SwapSortOrder of the
                // current OrderParam. It is appended after the selection argument, so it becomes
                // the seventeenth argument of this trigger.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDescriptionColOnClickTriggerArgs.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name= @"sort",
                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                    {
                        Value = @"Description" + SwapSortOrder(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value)
                    }
                });

                // The same OrderParam is read again for the description column. Only
                // DescriptionASC or DescriptionDESC give this header an arrow class.
                AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchOrderParamDataContract? onDescriptionView = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value;
                // Same null guard as for the name column. Only one column can show an ASC or DESC
                // arrow, because all four columns read the same single OrderParam.
                if (onDescriptionView.GetValueOrDefault() == AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchOrderParamDataContract.DescriptionASC && onDescriptionView != null)
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDescriptionCol.OrderByButton.CssClass = "OrderByButtonASC";
                else if (onDescriptionView.GetValueOrDefault() == AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchOrderParamDataContract.DescriptionDESC && onDescriptionView != null)
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDescriptionCol.OrderByButton.CssClass = "OrderByButtonDESC";
                else
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDescriptionCol.OrderByButton.CssClass = "OrderByButton";

                //Initialize sorting on every button Type
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThTypeColOnClickTriggerArgs = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThTypeColOnClickTrigger.Arguments;
                // The type column sorts on the "TemplateSharingType" field name, not on its
                // columnId "TypeCol". The value joins that name with SwapSortOrder of the current
                // OrderParam.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThTypeColOnClickTriggerArgs.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name= @"sort",
                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                    {
                        Value = @"TemplateSharingType" + SwapSortOrder(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value)
                    }
                });

                // OrderParam is read again for the type column. Only TemplateSharingTypeASC or
                // TemplateSharingTypeDESC mark it, and any other order leaves it with the neutral
                // class.
                AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchOrderParamDataContract? onTypeView = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value;
                // Same rule here: a null order means the neutral class.
                if (onTypeView.GetValueOrDefault() == AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchOrderParamDataContract.TemplateSharingTypeASC && onTypeView != null)
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThTypeCol.OrderByButton.CssClass = "OrderByButtonASC";
                else if (onTypeView.GetValueOrDefault() == AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchOrderParamDataContract.TemplateSharingTypeDESC && onTypeView != null)
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThTypeCol.OrderByButton.CssClass = "OrderByButtonDESC";
                else
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThTypeCol.OrderByButton.CssClass = "OrderByButton";

                //Initialize sorting on every button ActivationState
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThActivationStateColOnClickTriggerArgs = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThActivationStateColOnClickTrigger.Arguments;
                // The activation-state sort value is "ActivationState" plus SwapSortOrder of the
                // current OrderParam. It is appended as the last of this trigger's seventeen
                // arguments.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThActivationStateColOnClickTriggerArgs.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name= @"sort",
                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                    {
                        Value = @"ActivationState" + SwapSortOrder(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value)
                    }
                });

                // OrderParam is read again for the activation-state column. For example,
                // ActivationStateDESC gives this header OrderByButtonDESC, and the other three
                // headers get OrderByButton.
                AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchOrderParamDataContract? onActivationStateView = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value;
                // Same rule here: a null order means the neutral class.
                if (onActivationStateView.GetValueOrDefault() == AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchOrderParamDataContract.ActivationStateASC && onActivationStateView != null)
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThActivationStateCol.OrderByButton.CssClass = "OrderByButtonASC";
                else if (onActivationStateView.GetValueOrDefault() == AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchOrderParamDataContract.ActivationStateDESC && onActivationStateView != null)
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThActivationStateCol.OrderByButton.CssClass = "OrderByButtonDESC";
                else
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThActivationStateCol.OrderByButton.CssClass = "OrderByButton";

                //Initialize the row creator of the result list
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode> resultListRowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
                {
                    // Called once per item in MatchingResult. rowIdxResultList makes the element
                    // Ids unique per row.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow resultListRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
                    // Each row is linked to this controller, like the grid, so elements reached
                    // through the row see the same controller.
                    resultListRow.Controller = this;
                    // A row takes the grid's visibility at the moment the row is created, so a
                    // later change to the grid does not reach rows already built.
                    resultListRow.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;

                    //Check column
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn checkColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(resultListRow, null);
                    // The cell Id is a fixed string without a row index. Only the elements inside
                    // the cell, the check box and the hidden field, carry the index.
                    checkColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck";
                    // HeaderId matches the Id set on the check header, which ties this cell to
                    // that header.
                    checkColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                    // The selection cell is styled by the GridSelectionCell class instead of a
                    // width, unlike the data cells.
                    checkColumn.CssClass = "GridSelectionCell";
                    // The check cell is added first, so it lines up with the check header, the
                    // first header column.
                    resultListRow.Columns.Add(checkColumn);

                    // The check box is created with a null argument. Its Id, Name, visibility and
                    // ticked state are all set explicitly below.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox checkBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox(null);
                    // The Id carries the row index so each box is unique, for example
                    // ..._chkCheck_3 for the fourth row.
                    checkBox.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList);
                    // A constant TRUE wrapper, so the box's own visibility does not depend on the
                    // row's data. The row's visibility was copied from the grid separately.
                    checkBox.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                    // All check boxes share one Name, so the ticked ones post as a single list of
                    // values.
                    checkBox.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck";
                    // The tick is restored by matching this row's Id against
                    // EvaluationSystemsSelected. This is what keeps a selection across pages and
                    // re-sorts. When nothing is selected, every box starts unticked.
                    checkBox.IsChecked = Model.EvaluationSystemsSelected.HasValue && Model.EvaluationSystemsSelected.Value.Any(obj => obj.Value.Equals(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModel)item.Value).Id.Value));
                    // The check box is linked to this controller, like the row and grid.
                    checkBox.Controller = this;
                    // The check box goes into the check cell first, before the hidden row-value
                    // field.
                    checkColumn.Elements.Add(checkBox);

                    // A hidden field is added beside each check box to carry the row's identifier.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden rowValueHidden = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden(null);
                    // The row index sits inside the Id here, not at its end. For row 3 the Id
                    // reads "..._grdResultList_tdCheck_3_chkCheck_hdfRowValue".
                    rowValueHidden.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList);
                    // All hidden fields share one Name and hold the row's Id, so the post carries
                    // the Ids of the rows shown, next to the ticked boxes.
                    rowValueHidden.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue";
                    // The hidden value is the row's Id node, the same Id that the IsChecked test
                    // above compares against EvaluationSystemsSelected. The posted value and the
                    // ticked state therefore refer to the same identifier.
                    rowValueHidden.Value = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)((AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModel)item.Value).Id;
                    // The hidden field is linked to this controller, like the check box beside it.
                    rowValueHidden.Controller = this;
                    // The hidden field is added after the check box, so the check cell holds two
                    // elements in that order.
                    checkColumn.Elements.Add(rowValueHidden);

                    //Name column
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn nameColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(resultListRow, null);
                    // Cell Ids follow a different pattern from header Ids. HeaderId is what ties a
                    // cell to its column header.
                    nameColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
                    // HeaderId is the link to the name header. Renaming that header's Id means
                    // changing this string too.
                    nameColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                    // The 30% width matches the name header's width.
                    nameColumn.Width = new System.Web.UI.WebControls.Unit("30%");
                    // The name cell is added second, after the check cell, in line with the header
                    // order.
                    resultListRow.Columns.Add(nameColumn);
                    // The template-name initializer gets this cell as parent, plus the item and
                    // row index. Besides returning the span, it stamps a row-specific NodeId on
                    // the item's TemplateName node when that node is enabled, so building a row
                    // also changes the model node.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan nameSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultTemplateNameElement(nameColumn, item, rowIdxResultList);
                    // The span is added to the name cell that was passed to the initializer as its
                    // parent, so parent and container match.
                    nameColumn.Elements.Add(nameSpan);

                    //Description column
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn descriptionColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(resultListRow, null);
                    // Like the other data cells, the description cell's Id is a fixed string
                    // without a row index.
                    descriptionColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDescriptionCol";
                    // HeaderId ties this cell to the description header.
                    descriptionColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
                    // The 20% width matches the description header.
                    descriptionColumn.Width = new System.Web.UI.WebControls.Unit("20%");
                    // The description cell is the third cell of the row.
                    resultListRow.Columns.Add(descriptionColumn);
                    // The description initializer binds the span to the item's Description node
                    // and, when that node is enabled, names it with a row-suffixed Id.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan descriptionSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(descriptionColumn, item, rowIdxResultList);
                    // The description span is placed in the cell that was passed to the
                    // initializer as its parent.
                    descriptionColumn.Elements.Add(descriptionSpan);

                    //Sharing type column
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn typeColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(resultListRow, null);
                    // The type cell's Id is a fixed string, the same in every row.
                    typeColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTypeCol";
                    // HeaderId ties this cell to the sharing-type header.
                    typeColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTypeCol";
                    // The 20% width matches the sharing-type header.
                    typeColumn.Width = new System.Web.UI.WebControls.Unit("20%");
                    // The type cell is the fourth cell of the row.
                    resultListRow.Columns.Add(typeColumn);
                    // The sharing-type initializer runs once per row. Each call registers the
                    // TemplateSharingType screen code and builds the span's key from the item's
                    // sharing type, so the label comes from that key rather than from the raw
                    // value.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan typeSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTypeColMatchingResultTemplateSharingTypeElement(typeColumn, item, rowIdxResultList);
                    // The type span is placed in its own column, matching the parent given to the
                    // initializer.
                    typeColumn.Elements.Add(typeSpan);

                    //Associated markets column
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn associatedMarketsColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(resultListRow, null);
                    // The associated-markets cell's Id is a fixed string shared by all rows.
                    associatedMarketsColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thAssociatedMarketsCol";
                    // HeaderId links this cell to the associated-markets header, which has no sort
                    // button.
                    associatedMarketsColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thAssociatedMarketsCol";
                    // The 20% width matches the associated-markets header.
                    associatedMarketsColumn.Width = new System.Web.UI.WebControls.Unit("20%");
                    // The associated-markets cell is the fifth cell of the row.
                    resultListRow.Columns.Add(associatedMarketsColumn);
                    // The associated-markets initializer binds the span to the item's
                    // AssociatedMarkets node and stamps its NodeId only when the row has a value
                    // and the node is enabled.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan associatedMarketsSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListAssociatedMarketsColMatchingResultAssociatedMarketsElement(associatedMarketsColumn, item, rowIdxResultList);
                    // The span goes into the associated-markets cell, the parent it was built
                    // with.
                    associatedMarketsColumn.Elements.Add(associatedMarketsSpan);

                    //Activation state column
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn activationStateColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(resultListRow, null);
                    // The activation-state cell's Id is fixed, and the span inside it carries the
                    // row index.
                    activationStateColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thActivationStateCol";
                    // HeaderId links this cell to the activation-state header.
                    activationStateColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationStateCol";
                    // The 20% width matches the activation-state header.
                    activationStateColumn.Width = new System.Web.UI.WebControls.Unit("20%");
                    // The activation-state cell is the sixth cell of the row.
                    resultListRow.Columns.Add(activationStateColumn);
                    // The activation-state initializer registers the BaseState screen code and
                    // keys its span by the item's ActivationState, so each state value shows its
                    // own label.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan activationStateSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActivationStateColMatchingResultActivationStateElement(activationStateColumn, item, rowIdxResultList);
                    // The activation-state span is placed in the cell it was built for.
                    activationStateColumn.Elements.Add(activationStateSpan);

                    //View column
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn viewColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(resultListRow, null);
                    // The view cell's Id is fixed, and the link inside it carries the row index.
                    viewColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thViewCol";
                    // HeaderId links this cell to the unlabelled view header.
                    viewColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol";
                    // The 1% width matches the view header, keeping the link column narrow.
                    viewColumn.Width = new System.Web.UI.WebControls.Unit("1%");
                    // The view cell is the seventh and last cell, matching the seventh header
                    // column.
                    resultListRow.Columns.Add(viewColumn);
                    // The link initializer points the "Detail" link at the EvaluationSystemEdit
                    // View action. It passes the row's TemplateIdentifier and the current page's
                    // name and URL, then applies the service-action configuration for that action.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink viewLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(viewColumn, item, rowIdxResultList);
                    // The link is placed in the view cell, its declared parent.
                    viewColumn.Elements.Add(viewLink);

                    // The finished row, with seven cells in header order, is handed back to the
                    // rows creator below.
                    return resultListRow;
                });

                // Rows come from the items in Model.MatchingResult, built through the creator
                // above. An empty result gives a grid with headers and no rows.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModel>(Model.MatchingResult, resultListRowCreator);

                // This is the same existence and enabled test that the cell initializers apply to
                // their own nodes, applied here to the whole result node.
                if (Model.MatchingResult != null && Model.MatchingResult.IsEnabled)
                {

                    // The result node is given the grid's Id as its name, tying the result node to
                    // this grid. This is only done when the result is enabled.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.MatchingResult);
                    // The name equals the grid Id exactly. Unlike the node names stamped by the
                    // cell initializers, it has no row suffix, because one node stands for the
                    // whole grid.
                    nodeId.Name = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // Any NodeId the result node had before is replaced. Because of the guard at
                    // the top of the method, this only happens the first time the grid is built.
                    Model.MatchingResult.NodeId = nodeId;
                }
            }
        }
    }
}
