/*
 * Lazily builds the view-element tree for the acquisitions-needs results grid. The tree has a list
 * of header columns, an optional numbered paginator, and a row creator that turns each result node
 * into a row of cells filled by per-cell initializer methods. The grid reads its rows from
 * Model.ResultsAcquisitionsNeeds. Its visibility, and that of most columns, comes from delegates
 * over Model.SelectedSearchFor, so it reflects the model when they are evaluated rather than when
 * the tree is built. Sort buttons and page links call the GridAcquisitionsNeedsOrderBy and
 * GridAcquisitionsNeedsGoToPage actions of the AnnualPurchasingPlanManagementPublic controller in
 * AREA_NAME, so those action names and argument names must stay in step with the actions.
 */
namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
  using System;
  using System.Linq;
  using System.Web;
  using System.Web.Mvc;
  using AlneDex.CommonBusiness.Mvc.Extensions;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Web.MVC;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panel;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.MvcLib.Models;
  using Fenlalio.CommonLibrary.Enums;
  using Fenlalio.CommonLibrary.MvcBase;
  using Fenlalio.CommonLibrary.MvcBase.Controllers;
  using Fenlalio.CommonLibrary.Services.Contracts.Data;
  using Fenlalio.CommonLibrary.MvcBase.Translator;
  using Fenlalio.CommonLibrary.MvcBase.ViewElements;
  using Fenlalio.CommonLibrary.ExpressionEngine;
  using Fenlalio.CommonLibrary.DataStructures;
  using AlneDex.Mvc.Community.App.Models;
  using AlneDex.Services.Community.Contracts.App;

  /// <summary>
  /// Class that represents the Generated Controller for the 
  ///               AnnualPurchasingPlanManagementPublicController
  ///               .
  /// AnnualPurchasingPlanManagementPublicController inherits
  /// from this class.
  /// </summary>
  public abstract partial class AnnualPurchasingPlanManagementPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanManagementPublicModel>
  {
#pragma warning disable

    #region [Elements Initializer]



    #region View Elements Initializer - GridAcquisitionsNeeds
    #region Element - GridAcquisitionsNeeds

    /// <summary>
    /// Builds the grid once and stores it in _grdGridAcquisitionsNeeds. Once that field is set,
    /// later calls leave it unchanged. The grid's parent is read from
    /// _frmMainFormTblMainTableTrRowResultsTdCellResultsDivGridDiv at the moment of the call. That
    /// field should therefore be initialized first, or the grid is attached to whatever value it
    /// holds then, possibly null.
    /// </summary>
    public virtual void InitializeGridAcquisitionsNeedsElement()
    {

      // Guard that makes the method idempotent. To rebuild the grid, for example after the model's
      // result node is replaced, the field has to be set back to null before calling again.
      if (_grdGridAcquisitionsNeeds == null)
      {
        // One empty wrapper instance is shared as both HelpText and Title below. Changing its
        // value would change both at once.
        StringValueWrapper tmpHelp = new StringValueWrapper("");     
          
        // Instantiate the view grid elements.
        AnnualPurchasingPlanManagementPublicControllerGenerated thisController = this;
        // The constructor string follows the same
        // "Community.App.AnnualPurchasingPlanManagementPublic.<element>" shape as the
        // header-column keys further down.
        MVCViewGrid tmpgrdGridAcquisitionsNeeds = new MVCViewGrid("Community.App.AnnualPurchasingPlanManagementPublic.grdGridAcquisitionsNeeds");
        tmpgrdGridAcquisitionsNeeds.Controller = this;
        // This Id is the prefix of every header Id ("grdGridAcquisitionsNeeds_th...") and every
        // cell HeaderId in the row creator. It is also the Name of the node identifier set at the
        // end of the method, so renaming it means renaming all of those strings together.
        tmpgrdGridAcquisitionsNeeds.Id = "grdGridAcquisitionsNeeds";
        // Given as a delegate, so the grid reads Model.ResultsAcquisitionsNeeds each time it asks
        // for its value. A node assigned to the model after this method ran is still seen here,
        // unlike the node captured by the rows creator below.
        tmpgrdGridAcquisitionsNeeds.ValueNode = () => { return this.Model.ResultsAcquisitionsNeeds; };
        // The grid shows only when SelectedSearchFor is non-null, has a value, and that value
        // equals enum value 1 or 2. The && short-circuits, so .Value is read only after both
        // checks pass. For example, an empty selection gives false and value 2 gives true.
        tmpgrdGridAcquisitionsNeeds.IsVisible = new DelegateValueWrapper<bool?>(() => {return ((this.Model.SelectedSearchFor != null && this.Model.SelectedSearchFor.HasValue) && (Object.Equals(this.Model.SelectedSearchFor.Value, (AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract)1) || Object.Equals(this.Model.SelectedSearchFor.Value, (AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract)2))); } );
        // Only the current reference of the parent field is copied here. A later reassignment of
        // that field does not move the grid.
        tmpgrdGridAcquisitionsNeeds.ParentElement = this._frmMainFormTblMainTableTrRowResultsTdCellResultsDivGridDiv;
        tmpgrdGridAcquisitionsNeeds.HelpText = tmpHelp;
        tmpgrdGridAcquisitionsNeeds.Title = tmpHelp;
        tmpgrdGridAcquisitionsNeeds.TableCssClass = "FenlalioGrid";
        tmpgrdGridAcquisitionsNeeds.IsSelectable = false;
        // The grid is stored in the field before anything else is attached. The paginator, header
        // columns and row lambda below all reach it through this._grdGridAcquisitionsNeeds rather
        // than the local variable.
        thisController._grdGridAcquisitionsNeeds = tmpgrdGridAcquisitionsNeeds;
        
        
        // Instantiate the Paginator View Elements
        if (Model.ResultsAcquisitionsNeeds.Value != null)
        {
          // A paginator is built only if the result node has a value at build time. It takes a
          // snapshot of ChildNodesCount and HasMoreChildNodes from that value. When Value is null
          // the grid gets no paginator, and since the method does not run again, none is added
          // later.
          MVCViewNumberedPaginatorGrid tmpGridAcquisitionsNeedsPaginatorGrid = new MVCViewNumberedPaginatorGrid(Model.ResultsAcquisitionsNeeds.Value.ChildNodesCount, Model.ResultsAcquisitionsNeeds.Value.HasMoreChildNodes, this._grdGridAcquisitionsNeeds);
          ((MVCViewPaginatorGrid)tmpGridAcquisitionsNeedsPaginatorGrid).PostBackTrigger = new MVCViewElementPostBackTrigger();
          ((MVCViewPaginatorGrid)tmpGridAcquisitionsNeedsPaginatorGrid).PostBackTrigger.AreaName = AREA_NAME;
          ((MVCViewPaginatorGrid)tmpGridAcquisitionsNeedsPaginatorGrid).PostBackTrigger.ActionName = "GridAcquisitionsNeedsGoToPage";
          ((MVCViewPaginatorGrid)tmpGridAcquisitionsNeedsPaginatorGrid).PostBackTrigger.ControllerName = "AnnualPurchasingPlanManagementPublic";
          // The paginator is added to the grid's Paginators collection and also made
          // ActivePaginator. It is the only paginator this method creates, so it is the one the
          // grid uses.
          this._grdGridAcquisitionsNeeds.Paginators.Add(tmpGridAcquisitionsNeedsPaginatorGrid);
          this._grdGridAcquisitionsNeeds.ActivePaginator = tmpGridAcquisitionsNeedsPaginatorGrid;
        }
        // Module's Header of the Grid.
        MVCViewGridHeaderColumn thColumnIcon = new MVCViewGridHeaderColumn();
        // The icon column header has no key and empty text. Its Id is matched by the HeaderId of
        // the icon cell in each row.
        thColumnIcon.Id = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnIcon";
        thColumnIcon.Text = new StringValueWrapper(string.Empty);
        thColumnIcon.DisplayOrderBy = false;
        this._grdGridAcquisitionsNeeds.HeaderColumns.Add(thColumnIcon);
        // Each keyed header pairs a "...@"-suffixed key with default text, here "Entity". The Id
        // follows "grdGridAcquisitionsNeeds_th<column>", and the cell built for the same column
        // repeats it as HeaderId.
        MVCViewGridHeaderColumn thColumnEntity = new MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanManagementPublic.tdGridAcquisitionsNeedsColumnEntity@");
        thColumnEntity.Id = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnEntity";
        thColumnEntity.Text = new StringValueWrapper(@"Entity");
        thColumnEntity.DisplayOrderBy = false;
        this._grdGridAcquisitionsNeeds.HeaderColumns.Add(thColumnEntity);
        MVCViewGridHeaderColumn thColumnYear = new MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanManagementPublic.tdGridAcquisitionsNeedsColumnYear@");
        thColumnYear.Id = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnYear";
        thColumnYear.Text = new StringValueWrapper(@"Year");
        thColumnYear.DisplayOrderBy = false;
        // The right alignment here is repeated as an inline style on the Year cell, so header and
        // values line up.
        thColumnYear.Attributes.Add("style", "text-align:right;");
        this._grdGridAcquisitionsNeeds.HeaderColumns.Add(thColumnYear);
        // This header's Id and key use "GridAcquisitionsColumnCategory" rather than
        // "GridAcquisitionsNeedsColumnCategory". The Category cell in the row creator uses the
        // same spelling, which is what pairs them.
        MVCViewGridHeaderColumn thColumnCategory = new MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanManagementPublic.tdGridAcquisitionsColumnCategory@");
        thColumnCategory.Id = "grdGridAcquisitionsNeeds_thGridAcquisitionsColumnCategory";
        thColumnCategory.Text = new StringValueWrapper(@"UNSPSC Code");
        // Visible only when SelectedSearchFor equals enum value 1. Together with the next header,
        // shown only for value 2, exactly one of the two UNSPSC code columns shows for each of
        // those values.
        thColumnCategory.IsVisible = new DelegateValueWrapper<bool?>(() => {return (Object.Equals(this.Model.SelectedSearchFor.Value, (AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract)1)); } );
        thColumnCategory.DisplayOrderBy = false;
        this._grdGridAcquisitionsNeeds.HeaderColumns.Add(thColumnCategory);
        MVCViewGridHeaderColumn thColumnCategoryNeeds = new MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanManagementPublic.tdGridNeedsColumnCategory@");
        thColumnCategoryNeeds.Id = "grdGridAcquisitionsNeeds_thGridNeedsColumnCategory";
        thColumnCategoryNeeds.Text = new StringValueWrapper(@"Possible UNSPSC Code");
        // Counterpart of the Category header, shown only for enum value 2. With value 2 the grid
        // shows "Possible UNSPSC Code" plus the always-visible columns; the begin date, duration,
        // type, total value and location columns require value 1.
        thColumnCategoryNeeds.IsVisible = new DelegateValueWrapper<bool?>(() => {return (Object.Equals(this.Model.SelectedSearchFor.Value, (AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract)2)); } );
        thColumnCategoryNeeds.DisplayOrderBy = false;
        this._grdGridAcquisitionsNeeds.HeaderColumns.Add(thColumnCategoryNeeds);
        MVCViewGridHeaderColumn thColumnDescription = new MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanManagementPublic.tdGridAcquisitionsNeedsColumnDescription@");
        thColumnDescription.Id = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnDescription";
        thColumnDescription.Text = new StringValueWrapper(@"Description");
        thColumnDescription.DisplayOrderBy = false;
        this._grdGridAcquisitionsNeeds.HeaderColumns.Add(thColumnDescription);
        MVCViewGridHeaderColumn thColumnBeginDate = new MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanManagementPublic.tdGridAcquisitionsNeedsColumnBeginDate@");
        thColumnBeginDate.Id = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnBeginDate";
        thColumnBeginDate.Text = new StringValueWrapper(@"Estimated begin date");
        thColumnBeginDate.IsVisible = new DelegateValueWrapper<bool?>(() => {return (Object.Equals(this.Model.SelectedSearchFor.Value, (AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract)1)); } );
        // BeginDate is one of the two sortable headers, the other being Type. Setting
        // DisplayOrderBy requires the OrderByButton configured in the following lines.
        thColumnBeginDate.DisplayOrderBy = true;
        thColumnBeginDate.OrderByButton = new MVCViewButton();
        thColumnBeginDate.OrderByButton.CssClass = "OrderByButton";
        // The button's CSS class follows the single sort order the model keeps for this grid. Only
        // the exact strings "ASC" and "DESC" change it from the default "OrderByButton". Because
        // both sortable headers read the same model value, both get the same class: for example,
        // "DESC" makes both buttons "OrderByButtonDESC".
        if (this.Model.GridAcquisitionsNeedsSortOrder != null && this.Model.GridAcquisitionsNeedsSortOrder.HasValue)
        {
          if (this.Model.GridAcquisitionsNeedsSortOrder.Value.Equals("ASC"))
          {
            thColumnBeginDate.OrderByButton.CssClass = "OrderByButtonASC";
          }
          else if (this.Model.GridAcquisitionsNeedsSortOrder.Value.Equals("DESC"))
          {
            thColumnBeginDate.OrderByButton.CssClass = "OrderByButtonDESC";
          }
        }
        // The button is bound to this controller, like the grid and its rows.
        thColumnBeginDate.OrderByButton.Controller = this;
        // A non-breaking space gives the button some content, since its look comes from the CSS
        // class set above.
        thColumnBeginDate.OrderByButton.Text = new StringValueWrapper("&nbsp;");
        // Clicking the button calls GridAcquisitionsNeedsOrderBy through Ajax. Both sortable
        // columns call the same action, and the literal columnId argument tells it which column
        // was clicked, here "GridAcquisitionsNeedsColumnBeginDate".
        MVCViewElementCallActionTrigger thColumnBeginDateOBTrigger = new MVCViewElementCallActionTrigger();
        thColumnBeginDateOBTrigger.AreaName = AREA_NAME;
        thColumnBeginDateOBTrigger.ControllerName = "AnnualPurchasingPlanManagementPublic";
        thColumnBeginDateOBTrigger.ActionName = "GridAcquisitionsNeedsOrderBy";
        thColumnBeginDateOBTrigger.UseAjax = true;
        thColumnBeginDateOBTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "columnId", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue { Value = "GridAcquisitionsNeedsColumnBeginDate" }}});

        // The trigger is attached to the button's OnClick list. Without it the button renders but
        // does nothing.
        thColumnBeginDate.OrderByButton.OnClick.Add(thColumnBeginDateOBTrigger);
        // The header is fixed at 140px, the same width set on the BeginDate cell in the row
        // creator.
        thColumnBeginDate.Width = new System.Web.UI.WebControls.Unit("140px");
        this._grdGridAcquisitionsNeeds.HeaderColumns.Add(thColumnBeginDate);
        MVCViewGridHeaderColumn thColumnDuration = new MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanManagementPublic.tdGridAcquisitionsNeedsColumnDuration@");
        thColumnDuration.Id = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnDuration";
        thColumnDuration.Text = new StringValueWrapper(@"Estimated duration");
        // Like the other columns that depend on value 1, duration is hidden for enum value 2.
        thColumnDuration.IsVisible = new DelegateValueWrapper<bool?>(() => {return (Object.Equals(this.Model.SelectedSearchFor.Value, (AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract)1)); } );
        thColumnDuration.DisplayOrderBy = false;
        this._grdGridAcquisitionsNeeds.HeaderColumns.Add(thColumnDuration);
        MVCViewGridHeaderColumn thColumnType = new MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanManagementPublic.tdGridAcquisitionsNeedsColumnType@");
        thColumnType.Id = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnType";
        thColumnType.Text = new StringValueWrapper(@"Type");
        thColumnType.IsVisible = new DelegateValueWrapper<bool?>(() => {return (Object.Equals(this.Model.SelectedSearchFor.Value, (AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract)1)); } );
        // Type is the second sortable column. Its button repeats the BeginDate setup, differing
        // only in the columnId it sends.
        thColumnType.DisplayOrderBy = true;
        thColumnType.OrderByButton = new MVCViewButton();
        thColumnType.OrderByButton.CssClass = "OrderByButton";
        // Same sort-order check as for BeginDate, reading the same model value, so both buttons
        // show the same state.
        if (this.Model.GridAcquisitionsNeedsSortOrder != null && this.Model.GridAcquisitionsNeedsSortOrder.HasValue)
        {
          if (this.Model.GridAcquisitionsNeedsSortOrder.Value.Equals("ASC"))
          {
            thColumnType.OrderByButton.CssClass = "OrderByButtonASC";
          }
          else if (this.Model.GridAcquisitionsNeedsSortOrder.Value.Equals("DESC"))
          {
            thColumnType.OrderByButton.CssClass = "OrderByButtonDESC";
          }
        }
        thColumnType.OrderByButton.Controller = this;
        thColumnType.OrderByButton.Text = new StringValueWrapper("&nbsp;");
        // Same action and Ajax setting as the BeginDate trigger. The action can tell the two
        // columns apart only by the columnId literal.
        MVCViewElementCallActionTrigger thColumnTypeOBTrigger = new MVCViewElementCallActionTrigger();
        thColumnTypeOBTrigger.AreaName = AREA_NAME;
        thColumnTypeOBTrigger.ControllerName = "AnnualPurchasingPlanManagementPublic";
        thColumnTypeOBTrigger.ActionName = "GridAcquisitionsNeedsOrderBy";
        thColumnTypeOBTrigger.UseAjax = true;
        // The columnId sent here is "GridAcquisitionsNeedsColumnType". It has to match what the
        // GridAcquisitionsNeedsOrderBy action expects.
        thColumnTypeOBTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "columnId", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue { Value = "GridAcquisitionsNeedsColumnType" }}});

        thColumnType.OrderByButton.OnClick.Add(thColumnTypeOBTrigger);
        this._grdGridAcquisitionsNeeds.HeaderColumns.Add(thColumnType);
        MVCViewGridHeaderColumn thColumnTotalValue = new MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanManagementPublic.tdGridAcquisitionsNeedsColumnTotalValue@");
        thColumnTotalValue.Id = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnTotalValue";
        thColumnTotalValue.Text = new StringValueWrapper(@"Total value");
        thColumnTotalValue.IsVisible = new DelegateValueWrapper<bool?>(() => {return (Object.Equals(this.Model.SelectedSearchFor.Value, (AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract)1)); } );
        thColumnTotalValue.DisplayOrderBy = false;
        // Right-aligned like Year. The TotalValue cell carries the same inline style.
        thColumnTotalValue.Attributes.Add("style", "text-align:right;");
        this._grdGridAcquisitionsNeeds.HeaderColumns.Add(thColumnTotalValue);
        MVCViewGridHeaderColumn thColumnLocation = new MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanManagementPublic.tdGridAcquisitionsNeedsColumnLocation@");
        thColumnLocation.Id = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnLocation";
        thColumnLocation.Text = new StringValueWrapper(@"Location");
        thColumnLocation.IsVisible = new DelegateValueWrapper<bool?>(() => {return (Object.Equals(this.Model.SelectedSearchFor.Value, (AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract)1)); } );
        thColumnLocation.DisplayOrderBy = false;
        this._grdGridAcquisitionsNeeds.HeaderColumns.Add(thColumnLocation);
        // The Contact column, like Entity, Year, Description and the icon and detail columns, has
        // no visibility condition of its own. It shows whenever the grid shows.
        MVCViewGridHeaderColumn thColumnContact = new MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanManagementPublic.tdGridAcquisitionsNeedsColumnContact@");
        thColumnContact.Id = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnContact";
        thColumnContact.Text = new StringValueWrapper(@"Contact info");
        thColumnContact.DisplayOrderBy = false;
        this._grdGridAcquisitionsNeeds.HeaderColumns.Add(thColumnContact);
        // The detail column header has no key and empty text. Its cell holds only a link.
        MVCViewGridHeaderColumn thColumnDetail = new MVCViewGridHeaderColumn();
        thColumnDetail.Id = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnDetail";
        thColumnDetail.Text = new StringValueWrapper(string.Empty);
        thColumnDetail.DisplayOrderBy = false;
        this._grdGridAcquisitionsNeeds.HeaderColumns.Add(thColumnDetail);
        // Module's Row of the Grid.
        MVCViewGridRowCreator<SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode> tmpGridAcquisitionsNeedsModelRowCreator = null;
        if (tmpGridAcquisitionsNeedsModelRowCreator == null)
        {
          // The per-item row builder. For a given row index and result node it creates one row,
          // then adds cells in the same order as the header columns. Each cell's HeaderId names
          // its header. Each cell's content comes from an Initialize...Element method that
          // receives the cell as parent, the item and the row index.
          tmpGridAcquisitionsNeedsModelRowCreator = new MVCViewGridRowCreator<SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode>((int rowIdxGridAcquisitionsNeeds, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item) =>
                {

                      // The row is tied to the grid and to its index, the same index passed on to
                      // every cell initializer.
                      MVCViewGridRow gridrowgrdGridAcquisitionsNeeds = new MVCViewGridRow(_grdGridAcquisitionsNeeds, rowIdxGridAcquisitionsNeeds);
                  gridrowgrdGridAcquisitionsNeeds.Controller = this;
                  // The row shares the grid's visibility wrapper rather than copying its value, so
                  // rows are hidden under the same condition as the grid.
                  gridrowgrdGridAcquisitionsNeeds.IsVisible = this._grdGridAcquisitionsNeeds.IsVisible;
                  MVCViewGridColumn gridcolumngrdGridAcquisitionsNeedstdColumnIcon = new MVCViewGridColumn(gridrowgrdGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnIcon.Id = "grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnIcon";
                  gridcolumngrdGridAcquisitionsNeedstdColumnIcon.HeaderId = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnIcon";
                  gridrowgrdGridAcquisitionsNeeds.Columns.Add(gridcolumngrdGridAcquisitionsNeedstdColumnIcon);
                  // The icon cell holds one image, built from this row's item.
                  MVCViewImage imggrdGridAcquisitionsNeedstdColumnIconImgInfo = InitializeGridAcquisitionsNeedsColumnIconImgInfoElement(gridcolumngrdGridAcquisitionsNeedstdColumnIcon, item, rowIdxGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnIcon.Elements.Add(imggrdGridAcquisitionsNeedstdColumnIconImgInfo);
                  MVCViewGridColumn gridcolumngrdGridAcquisitionsNeedstdColumnEntity = new MVCViewGridColumn(gridrowgrdGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnEntity.Id = "grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnEntity";
                  gridcolumngrdGridAcquisitionsNeedstdColumnEntity.HeaderId = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnEntity";
                  gridrowgrdGridAcquisitionsNeeds.Columns.Add(gridcolumngrdGridAcquisitionsNeedstdColumnEntity);
                  // The Entity cell holds two spans, added in the order they should appear.
                  MVCViewSpan spangrdGridAcquisitionsNeedstdColumnEntitySpan1 = InitializeGridAcquisitionsNeedsEntitySpan1Element(gridcolumngrdGridAcquisitionsNeedstdColumnEntity, item, rowIdxGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnEntity.Elements.Add(spangrdGridAcquisitionsNeedstdColumnEntitySpan1);
                  MVCViewSpan spangrdGridAcquisitionsNeedstdColumnEntitySpan2 = InitializeGridAcquisitionsNeedsEntitySpan2Element(gridcolumngrdGridAcquisitionsNeedstdColumnEntity, item, rowIdxGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnEntity.Elements.Add(spangrdGridAcquisitionsNeedstdColumnEntitySpan2);
                  MVCViewGridColumn gridcolumngrdGridAcquisitionsNeedstdColumnYear = new MVCViewGridColumn(gridrowgrdGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnYear.Id = "grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnYear";
                  gridcolumngrdGridAcquisitionsNeedstdColumnYear.HeaderId = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnYear";
                  // Inline right alignment matching the Year header.
                  gridcolumngrdGridAcquisitionsNeedstdColumnYear.Attributes.Add("style", "text-align:right;");
                  gridrowgrdGridAcquisitionsNeeds.Columns.Add(gridcolumngrdGridAcquisitionsNeedstdColumnYear);
                  MVCViewSpan spangrdGridAcquisitionsNeedstdColumnYearSpan1 = InitializeGridAcquisitionsNeedsYearSpan1Element(gridcolumngrdGridAcquisitionsNeedstdColumnYear, item, rowIdxGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnYear.Elements.Add(spangrdGridAcquisitionsNeedstdColumnYearSpan1);
                  MVCViewSpan spangrdGridAcquisitionsNeedstdColumnYearSpan2 = InitializeGridAcquisitionsNeedsYearSpan2Element(gridcolumngrdGridAcquisitionsNeedstdColumnYear, item, rowIdxGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnYear.Elements.Add(spangrdGridAcquisitionsNeedstdColumnYearSpan2);
                  MVCViewGridColumn gridcolumngrdGridAcquisitionsNeedstdColumnCategory = new MVCViewGridColumn(gridrowgrdGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnCategory.Id = "grdGridAcquisitionsNeedstd_thGridAcquisitionsColumnCategory";
                  gridcolumngrdGridAcquisitionsNeedstdColumnCategory.HeaderId = "grdGridAcquisitionsNeeds_thGridAcquisitionsColumnCategory";
                  // This cell repeats the Category header's value-1 condition. If one of the two
                  // lambdas changes without the other, the header and its cells can disagree about
                  // being shown.
                  gridcolumngrdGridAcquisitionsNeedstdColumnCategory.IsVisible = new DelegateValueWrapper<bool?>(() => {return (Object.Equals(this.Model.SelectedSearchFor.Value, (AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract)1)); } );
                  gridrowgrdGridAcquisitionsNeeds.Columns.Add(gridcolumngrdGridAcquisitionsNeedstdColumnCategory);
                  // The Category cell holds a text box followed by a span. The CategoryNeeds cell
                  // below has the same pair of elements, but from its own initializers.
                  MVCViewTextBox textgrdGridAcquisitionsNeedstdColumnCategoryText1 = InitializeGridAcquisitionsCategoryText1Element(gridcolumngrdGridAcquisitionsNeedstdColumnCategory, item, rowIdxGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnCategory.Elements.Add(textgrdGridAcquisitionsNeedstdColumnCategoryText1);
                  MVCViewSpan spangrdGridAcquisitionsNeedstdColumnCategorySpan2 = InitializeGridAcquisitionsCategorySpan2Element(gridcolumngrdGridAcquisitionsNeedstdColumnCategory, item, rowIdxGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnCategory.Elements.Add(spangrdGridAcquisitionsNeedstdColumnCategorySpan2);
                  MVCViewGridColumn gridcolumngrdGridAcquisitionsNeedstdColumnCategoryNeeds = new MVCViewGridColumn(gridrowgrdGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnCategoryNeeds.Id = "grdGridAcquisitionsNeedstd_thGridNeedsColumnCategory";
                  gridcolumngrdGridAcquisitionsNeedstdColumnCategoryNeeds.HeaderId = "grdGridAcquisitionsNeeds_thGridNeedsColumnCategory";
                  // Same value-2 condition as the CategoryNeeds header, which keeps the two
                  // mutually exclusive code columns consistent per row.
                  gridcolumngrdGridAcquisitionsNeedstdColumnCategoryNeeds.IsVisible = new DelegateValueWrapper<bool?>(() => {return (Object.Equals(this.Model.SelectedSearchFor.Value, (AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract)2)); } );
                  gridrowgrdGridAcquisitionsNeeds.Columns.Add(gridcolumngrdGridAcquisitionsNeedstdColumnCategoryNeeds);
                  MVCViewTextBox textgrdGridAcquisitionsNeedstdColumnCategoryNeedsText1 = InitializeGridNeedsCategoryText1Element(gridcolumngrdGridAcquisitionsNeedstdColumnCategoryNeeds, item, rowIdxGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnCategoryNeeds.Elements.Add(textgrdGridAcquisitionsNeedstdColumnCategoryNeedsText1);
                  MVCViewSpan spangrdGridAcquisitionsNeedstdColumnCategoryNeedsSpan2 = InitializeGridNeedsCategorySpan2Element(gridcolumngrdGridAcquisitionsNeedstdColumnCategoryNeeds, item, rowIdxGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnCategoryNeeds.Elements.Add(spangrdGridAcquisitionsNeedstdColumnCategoryNeedsSpan2);
                  MVCViewGridColumn gridcolumngrdGridAcquisitionsNeedstdColumnDescription = new MVCViewGridColumn(gridrowgrdGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnDescription.Id = "grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnDescription";
                  gridcolumngrdGridAcquisitionsNeedstdColumnDescription.HeaderId = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnDescription";
                  gridrowgrdGridAcquisitionsNeeds.Columns.Add(gridcolumngrdGridAcquisitionsNeedstdColumnDescription);
                  // The description's first element is an ellipsis span rather than a plain span,
                  // followed by a second span.
                  MVCViewSpanEllipsis spangrdGridAcquisitionsNeedstdColumnDescriptionSpan1 = InitializeGridAcquisitionsNeedsDescriptionSpan1Element(gridcolumngrdGridAcquisitionsNeedstdColumnDescription, item, rowIdxGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnDescription.Elements.Add(spangrdGridAcquisitionsNeedstdColumnDescriptionSpan1);
                  MVCViewSpan spangrdGridAcquisitionsNeedstdColumnDescriptionSpan2 = InitializeGridAcquisitionsNeedsDescriptionSpan2Element(gridcolumngrdGridAcquisitionsNeedstdColumnDescription, item, rowIdxGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnDescription.Elements.Add(spangrdGridAcquisitionsNeedstdColumnDescriptionSpan2);
                  MVCViewGridColumn gridcolumngrdGridAcquisitionsNeedstdColumnBeginDate = new MVCViewGridColumn(gridrowgrdGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnBeginDate.Id = "grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnBeginDate";
                  // The BeginDate cell gets the "WrapTextNormal" class and the same 140px width as
                  // its header.
                  gridcolumngrdGridAcquisitionsNeedstdColumnBeginDate.CssClass = "WrapTextNormal";
                  gridcolumngrdGridAcquisitionsNeedstdColumnBeginDate.HeaderId = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnBeginDate";
                  gridcolumngrdGridAcquisitionsNeedstdColumnBeginDate.Width = new System.Web.UI.WebControls.Unit("140px");
                  // Value-1 condition, the same as the BeginDate header.
                  gridcolumngrdGridAcquisitionsNeedstdColumnBeginDate.IsVisible = new DelegateValueWrapper<bool?>(() => {return (Object.Equals(this.Model.SelectedSearchFor.Value, (AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract)1)); } );
                  gridrowgrdGridAcquisitionsNeeds.Columns.Add(gridcolumngrdGridAcquisitionsNeedstdColumnBeginDate);
                  MVCViewSpan spangrdGridAcquisitionsNeedstdColumnBeginDateSpan1 = InitializeGridAcquisitionsNeedsBeginDateSpan1Element(gridcolumngrdGridAcquisitionsNeedstdColumnBeginDate, item, rowIdxGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnBeginDate.Elements.Add(spangrdGridAcquisitionsNeedstdColumnBeginDateSpan1);
                  MVCViewSpan spangrdGridAcquisitionsNeedstdColumnBeginDateSpan2 = InitializeGridAcquisitionsNeedsBeginDateSpan2Element(gridcolumngrdGridAcquisitionsNeedstdColumnBeginDate, item, rowIdxGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnBeginDate.Elements.Add(spangrdGridAcquisitionsNeedstdColumnBeginDateSpan2);
                  MVCViewGridColumn gridcolumngrdGridAcquisitionsNeedstdColumnDuration = new MVCViewGridColumn(gridrowgrdGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnDuration.Id = "grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnDuration";
                  gridcolumngrdGridAcquisitionsNeedstdColumnDuration.HeaderId = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnDuration";
                  gridcolumngrdGridAcquisitionsNeedstdColumnDuration.IsVisible = new DelegateValueWrapper<bool?>(() => {return (Object.Equals(this.Model.SelectedSearchFor.Value, (AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract)1)); } );
                  gridrowgrdGridAcquisitionsNeeds.Columns.Add(gridcolumngrdGridAcquisitionsNeedstdColumnDuration);
                  // The Duration cell is made of four spans, added in order 1 to 4.
                  MVCViewSpan spangrdGridAcquisitionsNeedstdColumnDurationSpan1 = InitializeGridAcquisitionsNeedsDurationSpan1Element(gridcolumngrdGridAcquisitionsNeedstdColumnDuration, item, rowIdxGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnDuration.Elements.Add(spangrdGridAcquisitionsNeedstdColumnDurationSpan1);
                  MVCViewSpan spangrdGridAcquisitionsNeedstdColumnDurationSpan2 = InitializeGridAcquisitionsNeedsDurationSpan2Element(gridcolumngrdGridAcquisitionsNeedstdColumnDuration, item, rowIdxGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnDuration.Elements.Add(spangrdGridAcquisitionsNeedstdColumnDurationSpan2);
                  MVCViewSpan spangrdGridAcquisitionsNeedstdColumnDurationSpan3 = InitializeGridAcquisitionsNeedsDurationSpan3Element(gridcolumngrdGridAcquisitionsNeedstdColumnDuration, item, rowIdxGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnDuration.Elements.Add(spangrdGridAcquisitionsNeedstdColumnDurationSpan3);
                  MVCViewSpan spangrdGridAcquisitionsNeedstdColumnDurationSpan4 = InitializeGridAcquisitionsNeedsDurationSpan4Element(gridcolumngrdGridAcquisitionsNeedstdColumnDuration, item, rowIdxGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnDuration.Elements.Add(spangrdGridAcquisitionsNeedstdColumnDurationSpan4);
                  MVCViewGridColumn gridcolumngrdGridAcquisitionsNeedstdColumnType = new MVCViewGridColumn(gridrowgrdGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnType.Id = "grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnType";
                  gridcolumngrdGridAcquisitionsNeedstdColumnType.HeaderId = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnType";
                  gridcolumngrdGridAcquisitionsNeedstdColumnType.IsVisible = new DelegateValueWrapper<bool?>(() => {return (Object.Equals(this.Model.SelectedSearchFor.Value, (AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract)1)); } );
                  gridrowgrdGridAcquisitionsNeeds.Columns.Add(gridcolumngrdGridAcquisitionsNeedstdColumnType);
                  // The Type cell holds a single span.
                  MVCViewSpan spangrdGridAcquisitionsNeedstdColumnTypeSpan = InitializeGridAcquisitionsNeedsTypeSpanElement(gridcolumngrdGridAcquisitionsNeedstdColumnType, item, rowIdxGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnType.Elements.Add(spangrdGridAcquisitionsNeedstdColumnTypeSpan);
                  MVCViewGridColumn gridcolumngrdGridAcquisitionsNeedstdColumnTotalValue = new MVCViewGridColumn(gridrowgrdGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnTotalValue.Id = "grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnTotalValue";
                  gridcolumngrdGridAcquisitionsNeedstdColumnTotalValue.HeaderId = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnTotalValue";
                  gridcolumngrdGridAcquisitionsNeedstdColumnTotalValue.IsVisible = new DelegateValueWrapper<bool?>(() => {return (Object.Equals(this.Model.SelectedSearchFor.Value, (AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract)1)); } );
                  gridcolumngrdGridAcquisitionsNeedstdColumnTotalValue.Attributes.Add("style", "text-align:right;");
                  gridrowgrdGridAcquisitionsNeeds.Columns.Add(gridcolumngrdGridAcquisitionsNeedstdColumnTotalValue);
                  // The TotalValue cell holds a nested table element instead of spans.
                  MVCViewTable tbingrdGridAcquisitionsNeedstdColumnTotalValueTotalValueTable = InitializeGridAcquisitionsNeedsColumnTotalValueTotalValueTableElement(gridcolumngrdGridAcquisitionsNeedstdColumnTotalValue, item, rowIdxGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnTotalValue.Elements.Add(tbingrdGridAcquisitionsNeedstdColumnTotalValueTotalValueTable);
                  MVCViewGridColumn gridcolumngrdGridAcquisitionsNeedstdColumnLocation = new MVCViewGridColumn(gridrowgrdGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnLocation.Id = "grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnLocation";
                  gridcolumngrdGridAcquisitionsNeedstdColumnLocation.HeaderId = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnLocation";
                  gridcolumngrdGridAcquisitionsNeedstdColumnLocation.IsVisible = new DelegateValueWrapper<bool?>(() => {return (Object.Equals(this.Model.SelectedSearchFor.Value, (AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract)1)); } );
                  gridrowgrdGridAcquisitionsNeeds.Columns.Add(gridcolumngrdGridAcquisitionsNeedstdColumnLocation);
                  // The Location cell holds two spans, shown only under the value-1 condition
                  // above.
                  MVCViewSpan spangrdGridAcquisitionsNeedstdColumnLocationSpan1 = InitializeGridAcquisitionsNeedsLocationSpan1Element(gridcolumngrdGridAcquisitionsNeedstdColumnLocation, item, rowIdxGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnLocation.Elements.Add(spangrdGridAcquisitionsNeedstdColumnLocationSpan1);
                  MVCViewSpan spangrdGridAcquisitionsNeedstdColumnLocationSpan2 = InitializeGridAcquisitionsNeedsLocationSpan2Element(gridcolumngrdGridAcquisitionsNeedstdColumnLocation, item, rowIdxGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnLocation.Elements.Add(spangrdGridAcquisitionsNeedstdColumnLocationSpan2);
                  MVCViewGridColumn gridcolumngrdGridAcquisitionsNeedstdColumnContact = new MVCViewGridColumn(gridrowgrdGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnContact.Id = "grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnContact";
                  gridcolumngrdGridAcquisitionsNeedstdColumnContact.HeaderId = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnContact";
                  gridrowgrdGridAcquisitionsNeeds.Columns.Add(gridcolumngrdGridAcquisitionsNeedstdColumnContact);
                  // The Contact cell stacks name, phone and email spans with a line break after
                  // name and after phone, then a final span.
                  MVCViewSpan spangrdGridAcquisitionsNeedstdColumnContactContactName = InitializeGridAcquisitionsNeedsContactNameSpanElement(gridcolumngrdGridAcquisitionsNeedstdColumnContact, item, rowIdxGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnContact.Elements.Add(spangrdGridAcquisitionsNeedstdColumnContactContactName);
                  MVCViewBreakline brkgridcolumngrdGridAcquisitionsNeedstdColumnContactbrkgridacq1 = InitializeGridAcquisitionsNeedsColumnContactbrkgridacq1Element(gridcolumngrdGridAcquisitionsNeedstdColumnContact, item, rowIdxGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnContact.Elements.Add(brkgridcolumngrdGridAcquisitionsNeedstdColumnContactbrkgridacq1);
                  MVCViewSpan spangrdGridAcquisitionsNeedstdColumnContactContactPhone = InitializeGridAcquisitionsNeedsContactPhoneSpanElement(gridcolumngrdGridAcquisitionsNeedstdColumnContact, item, rowIdxGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnContact.Elements.Add(spangrdGridAcquisitionsNeedstdColumnContactContactPhone);
                  MVCViewBreakline brkgridcolumngrdGridAcquisitionsNeedstdColumnContactbrkgridacq2 = InitializeGridAcquisitionsNeedsColumnContactbrkgridacq2Element(gridcolumngrdGridAcquisitionsNeedstdColumnContact, item, rowIdxGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnContact.Elements.Add(brkgridcolumngrdGridAcquisitionsNeedstdColumnContactbrkgridacq2);
                  MVCViewSpan spangrdGridAcquisitionsNeedstdColumnContactContactEmail = InitializeGridAcquisitionsNeedsContactEmailSpanElement(gridcolumngrdGridAcquisitionsNeedstdColumnContact, item, rowIdxGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnContact.Elements.Add(spangrdGridAcquisitionsNeedstdColumnContactContactEmail);
                  MVCViewSpan spangrdGridAcquisitionsNeedstdColumnContactSpan2 = InitializeGridAcquisitionsNeedsContactSpan2Element(gridcolumngrdGridAcquisitionsNeedstdColumnContact, item, rowIdxGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnContact.Elements.Add(spangrdGridAcquisitionsNeedstdColumnContactSpan2);
                  MVCViewGridColumn gridcolumngrdGridAcquisitionsNeedstdColumnDetail = new MVCViewGridColumn(gridrowgrdGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnDetail.Id = "grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnDetail";
                  gridcolumngrdGridAcquisitionsNeedstdColumnDetail.HeaderId = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnDetail";
                  gridrowgrdGridAcquisitionsNeeds.Columns.Add(gridcolumngrdGridAcquisitionsNeedstdColumnDetail);
                  // The Detail cell holds one link, built per item by its initializer.
                  MVCViewLink linkgrdGridAcquisitionsNeedsGridAcquisitionsNeedsColumnDetailDetailLink = InitializeGridAcquisitionsNeedsDetailLinkElement(gridcolumngrdGridAcquisitionsNeedstdColumnDetail, item, rowIdxGridAcquisitionsNeeds);
                  gridcolumngrdGridAcquisitionsNeedstdColumnDetail.Elements.Add(linkgrdGridAcquisitionsNeedsGridAcquisitionsNeedsColumnDetailDetailLink);
                  // The finished row goes back to the rows creator, which calls this lambda once
                  // for each item it enumerates.
                  return gridrowgrdGridAcquisitionsNeeds;
                });
        }
          
      
        // The rows creator is given the result node object as it is now, plus the per-item builder
        // above. Unlike the grid's ValueNode delegate, it keeps this reference, so it does not
        // follow a later replacement of Model.ResultsAcquisitionsNeeds.
        this._grdGridAcquisitionsNeeds.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode, SupplierAnnualPurchasingPlanNASearchQueryResultSetModel>(this.Model.ResultsAcquisitionsNeeds, tmpGridAcquisitionsNeedsModelRowCreator);

        // The identifier is attached only when the result node exists and is enabled. A disabled
        // or missing node keeps whatever NodeId it had.
        if (!ReferenceEquals(this.Model.ResultsAcquisitionsNeeds, null) && this.Model.ResultsAcquisitionsNeeds.IsEnabled)
        {
          // The identifier wraps the result node and is named with the same string as the grid's
          // Id, linking the node to "grdGridAcquisitionsNeeds".
          MVCViewElementNodeIdentifier identifiernode = new MVCViewElementNodeIdentifier(this.Model.ResultsAcquisitionsNeeds);
          identifiernode.Name = "grdGridAcquisitionsNeeds";
          // The identifier is stored on the model's node itself, so it goes with the model rather
          // than with the grid object.
          this.Model.ResultsAcquisitionsNeeds.NodeId = identifiernode;
        }
      }
    }
    #endregion

    #endregion
    #endregion

#pragma warning restore
  }
}
