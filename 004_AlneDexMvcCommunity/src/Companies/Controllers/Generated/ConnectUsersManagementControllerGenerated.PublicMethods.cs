/*
 * Builds the result grid for the connect users management page the first time it is needed, and
 * keeps it in a field so later calls return at once. The grid reads its rows and visibility from
 * the page model through delegates. Its paging and ordering settings, by contrast, are fixed from
 * the model's search criteria at the moment the grid is built. When a matching result is present,
 * two paginators are attached that post back to "ResultListGoToPage". The name column header gets
 * an order button that calls "ResultListOrderBy" over Ajax. A row factory then builds a name cell
 * and a detail cell for each result item, and the result node is tagged with the grid's id.
 */
#region Using

using System;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

#endregion


namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
   /// <summary>
   /// Base controller for the connect users management page.
   /// </summary>
   public abstract partial class ConnectUsersManagementControllerGenerated : CommunityManagementControllerBase<ConnectUsersManagementModel>
   {
      #region Private constants


      #endregion

      #region Private fields

      #endregion

      #region Constructors
      #endregion

      #region Public properties


      #endregion

      #region Public methods

      /// <summary>
      /// Initialize [resultListElement] element.
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
      {
         // The null check makes this method idempotent. A second call keeps the first grid
         // unchanged, so the literal arguments and CSS classes set below reflect the model only as
         // it stood on the first call.
         if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList != null)
         {
            return;
         }
         // LiteralValue
         StringValueWrapper literalValue = new StringValueWrapper(String.Empty);
         // The constructor takes a key prefixed with the area and page path. The Id set next is
         // the unprefixed element id, which the header columns and row cells below repeat in their
         // own ids.
         _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Companies.ConnectUsersManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
         _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
         _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
         // This is a delegate, not a value, so the grid reads Model.MatchingResult each time it
         // evaluates the node rather than holding the node present at build time.
         _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = delegate { return base.Model.MatchingResult; };
         // Visibility is the inverse of CustomSearchMode. The grid shows only when custom search
         // mode is false, and CustomSearchMode must hold a value whenever this is evaluated, since
         // the inner Value is read directly.
         _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => { return !base.Model.CustomSearchMode.Value.Value; });
         // The parent link takes whatever the cell field holds at the time this method runs.
         _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
         // HelpText and Title share one wrapper instance holding an empty string.
         _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = literalValue;
         _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = literalValue;
         _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "FenlalioGrid";
         _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = false;
         // Paginators and the paging style switch are attached only when the result node holds a
         // value. With no value the grid gets neither.
         if (base.Model.MatchingResult.Value != null)
         {
            // Both paginators receive the same child count and more-rows flag, so they describe
            // the same result set and differ only in how pages are offered.
            MVCViewNumberedPaginatorGrid paginatorNumbered = new MVCViewNumberedPaginatorGrid(base.Model.MatchingResult.Value.ChildNodesCount, base.Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            paginatorNumbered.PostBackTrigger = new MVCViewElementPostBackTrigger();
            paginatorNumbered.PostBackTrigger.AreaName = AREA_NAME;
            paginatorNumbered.PostBackTrigger.ActionName = "ResultListGoToPage";
            paginatorNumbered.PostBackTrigger.ControllerName = "ConnectUsersManagement";
            // Each trigger gets its own call to GetAllMvcViewArguments rather than sharing one
            // collection.
            paginatorNumbered.PostBackTrigger.Arguments = GetAllMvcViewArguments();
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorNumbered);
            MVCViewGradualBindPaginatorGrid paginatorGradual = new MVCViewGradualBindPaginatorGrid(base.Model.MatchingResult.Value.ChildNodesCount, base.Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            paginatorGradual.PostBackTrigger = new MVCViewElementPostBackTrigger();
            paginatorGradual.PostBackTrigger.AreaName = AREA_NAME;
            paginatorGradual.PostBackTrigger.ActionName = "ResultListGoToPage";
            paginatorGradual.PostBackTrigger.ControllerName = "ConnectUsersManagement";
            paginatorGradual.PostBackTrigger.Arguments = GetAllMvcViewArguments();
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorGradual);
            // The gradual paginator is made active. The numbered one stays in the list as the
            // alternative.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paginatorGradual;
            // The link must be initialized first so that its field is filled before it is assigned
            // as the switch button.
            InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
         }

         // HeaderColumn (tdNameHeader)
         MVCViewGridHeaderColumn tdNameHeader = new MVCViewGridHeaderColumn("Community.Companies.ConnectUsersManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
         tdNameHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
         tdNameHeader.Text = new StringValueWrapper("Companies with FENLALIOConnect");
         tdNameHeader.DisplayOrderBy = true;
         // The order button is created with a null key. Its click behaviour comes only from the
         // trigger added below.
         tdNameHeader.OrderByButton = new MVCViewButton(null);
         tdNameHeader.OrderByButton.Controller = this;
         tdNameHeader.OrderByButton.Text = new StringValueWrapper("&nbsp;");
         MVCViewElementCallActionTrigger tnameheaderOrderbyClick = new MVCViewElementCallActionTrigger();
         tnameheaderOrderbyClick.AreaName = AREA_NAME;
         tnameheaderOrderbyClick.ControllerName = "ConnectUsersManagement";
         tnameheaderOrderbyClick.ActionName = "ResultListOrderBy";
         // Ordering goes through an Ajax action call, while the paginators above use post back
         // triggers.
         tnameheaderOrderbyClick.UseAjax = true;
         // Each argument is a literal captured when this method runs. The request carries the
         // search criteria, page number, paging style and flags as they stood then, not as they
         // stand at click time.
         tnameheaderOrderbyClick.Arguments = new MVCViewArgumentCollection(new []
         {
            new MVCViewArgument()
            {
               Name = "columnId",
               Value = new MVCViewLiteralArgumentValue()
               {
                  Value = "NameCol"
               }
            }, 
            new MVCViewArgument()
            {
               Name = "AllWords2Search",
               Value = new MVCViewLiteralArgumentValue()
               {
                  Value = base.Model.SearchCriteria.Value.AllWords2Search
               }
            }, 
            new MVCViewArgument()
            {
               Name = "PageNumber",
               Value = new MVCViewLiteralArgumentValue()
               {
                  Value = base.Model.PageNumber
               }
            }, 
            new MVCViewArgument()
            {
               Name = "StartIdx",
               Value = new MVCViewLiteralArgumentValue()
               {
                  Value = base.Model.SearchCriteria.Value.StartIdx
               }
            }, 
            new MVCViewArgument()
            {
               Name = "EndIdx",
               Value = new MVCViewLiteralArgumentValue()
               {
                  Value = base.Model.SearchCriteria.Value.EndIdx
               }
            }, 
            new MVCViewArgument()
            {
               Name = "CurrentPagingStyle",
               Value = new MVCViewLiteralArgumentValue()
               {
                  Value = base.Model.CurrentPagingStyle
               }
            }, 
            new MVCViewArgument()
            {
               Name = "DisplayAdvancedParams",
               Value = new MVCViewLiteralArgumentValue()
               {
                  Value = base.Model.DisplayAdvancedParams
               }
            }, 
            new MVCViewArgument()
            {
               Name = "OrderParam",
               Value = new MVCViewLiteralArgumentValue()
               {
                  Value = base.Model.SearchCriteria.Value.OrderParam
               }
            }, 
            new MVCViewArgument()
            {
               Name = "SearchExecuted",
               Value = new MVCViewLiteralArgumentValue()
               {
                  Value = base.Model.SearchExecuted
               }
            }, 
            new MVCViewArgument()
            {
               Name = "Name",
               Value = new MVCViewLiteralArgumentValue()
               {
                  Value = base.Model.SearchCriteria.Value.Name
               }
            }
         });
         // The trigger is added to the button while its argument collection is still open. The
         // sort argument appended further down reaches the button's request because it is added to
         // that same collection.
         tdNameHeader.OrderByButton.OnClick.Add(tnameheaderOrderbyClick);
         tdNameHeader.Width = new Unit("90%");
         _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdNameHeader);

         // HeaderColumn (tdDetailHeader)
         MVCViewGridHeaderColumn tdDetailHeader = new MVCViewGridHeaderColumn("Community.Companies.ConnectUsersManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol");
         tdDetailHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
         tdDetailHeader.Text = new StringValueWrapper("Detail");
         // The detail column is not sortable, so it has no order button or trigger.
         tdDetailHeader.DisplayOrderBy = false;
         tdDetailHeader.Width = new Unit("10%");
         _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdDetailHeader);
         // The sort value is "Name" joined to whatever SwapSortOrder returns for the current order
         // parameter, so each click asks for the order that follows the current one.
         tnameheaderOrderbyClick.Arguments.Add(new MVCViewArgument()
         {
            Name = "sort",
            Value = new MVCViewLiteralArgumentValue()
            {
               Value = "Name" + base.SwapSortOrder((base.Model.SearchCriteria.Value.OrderParam).Value)
            }
         });

         // The button class reflects the current order. NameAsc gives the ASC class, NameDesc
         // gives the DESC class, and any other order value gives the neutral class.
         if (base.Model.SearchCriteria.Value.OrderParam.Value == GetCompanyNameByResourcesOrderParamDataContract.NameAsc)
         {
            tdNameHeader.OrderByButton.CssClass = "OrderByButtonASC";
         }
         else
         {
            if (base.Model.SearchCriteria.Value.OrderParam.Value == GetCompanyNameByResourcesOrderParamDataContract.NameDesc)
            {
               tdNameHeader.OrderByButton.CssClass = "OrderByButtonDESC";
            }
            else
            {
               tdNameHeader.OrderByButton.CssClass = "OrderByButton";
            }
         }
         // The factory is called once per result item with the item's row index and builds one row
         // holding a name cell and a detail cell.
         MVCViewGridRowCreator<GetCompanyNameByResourcesQueryResultSetModelValueNode> gridRowFactoryResultListMatchingResult = new MVCViewGridRowCreator<GetCompanyNameByResourcesQueryResultSetModelValueNode>(delegate(int rowIdxResultList, GetCompanyNameByResourcesQueryResultSetModelValueNode item)
         {
            // Row
            MVCViewGridRow rowResultList = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
            rowResultList.Controller = this;
            // Rows take the grid's own visibility wrapper, so they hide and show together with the
            // grid.
            rowResultList.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
            // GridCell (nameCol)
            MVCViewGridColumn nameCol = new MVCViewGridColumn(rowResultList, null);
            // The cell id differs from the header id, while HeaderId repeats the header's Id
            // exactly to tie the cell to its column header.
            nameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
            nameCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
            nameCol.Width = new Unit("90%");
            rowResultList.Columns.Add(nameCol);
            // The helper receives the cell, the item and the row index to build the span shown in
            // this cell.
            MVCViewSpan nameName = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(nameCol, item, rowIdxResultList);
            nameCol.Elements.Add(nameName);
            // GridCell (detailCol)
            MVCViewGridColumn detailCol = new MVCViewGridColumn(rowResultList, null);
            detailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
            detailCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
            detailCol.Width = new Unit("10%");
            rowResultList.Columns.Add(detailCol);
            // The detail link is built the same way as the name span, from the cell, the item and
            // the row index.
            MVCViewLink detailDetailLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailLinkElement(detailCol, item, rowIdxResultList);
            detailCol.Elements.Add(detailDetailLink);
            return rowResultList;
         });
         // The row creator pairs the factory with the MatchingResult node, which supplies the
         // items that rows are built from.
         _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetCompanyNameByResourcesQueryResultSetModelValueNode, GetCompanyNameByResourcesQueryResultSetModel>(base.Model.MatchingResult, gridRowFactoryResultListMatchingResult);
         // A node identifier is set only when the node exists and is enabled.
         if (!ReferenceEquals(base.Model.MatchingResult, null)
            && base.Model.MatchingResult.IsEnabled)
         {
            MVCViewElementNodeIdentifier nodeIdessultListeM0 = new MVCViewElementNodeIdentifier(base.Model.MatchingResult);
            // The identifier's name equals the grid's Id, which links the model node to this grid
            // element by name.
            nodeIdessultListeM0.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
            base.Model.MatchingResult.NodeId = nodeIdessultListeM0;
         }
      }

      #endregion
   }
}
