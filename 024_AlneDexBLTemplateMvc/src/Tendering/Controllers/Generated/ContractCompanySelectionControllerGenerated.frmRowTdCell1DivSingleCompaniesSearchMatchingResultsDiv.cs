/*
 * Lazily builds the single-company search results grid for the contract company selection page and
 * binds it to Model.ContractCompanySearchResult. When a result set is present, the grid gets a
 * numbered paginator that posts back to SingleCompaniesSearchMatchingResultsGoToPage. It also gets
 * four header columns and a row creator that builds, for each result item, a selection cell, a
 * business card cell, an evaluation cell and a contacts cell. The business card cell's inline
 * content zone comes from the second method here, which passes the item's company code, the card
 * type and the user's language and culture as arguments. The results div field is read once, when
 * the grid is created, and that value becomes the grid's parent.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Newtonsoft.Json;
    using System;
    using System.Linq;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.STS;



    public abstract partial class ContractCompanySelectionControllerGenerated : AlneDex.Mvc.Marketplace.MarketplaceSupportControllerBase<ContractCompanySelectionModel>
    {


        #region Private members

        /// <summary>
        /// The single companies search matching results container.
        /// </summary>
        protected MVCViewDiv _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRowTdCell1DivSingleCompaniesSearchMatchingResultsDiv;

		/// <summary>
		/// The adhoc single companies matching query results grditem.		
		/// </summary>
		protected MVCViewGrid _grdSingleCompaniesMatchingResults;

        #endregion

        #region Properties


        #endregion

        #region Creators

		/// <summary>
		/// Does its work only on the first call, because later calls find the grid field already
		/// set and return at once. After that, model changes reach the grid only through the
		/// delegates it holds: ValueNode, the IsVisible delegates and the row creator.
		/// </summary>
		public virtual void InitializeSingleCompaniesMatchingResultsElement()
        {
            if (this._grdSingleCompaniesMatchingResults == null)
            {
                // A single empty wrapper instance is shared by HelpText and Title, so both start
                // as the empty string.
                StringValueWrapper _grdSingleCompaniesMatchingResultsStringValueWrapper = new StringValueWrapper(String.Empty);
                // ValueNode is a lambda, so the grid reads ContractCompanySearchResult whenever it
                // evaluates it rather than keeping a copy taken here.
                this._grdSingleCompaniesMatchingResults = new MVCViewGrid("BusinessLine.Tendering.ContractCompanySelection.grdSingleCompaniesMatchingResults") { Controller = this, Id = "grdSingleCompaniesMatchingResults", ValueNode = () => this.Model.ContractCompanySearchResult, ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRowTdCell1DivSingleCompaniesSearchMatchingResultsDiv, HelpText = _grdSingleCompaniesMatchingResultsStringValueWrapper, Title = _grdSingleCompaniesMatchingResultsStringValueWrapper };
                _grdSingleCompaniesMatchingResults.TableCssClass = "FenlalioGrid";
                // Single selection on a selectable grid matches the per-row radio buttons, which
                // all share one Name and so form one group.
                _grdSingleCompaniesMatchingResults.IsSelectable = true;
                _grdSingleCompaniesMatchingResults.IsMultiSelection = false;
                // With no result value, this method adds no paginator to the grid.
                if(this.Model.ContractCompanySearchResult.Value != null)
                {
                    // The page count inputs, ChildNodesCount and HasMoreChildNodes, are read from
                    // the result set as it stands when the grid is created.
                    var _paginatorsingleCompaniesMatchingResults = new MVCViewNumberedPaginatorGrid(this.Model.ContractCompanySearchResult.Value.ChildNodesCount, this.Model.ContractCompanySearchResult.Value.HasMoreChildNodes, _grdSingleCompaniesMatchingResults);
                    // Page changes post back to this controller's
                    // SingleCompaniesSearchMatchingResultsGoToPage action within AREA_NAME.
                    _paginatorsingleCompaniesMatchingResults.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    _paginatorsingleCompaniesMatchingResults.PostBackTrigger.AreaName = AREA_NAME;
                    _paginatorsingleCompaniesMatchingResults.PostBackTrigger.ActionName = "SingleCompaniesSearchMatchingResultsGoToPage";
                    _paginatorsingleCompaniesMatchingResults.PostBackTrigger.ControllerName = "ContractCompanySelection";
                    // The same paginator is both registered in the grid's list and made the active
                    // one.
                    _grdSingleCompaniesMatchingResults.Paginators.Add(_paginatorsingleCompaniesMatchingResults);
                    _grdSingleCompaniesMatchingResults.ActivePaginator = _paginatorsingleCompaniesMatchingResults;
                }
                // The selection header has empty text, no ordering link and a fixed 5% width, and
                // its Id is the HeaderId that each row's selection cell points to.
                MVCViewGridHeaderColumn _thSingleCompaniesMatchingResults_thCheck = new MVCViewGridHeaderColumn("checkHeaderColumn") { Id = "grdSingleCompaniesMatchingResults_thCheck", Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false, Width = new System.Web.UI.WebControls.Unit("5%") };
                _grdSingleCompaniesMatchingResults.HeaderColumns.Add(_thSingleCompaniesMatchingResults_thCheck);
                MVCViewGridHeaderColumn _thSingleCompaniesMatchingResults_thSingleCompanyBusinessCardColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractCompanySelection.tdSingleCompanyBusinessCardColumn@") { Id = "grdSingleCompaniesMatchingResults_thSingleCompanyBusinessCardColumn", Text = new StringValueWrapper("Suppliers"), DisplayOrderBy = false };
                _grdSingleCompaniesMatchingResults.HeaderColumns.Add(_thSingleCompaniesMatchingResults_thSingleCompanyBusinessCardColumn);
                // The delegate is evaluated each time visibility is asked for, and && means
                // CanShowEvaluationColumn is read only when SupplierBusinessCardName equals
                // "RequestViewBusinessCard".
                MVCViewGridHeaderColumn _thSingleCompaniesMatchingResults_thSingleEvaluationColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractCompanySelection.tdSingleEvaluationColumn@") { Id = "grdSingleCompaniesMatchingResults_thSingleEvaluationColumn", Text = new StringValueWrapper("Evaluation"), IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.SupplierBusinessCardName.Value, "RequestViewBusinessCard") && this.Model.CanShowEvaluationColumn.Value.Value), DisplayOrderBy = false };
                _grdSingleCompaniesMatchingResults.HeaderColumns.Add(_thSingleCompaniesMatchingResults_thSingleEvaluationColumn);
                MVCViewGridHeaderColumn _thSingleCompaniesMatchingResults_thSingleSupplierContactsColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractCompanySelection.tdSingleSupplierContacts@") { Id = "grdSingleCompaniesMatchingResults_thSingleSupplierContactsColumn", Text = new StringValueWrapper("Contacts"), DisplayOrderBy = false };
                _grdSingleCompaniesMatchingResults.HeaderColumns.Add(_thSingleCompaniesMatchingResults_thSingleSupplierContactsColumn);
                // Runs once per result item with its row index and returns a row whose four cells
                // follow the header columns' order, each linked to its header by HeaderId.
                var _tempSingleCompaniesSearchMatchingResults = new MVCViewGridRowCreator<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode>
                    ((rowIdxSingleCompaniesSearchMatchingResults, item) =>
                    {
                        // The row reuses the grid's own IsVisible wrapper, so hiding the grid
                        // hides every row with it.
                        var _rowgrdSingleCompaniesMatchingResults = new MVCViewGridRow(_grdSingleCompaniesMatchingResults, rowIdxSingleCompaniesSearchMatchingResults) { Controller = this, IsVisible = _grdSingleCompaniesMatchingResults.IsVisible };
                        // This selection cell's HeaderId "grdSingleCompaniesMatchingResults_thCheck"
                        // matches the Id of the first header column.
                        var _tdgrdSingleCompaniesMatchingResultstd_tdRdb = new MVCViewGridColumn(_rowgrdSingleCompaniesMatchingResults) { Id = "grdSingleCompaniesMatchingResults_tdRdb", HeaderId = "grdSingleCompaniesMatchingResults_thCheck", CssClass = "GridSelectionCell" };
                        _rowgrdSingleCompaniesMatchingResults.Columns.Add(_tdgrdSingleCompaniesMatchingResultstd_tdRdb);
                        // The Id carries the row index, so row 0 and row 1 get distinct Ids ending
                        // in _0 and _1, while the shared Name lets the browser keep one choice.
                        // The button starts checked only when ContractCompanySelection has a value
                        // and one of its entries equals this item's CompanyCode.
                        var _grdSingleCompaniesMatchingResults_rdbSelection = new MVCViewRadioButton() { Id = string.Format("grdSingleCompaniesMatchingResults_rdbSelection_{0}", rowIdxSingleCompaniesSearchMatchingResults), Name = "grdSingleCompaniesMatchingResults_rdbSelection", Checked = this.Model.ContractCompanySelection.HasValue && this.Model.ContractCompanySelection.Value.Any(obj => obj.Value.Equals(item.Value.CompanyCode.Value)), Controller = this };
                        _tdgrdSingleCompaniesMatchingResultstd_tdRdb.Elements.Add(_grdSingleCompaniesMatchingResults_rdbSelection);
                        // The hidden field posts the row's company code under a shared Name, so
                        // each row's code travels with the form next to its radio button.
                        var _grdSingleCompaniesMatchingResults_tdCheck_chkCheck_hdfRowValue = new MVCViewHidden() { Id = string.Format("grdSingleCompaniesMatchingResults_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxSingleCompaniesSearchMatchingResults), Name = "grdSingleCompaniesMatchingResults_hdfRowValue", Value = item.Value.CompanyCode, Controller = this };
                        _tdgrdSingleCompaniesMatchingResultstd_tdRdb.Elements.Add(_grdSingleCompaniesMatchingResults_tdCheck_chkCheck_hdfRowValue);
                        var _tdgrdSingleCompaniesMatchingResultstd_thSingleCompanyBusinessCardColumn = new MVCViewGridColumn(_rowgrdSingleCompaniesMatchingResults) { Id = "grdSingleCompaniesMatchingResultstd_thSingleCompanyBusinessCardColumn", HeaderId = "grdSingleCompaniesMatchingResults_thSingleCompanyBusinessCardColumn" };
                        _rowgrdSingleCompaniesMatchingResults.Columns.Add(_tdgrdSingleCompaniesMatchingResultstd_thSingleCompanyBusinessCardColumn);
                        // The business card zone is built by
                        // InitializeSingleCompanyBusinessCardColumnSupplierBusinessCardElement
                        // below, with this cell as its parent and the row index used to keep its
                        // Id unique.
                        var _tdSingleCompanyBusinessCardColumn_ctzSupplierBusinessCard = this.InitializeSingleCompanyBusinessCardColumnSupplierBusinessCardElement(_tdgrdSingleCompaniesMatchingResultstd_thSingleCompanyBusinessCardColumn, item, rowIdxSingleCompaniesSearchMatchingResults);
                        _tdgrdSingleCompaniesMatchingResultstd_thSingleCompanyBusinessCardColumn.Elements.Add(_tdSingleCompanyBusinessCardColumn_ctzSupplierBusinessCard);
                        // Uses the same visibility rule as the evaluation header, so the header
                        // and each row's cell hide and show together.
                        var _tdgrdSingleCompaniesMatchingResultstd_thSingleEvaluationColumn = new MVCViewGridColumn(_rowgrdSingleCompaniesMatchingResults) { Id = "grdSingleCompaniesMatchingResultstd_thSingleEvaluationColumn", HeaderId = "grdSingleCompaniesMatchingResults_thSingleEvaluationColumn", IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.SupplierBusinessCardName.Value, "RequestViewBusinessCard") && this.Model.CanShowEvaluationColumn.Value.Value) };
                        _rowgrdSingleCompaniesMatchingResults.Columns.Add(_tdgrdSingleCompaniesMatchingResultstd_thSingleEvaluationColumn);
                        // Builds the evaluation content for this row from the item and row index,
                        // then places it in the evaluation cell.
                        var _tdSingleEvaluationColumn_ctzSupplierEvaluation = this.InitializeSingleEvaluationColumnSupplierEvaluationElement(_tdgrdSingleCompaniesMatchingResultstd_thSingleEvaluationColumn, item, rowIdxSingleCompaniesSearchMatchingResults);
                        _tdgrdSingleCompaniesMatchingResultstd_thSingleEvaluationColumn.Elements.Add(_tdSingleEvaluationColumn_ctzSupplierEvaluation);
                        var _tdgrdSingleCompaniesMatchingResultstd_thSingleSupplierContactsColumn = new MVCViewGridColumn(_rowgrdSingleCompaniesMatchingResults) { Id = "grdSingleCompaniesMatchingResultstd_thSingleSupplierContactsColumn", HeaderId = "grdSingleCompaniesMatchingResults_thSingleSupplierContactsColumn" };
                        _rowgrdSingleCompaniesMatchingResults.Columns.Add(_tdgrdSingleCompaniesMatchingResultstd_thSingleSupplierContactsColumn);
                        // Builds the contacts content for this row from the item and row index,
                        // then places it in the contacts cell.
                        var _tdSingleSupplierContactsColumn_ctzSupplierContacts = this.InitializeSingleSupplierContactsSupplierContactsElement(_tdgrdSingleCompaniesMatchingResultstd_thSingleSupplierContactsColumn, item, rowIdxSingleCompaniesSearchMatchingResults);
                        _tdgrdSingleCompaniesMatchingResultstd_thSingleSupplierContactsColumn.Elements.Add(_tdSingleSupplierContactsColumn_ctzSupplierContacts);
                        return _rowgrdSingleCompaniesMatchingResults;
                    }
                );
                // Wraps the result node and the per-item creator, so the rows are generated from
                // the items of ContractCompanySearchResult.
                _grdSingleCompaniesMatchingResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode, AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModel>(this.Model.ContractCompanySearchResult, _tempSingleCompaniesSearchMatchingResults);
                // The node identifier is attached only when the result node exists and is enabled.
                if (!ReferenceEquals(this.Model.ContractCompanySearchResult, null) && this.Model.ContractCompanySearchResult.IsEnabled)
                {
                    // The identifier is named after the grid's Id,
                    // grdSingleCompaniesMatchingResults, and stored back on the model node.
                    MVCViewElementNodeIdentifier nodeId_grdSingleCompaniesMatchingResults = new MVCViewElementNodeIdentifier(this.Model.ContractCompanySearchResult);
                    nodeId_grdSingleCompaniesMatchingResults.Name = "grdSingleCompaniesMatchingResults";
                    this.Model.ContractCompanySearchResult.NodeId = nodeId_grdSingleCompaniesMatchingResults;
                }
            }
        }

        /// <summary>
        /// Returns a new inline content zone for one row's company business card each time it is
        /// called, and the caller adds it to the cell.
        /// </summary>
        public virtual MVCViewContentZone InitializeSingleCompanyBusinessCardColumnSupplierBusinessCardElement(MVCViewElement singleCompanyBusinessCardColumnColumn , AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode item, int rowIdxSingleCompaniesSearchMatchingResults)
        {
			// The zone Id ends in the row index, so row 3 gets
			// tdSingleCompanyBusinessCardColumn_ctzSupplierBusinessCard_3. The code argument is
			// the item's CompanyCode and the type argument is SupplierBusinessCardName. The
			// language and culture arguments are read from the current user context when the zone
			// is built.
			MVCViewContentZone _ctzSupplierBusinessCard = new MVCViewContentZone() { Controller = this, Id = string.Format("tdSingleCompanyBusinessCardColumn_ctzSupplierBusinessCard_{0}", rowIdxSingleCompaniesSearchMatchingResults), ParentElement = singleCompanyBusinessCardColumnColumn, Mode = ContentZoneModeEnum.Inline, MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard", ActionName = "BusinessCard", Arguments = new MVCViewArgumentCollection() { new MVCViewArgument() { Name = "code", Value = item.Value.CompanyCode }, new MVCViewArgument() { Name = "type", Value = this.Model.SupplierBusinessCardName }, new MVCViewArgument() { Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) }, new MVCViewArgument() { Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) } } };
			// Before the zone is returned, it is passed to the base class's
			// GetServiceActionConfiguration together with the key
			// CompanyBusinessCard.BusinessCard.
			base.GetServiceActionConfiguration(new string[] { "CompanyBusinessCard.BusinessCard" }, _ctzSupplierBusinessCard);
			return _ctzSupplierBusinessCard;
		}


        #endregion

    }

} 
