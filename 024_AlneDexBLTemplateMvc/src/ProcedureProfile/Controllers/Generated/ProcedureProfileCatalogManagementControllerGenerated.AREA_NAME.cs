/*
 * Builds, on first call, the dynamic grid that shows the custom query result and binds it to the
 * model's result, column and row nodes. When the result has a value, the grid gets a numbered
 * paginator and a gradual-bind paginator. Both post back to the CustomQueryResultGridGoToPage
 * action of this controller and area, and the gradual-bind one is made active. A link for
 * switching paging style is also attached. Finally, an enabled result node is tagged with an
 * identifier named after the grid.
 */
using System;
using System.Linq;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Commands;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
  public abstract partial class ProcedureProfileCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogManagementModel>
  {


    #region Constants

    /// <summary>
    /// Returned by AreaName and copied into both paginators' postback triggers, so the page links
    /// use the same area the controller reports.
    /// </summary>
    private const String AREA_NAME = "ProcedureProfile";

    #endregion

    /// <summary>
    /// Parent cell of the grid; whatever it holds when the grid is built becomes ParentElement, so
    /// null if it was never assigned.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
    protected MVCViewDynamicGrid _grdCustomQueryResultGrid = null;
    /// <summary>
    /// Filled by InitializeCustomQueryResultGridLinkChangePagingStyleElement and passed to the grid
    /// as its ChangePagingStyleButton.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle = null;
    

    #region Properties

    /// <summary>
    /// Defines Area name.
    /// </summary>
    public override String AreaName
    {
      get
      {
        return AREA_NAME;
      }
    }

    /// <summary>
    /// Defines Controller name.
    /// </summary>
    public override String ControllerName
    {
      get
      {
        // The paginator triggers repeat this literal instead of reading the property, so both must
        // be changed together.
        return "ProcedureProfileCatalogManagement";
      }
    }

    #endregion
    
    
    
    #region Element Creation Methods

    /// <summary>
    /// Method is used to initialize {@link this._grdCustomQueryResultGrid} CustomQueryResultGrid.
    /// </summary>
    public virtual void InitializeCustomQueryResultGridElement()
    {
      // Makes repeated calls no-ops: a second call keeps the first grid with its paginators and
      // does not rebuild them from a newer model.
      if (this._grdCustomQueryResultGrid == null)
      {
        // One empty wrapper shared by HelpText and Title.
        Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

        ProcedureProfileCatalogManagementControllerGenerated controller = this;

        // ValueNode and IsVisible are lambdas read when evaluated, but ColumnDefinitions and
        // RowData are lists copied from the model's nodes right now.
        controller._grdCustomQueryResultGrid = new MVCViewDynamicGrid("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.grdCustomQueryResultGrid")
        {
          Controller = this,
          Id = "grdCustomQueryResultGrid",
          ValueNode = () =>
          {
            return this.Model.CustomQueryResult;
          },
          IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Boolean?>(() =>
          {
            // Visibility follows the custom search mode flag each time it is evaluated.
            return this.Model.CustomSearchMode.Value.Value;
          }),
          ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
          HelpText = emptyString,
          Title = emptyString,
          ColumnDefinitions = new Fenlalio.CommonLibrary.Collections.CustomList<QueryResultColumnModel>((from vn in this.Model.CustomQueryColumns.Value select vn.Value)),
          RowData = new Fenlalio.CommonLibrary.Collections.CustomList<QueryResultRowModel>((from vn in this.Model.CustomQueryResult.Value select vn.Value))
        };

        
        // Paginators and the paging-style link are added only when the result node has a value;
        // both paginators take its child count and more-children flag.
        if (this.Model.CustomQueryResult.Value != null)
        {
          
          // Add the numbered paginator grid.
          {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid paginator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid);
            paginator.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
            paginator.PostBackTrigger.AreaName = AREA_NAME;
            paginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
            paginator.PostBackTrigger.ControllerName = "ProcedureProfileCatalogManagement";
            // Arguments are taken from GetAllMvcViewArguments at build time, once per paginator.
            paginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
            this._grdCustomQueryResultGrid.Paginators.Add(paginator);
          }
              
          // Add the gradually bind paginator grid.
          {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid paginator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid);
            paginator.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
            paginator.PostBackTrigger.AreaName = AREA_NAME;
            paginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
            paginator.PostBackTrigger.ControllerName = "ProcedureProfileCatalogManagement";
            paginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
            this._grdCustomQueryResultGrid.Paginators.Add(paginator);
            // Although the numbered paginator is added first, this one is the active one by
            // default.
            this._grdCustomQueryResultGrid.ActivePaginator = paginator;
          }

          // The link is created only on this path, so a grid without a result value has no
          // paging-style button.
          InitializeCustomQueryResultGridLinkChangePagingStyleElement();
          this._grdCustomQueryResultGrid.ChangePagingStyleButton = this._grdCustomQueryResultGridLnkLinkChangePagingStyle;
        }
        

        // A separate test from the one above: this checks the node itself and its IsEnabled flag,
        // not its value.
        if (this.Model.CustomQueryResult != null && this.Model.CustomQueryResult.IsEnabled)
        {
          Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CustomQueryResult);
          // The identifier gets the same name as the grid's Id.
          identifier.Name = "grdCustomQueryResultGrid";
          this.Model.CustomQueryResult.NodeId = identifier;
        }

      }
    }
    #endregion

  }
}
