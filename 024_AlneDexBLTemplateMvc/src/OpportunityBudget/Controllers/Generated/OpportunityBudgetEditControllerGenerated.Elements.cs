/*
 * Lazily builds the read-only grid that lists the model's MyRides result set on the opportunity
 * budget edit view, and attaches it under an existing fieldset cell element. The grid's value is a
 * delegate that reads Model.MyRides when evaluated, while the paginator counts and the row creator
 * take the node that is current when the grid is first built. When the node has a value, a
 * numbered paginator is added that posts page changes back to this controller. Rows are produced
 * on demand by a lambda that builds one cell per header column and fills each cell through a
 * per-column Initialize...Element method, passing the cell, the row item and the row index.
 */
using EngineMvc = AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using ItemLibraryMvc = AlneDex.BusinessItemLibrary.MVC;
using CorelibBase = Fenlalio.CommonLibrary.Common;
using CorelibMvc = Fenlalio.CommonLibrary.MvcLib;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CorelibService = Fenlalio.CommonLibrary.Services.Contracts;
using LibModels = AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;
using LibServices = AlneDex.BLTemplate.Services.Contracts;
using TenderingModels = AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
	/// <summary>
	/// Controller partial class which initializes UI elements for MVC view.
	/// </summary>
	public abstract partial class OpportunityBudgetEditControllerGenerated : BusinessLineControllerBase<LibModels.OpportunityBudgetEditModel>
	{
		#region Elements

		/// <summary>
		/// Only the first call does any work, because everything sits inside the null check on the
		/// grid field. Later calls on the same controller instance keep the grid exactly as first
		/// built. That includes its paginator, headers and row creator, even if Model.MyRides has
		/// since been replaced.
		/// </summary>
		public virtual void InitializeMyRidesMatchingResultsElement()
		{
			// A single wrapper instance is used for both HelpText and Title. Giving it a value
			// would change both the help text and the title.
			StringValueWrapper w_OpportunityBudgetEditHelpMyRidesMatchingResults = new StringValueWrapper("");
			// Starts as null and is only assigned inside the guarded block below. The lambda is
			// therefore built fresh each time a new grid is created.
			MVCViewGridRowCreator<TenderingModels.GetReplyAnalysisByPublicOperationQueryResultSetModelValueNode> _grdMyRidesMatchingResultsRowCreator = null;

			if (this._grdMyRidesMatchingResults == null)
			{
				// The string key follows the same
				// "BusinessLine.OpportunityBudget.OpportunityBudgetEdit." prefix as the header
				// column keys below. The Id set next is the name that the node identifier at the
				// end of the method reuses.
				this._grdMyRidesMatchingResults = new MVCViewGrid("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.grdMyRidesMatchingResults");
				_grdMyRidesMatchingResults.Controller = this;
				_grdMyRidesMatchingResults.Id = "grdMyRidesMatchingResults";
				// This is a delegate, not a captured node, so it reads whatever Model.MyRides
				// holds at the moment the grid asks for its value.
				_grdMyRidesMatchingResults.ValueNode = () => this.Model.MyRides;
              
				// The parent is read from the fieldset cell field as it stands at this call. That
				// field has to be initialized before this method runs for the grid to hang under
				// the intended cell.
				this._grdMyRidesMatchingResults.ParentElement = _fdsMyRidesP2GenTblMyRidesTableTrRow1TdCell1;
                
				_grdMyRidesMatchingResults.HelpText = w_OpportunityBudgetEditHelpMyRidesMatchingResults;
				_grdMyRidesMatchingResults.Title = w_OpportunityBudgetEditHelpMyRidesMatchingResults;
			    _grdMyRidesMatchingResults.TableCssClass = "FenlalioGrid";
			    // Rows cannot be selected, so the grid is display-only. Any interaction goes
			    // through the elements placed in its cells.
			    _grdMyRidesMatchingResults.IsSelectable = false;
                
				// Without a value there is nothing to count, so no paginator is attached and the
				// grid has no ActivePaginator.
				if (Model.MyRides.Value != null)
				{
					// The paginator is built from the child node count and the has-more flag as
					// they are at this moment. For example, a value with 25 child nodes and more
					// pending yields a paginator built with (25, true). Because the grid is built
					// only once, these figures are not refreshed by later calls to this method.
					CorelibMvc.ViewElements.Elements.MVCViewNumberedPaginatorGrid paginatorGrid = 
						new CorelibMvc.ViewElements.Elements.MVCViewNumberedPaginatorGrid(Model.MyRides.Value.ChildNodesCount, 
						Model.MyRides.Value.HasMoreChildNodes, _grdMyRidesMatchingResults);
					// Page clicks post back to the area AREA_NAME, controller
					// "OpportunityBudgetEdit" and action "MyRidesMatchingResultsGoToPage".
					// Renaming that action or controller requires changing these strings as well.
					paginatorGrid.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
					paginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
					paginatorGrid.PostBackTrigger.ActionName = "MyRidesMatchingResultsGoToPage";
					paginatorGrid.PostBackTrigger.ControllerName = "OpportunityBudgetEdit";
					
					// Adding the paginator to the collection alone is not enough to use it. It is
					// also set as ActivePaginator so the grid pages through it.
					this._grdMyRidesMatchingResults.Paginators.Add(paginatorGrid);
					this._grdMyRidesMatchingResults.ActivePaginator = paginatorGrid;
				}

            // Header columns appear in the order they are added, and the row lambda adds cells in
            // the same order. Each header Id is the value that the matching cells reference
            // through HeaderId, so an Id renamed here must also be renamed in the cell block
            // below. Ordering is turned off for every header.
            var _grdMyRidesMatchingResultsthRideName = new MVCViewGridHeaderColumn("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.tdRideName@");
            _grdMyRidesMatchingResultsthRideName.Id = "grdMyRidesMatchingResults_thRideName";
				_grdMyRidesMatchingResultsthRideName.Text = new StringValueWrapper("Ride Name");
            _grdMyRidesMatchingResultsthRideName.DisplayOrderBy = false;
                _grdMyRidesMatchingResultsthRideName.Width = new Unit("20%");
				_grdMyRidesMatchingResults.HeaderColumns.Add(_grdMyRidesMatchingResultsthRideName);
				var _grdMyRidesMatchingResultsthRidePublishDate1P2Gen = new MVCViewGridHeaderColumn("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.tdRidePublishDate1P2Gen@");
            _grdMyRidesMatchingResultsthRidePublishDate1P2Gen.Id = "grdMyRidesMatchingResults_thRidePublishDate";
				_grdMyRidesMatchingResultsthRidePublishDate1P2Gen.Text = new StringValueWrapper("Publish Date");
            _grdMyRidesMatchingResultsthRidePublishDate1P2Gen.DisplayOrderBy = false;
                _grdMyRidesMatchingResultsthRidePublishDate1P2Gen.Width = new Unit("15%");
				_grdMyRidesMatchingResults.HeaderColumns.Add(_grdMyRidesMatchingResultsthRidePublishDate1P2Gen);
				var _grdMyRidesMatchingResultsthCompanyNameP2Gen = new MVCViewGridHeaderColumn("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.tdCompanyNameP2Gen@");
            _grdMyRidesMatchingResultsthCompanyNameP2Gen.Id = "grdMyRidesMatchingResults_thCompanyName";
				_grdMyRidesMatchingResultsthCompanyNameP2Gen.Text = new StringValueWrapper("Company");
            _grdMyRidesMatchingResultsthCompanyNameP2Gen.DisplayOrderBy = false;
                _grdMyRidesMatchingResultsthCompanyNameP2Gen.Width = new Unit("15%");
				_grdMyRidesMatchingResults.HeaderColumns.Add(_grdMyRidesMatchingResultsthCompanyNameP2Gen);
				// The key, variable name and Id differ here ("tdRidecolCategory@", thcolCategory,
				// "thCategoryCol"). The cells link to this header through the Id
				// "grdMyRidesMatchingResults_thCategoryCol".
				var _grdMyRidesMatchingResultsthcolCategory = new MVCViewGridHeaderColumn("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.tdRidecolCategory@");
            _grdMyRidesMatchingResultsthcolCategory.Id = "grdMyRidesMatchingResults_thCategoryCol";
				_grdMyRidesMatchingResultsthcolCategory.Text = new StringValueWrapper("Category");
            _grdMyRidesMatchingResultsthcolCategory.DisplayOrderBy = false;
                _grdMyRidesMatchingResultsthcolCategory.Width = new Unit("15%");
				_grdMyRidesMatchingResults.HeaderColumns.Add(_grdMyRidesMatchingResultsthcolCategory);
				var _grdMyRidesMatchingResultsthPOName = new MVCViewGridHeaderColumn("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.tdPONameP2Gen@");
            _grdMyRidesMatchingResultsthPOName.Id = "grdMyRidesMatchingResults_thPOName";
				_grdMyRidesMatchingResultsthPOName.Text = new StringValueWrapper("Public Operation");
            _grdMyRidesMatchingResultsthPOName.DisplayOrderBy = false;
                _grdMyRidesMatchingResultsthPOName.Width = new Unit("15%");
				_grdMyRidesMatchingResults.HeaderColumns.Add(_grdMyRidesMatchingResultsthPOName);
				var _grdMyRidesMatchingResultsthOperationOwner = new MVCViewGridHeaderColumn("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.tdOperationOwner@");
            _grdMyRidesMatchingResultsthOperationOwner.Id = "grdMyRidesMatchingResults_thOperationOwner";
				_grdMyRidesMatchingResultsthOperationOwner.Text = new StringValueWrapper("Operation Owner");
            _grdMyRidesMatchingResultsthOperationOwner.DisplayOrderBy = false;
                _grdMyRidesMatchingResultsthOperationOwner.Width = new Unit("15%");
				_grdMyRidesMatchingResults.HeaderColumns.Add(_grdMyRidesMatchingResultsthOperationOwner);
				var _grdMyRidesMatchingResultsthRideAccessStatusCol = new MVCViewGridHeaderColumn("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.tdRideAccessStatusCol@");
            _grdMyRidesMatchingResultsthRideAccessStatusCol.Id = "grdMyRidesMatchingResults_thRideAccessStatusCol";
				_grdMyRidesMatchingResultsthRideAccessStatusCol.Text = new StringValueWrapper("Access Status");
            _grdMyRidesMatchingResultsthRideAccessStatusCol.DisplayOrderBy = false;
                _grdMyRidesMatchingResultsthRideAccessStatusCol.Width = new Unit("10%");
				_grdMyRidesMatchingResults.HeaderColumns.Add(_grdMyRidesMatchingResultsthRideAccessStatusCol);
				// This header and the next one get a null key and empty text, so both columns have
				// no caption. The cells they head hold the PDF element and the ride detail
				// element.
				var _grdMyRidesMatchingResultsthMyRRideViewPDF = new MVCViewGridHeaderColumn((string)null);
            _grdMyRidesMatchingResultsthMyRRideViewPDF.Id = "grdMyRidesMatchingResults_thMyRRideViewPDF";
				_grdMyRidesMatchingResultsthMyRRideViewPDF.Text = new StringValueWrapper("");
            _grdMyRidesMatchingResultsthMyRRideViewPDF.DisplayOrderBy = false;
                _grdMyRidesMatchingResultsthMyRRideViewPDF.Width = new Unit("10%");
				_grdMyRidesMatchingResults.HeaderColumns.Add(_grdMyRidesMatchingResultsthMyRRideViewPDF);
				var _grdMyRidesMatchingResultsthRideDetailColumn = new MVCViewGridHeaderColumn((string)null);
            _grdMyRidesMatchingResultsthRideDetailColumn.Id = "grdMyRidesMatchingResults_thRideDetailColumn";
				_grdMyRidesMatchingResultsthRideDetailColumn.Text = new StringValueWrapper("");
            _grdMyRidesMatchingResultsthRideDetailColumn.DisplayOrderBy = false;
                _grdMyRidesMatchingResultsthRideDetailColumn.Width = new Unit("10%");
				_grdMyRidesMatchingResults.HeaderColumns.Add(_grdMyRidesMatchingResultsthRideDetailColumn);

			

				//CustomMyRidesMatchingResults rows			
				if (_grdMyRidesMatchingResultsRowCreator == null)				
				{
					// The lambda receives the row index and the result item, and returns one grid
					// row with nine cells, matching the nine headers.
					_grdMyRidesMatchingResultsRowCreator = new MVCViewGridRowCreator<TenderingModels.GetReplyAnalysisByPublicOperationQueryResultSetModelValueNode>((rowIdxMyRidesMatchingResults, item) =>
					{
						var _grdMyRidesMatchingResultsMyRidesMatchingResultsRow = new MVCViewGridRow(_grdMyRidesMatchingResults, rowIdxMyRidesMatchingResults, null);
						_grdMyRidesMatchingResultsMyRidesMatchingResultsRow.Controller = this;
                    // A row's visibility copies the grid's IsVisible at the moment the row is
                    // created, not afterwards. Hiding the grid later does not by itself change
                    // rows already built.
                    _grdMyRidesMatchingResultsMyRidesMatchingResultsRow.IsVisible = _grdMyRidesMatchingResults.IsVisible;
                    
                    // Each cell follows the same steps. It is created against the row and given an
                    // Id and a HeaderId matching its header. Its width repeats the header's width,
                    // and the cell is added to the row. Then an Initialize...Element method
                    // receives the cell as parent, along with the item and the row index, and the
                    // element it returns is put into the cell. Keep the Add to Columns before the
                    // element call so cells stay in header order.
                    var _grdMyRidesMatchingResultstdRideName = new MVCViewGridColumn(_grdMyRidesMatchingResultsMyRidesMatchingResultsRow, null);
						// The cell Id is the same string for every row, and only HeaderId ties the
						// cell to its header.
						_grdMyRidesMatchingResultstdRideName.Id = "grdMyRidesMatchingResultstd_thRideName";
                    _grdMyRidesMatchingResultstdRideName.HeaderId = "grdMyRidesMatchingResults_thRideName";
                
                _grdMyRidesMatchingResultstdRideName.Width = new Unit("20%");	
				        _grdMyRidesMatchingResultsMyRidesMatchingResultsRow.Columns.Add(_grdMyRidesMatchingResultstdRideName);
                    var _grdMyRidesMatchingResultsRideNameRideUniqueIdentifier = InitializeRideNameRideUniqueIdentifierElement(_grdMyRidesMatchingResultstdRideName,item,rowIdxMyRidesMatchingResults);
                    _grdMyRidesMatchingResultstdRideName.Elements.Add(_grdMyRidesMatchingResultsRideNameRideUniqueIdentifier);

                    var _grdMyRidesMatchingResultstdRidePublishDate = new MVCViewGridColumn(_grdMyRidesMatchingResultsMyRidesMatchingResultsRow, null);
						_grdMyRidesMatchingResultstdRidePublishDate.Id = "grdMyRidesMatchingResultstd_thRidePublishDate";
                    _grdMyRidesMatchingResultstdRidePublishDate.HeaderId = "grdMyRidesMatchingResults_thRidePublishDate";
                
                _grdMyRidesMatchingResultstdRidePublishDate.Width = new Unit("15%");	
				        _grdMyRidesMatchingResultsMyRidesMatchingResultsRow.Columns.Add(_grdMyRidesMatchingResultstdRidePublishDate);
                    // The publish date content is created by its own initializer with the same
                    // item and index. Formatting of the date therefore belongs to that method, not
                    // to this grid setup.
                    var _grdMyRidesMatchingResultsRidePublishDate1Gen = InitializeRidePublishDate1GenElement(_grdMyRidesMatchingResultstdRidePublishDate,item,rowIdxMyRidesMatchingResults);
                    _grdMyRidesMatchingResultstdRidePublishDate.Elements.Add(_grdMyRidesMatchingResultsRidePublishDate1Gen);

                    var _grdMyRidesMatchingResultstdCompanyName = new MVCViewGridColumn(_grdMyRidesMatchingResultsMyRidesMatchingResultsRow, null);
						_grdMyRidesMatchingResultstdCompanyName.Id = "grdMyRidesMatchingResultstd_thCompanyName";
                    _grdMyRidesMatchingResultstdCompanyName.HeaderId = "grdMyRidesMatchingResults_thCompanyName";
                
                _grdMyRidesMatchingResultstdCompanyName.Width = new Unit("15%");	
				        _grdMyRidesMatchingResultsMyRidesMatchingResultsRow.Columns.Add(_grdMyRidesMatchingResultstdCompanyName);
                    // This initializer and the operation owner initializer at the sixth cell both
                    // receive the same result item. Each one decides which field of the item it
                    // shows.
                    var _grdMyRidesMatchingResultsCompanyNameP2GenRideSupplier = InitializeCompanyNameP2GenRideSupplierElement(_grdMyRidesMatchingResultstdCompanyName,item,rowIdxMyRidesMatchingResults);
                    _grdMyRidesMatchingResultstdCompanyName.Elements.Add(_grdMyRidesMatchingResultsCompanyNameP2GenRideSupplier);

                    var _grdMyRidesMatchingResultstdcolCategory = new MVCViewGridColumn(_grdMyRidesMatchingResultsMyRidesMatchingResultsRow, null);
						_grdMyRidesMatchingResultstdcolCategory.Id = "grdMyRidesMatchingResultstd_thCategoryCol";
                    _grdMyRidesMatchingResultstdcolCategory.HeaderId = "grdMyRidesMatchingResults_thCategoryCol";
                
                _grdMyRidesMatchingResultstdcolCategory.Width = new Unit("15%");	
				        _grdMyRidesMatchingResultsMyRidesMatchingResultsRow.Columns.Add(_grdMyRidesMatchingResultstdcolCategory);
                    var _grdMyRidesMatchingResultscolCategory = InitializeCategoryColElement(_grdMyRidesMatchingResultstdcolCategory,item,rowIdxMyRidesMatchingResults);
                    _grdMyRidesMatchingResultstdcolCategory.Elements.Add(_grdMyRidesMatchingResultscolCategory);

                    var _grdMyRidesMatchingResultstdPOName = new MVCViewGridColumn(_grdMyRidesMatchingResultsMyRidesMatchingResultsRow, null);
						_grdMyRidesMatchingResultstdPOName.Id = "grdMyRidesMatchingResultstd_thPOName";
                    _grdMyRidesMatchingResultstdPOName.HeaderId = "grdMyRidesMatchingResults_thPOName";
                
                _grdMyRidesMatchingResultstdPOName.Width = new Unit("15%");	
				        _grdMyRidesMatchingResultsMyRidesMatchingResultsRow.Columns.Add(_grdMyRidesMatchingResultstdPOName);
                    var _grdMyRidesMatchingResultsPONameP2GenRidePOName = InitializePONameP2GenRidePONameElement(_grdMyRidesMatchingResultstdPOName,item,rowIdxMyRidesMatchingResults);
                    _grdMyRidesMatchingResultstdPOName.Elements.Add(_grdMyRidesMatchingResultsPONameP2GenRidePOName);

                    var _grdMyRidesMatchingResultstdOperationOwner = new MVCViewGridColumn(_grdMyRidesMatchingResultsMyRidesMatchingResultsRow, null);
						_grdMyRidesMatchingResultstdOperationOwner.Id = "grdMyRidesMatchingResultstd_thOperationOwner";
                    _grdMyRidesMatchingResultstdOperationOwner.HeaderId = "grdMyRidesMatchingResults_thOperationOwner";
                
                _grdMyRidesMatchingResultstdOperationOwner.Width = new Unit("15%");	
				        _grdMyRidesMatchingResultsMyRidesMatchingResultsRow.Columns.Add(_grdMyRidesMatchingResultstdOperationOwner);
                    var _grdMyRidesMatchingResultsOperationOwnerRideSupplier = InitializeOperationOwnerRideSupplierElement(_grdMyRidesMatchingResultstdOperationOwner,item,rowIdxMyRidesMatchingResults);
                    _grdMyRidesMatchingResultstdOperationOwner.Elements.Add(_grdMyRidesMatchingResultsOperationOwnerRideSupplier);

                    var _grdMyRidesMatchingResultstdRideAccessStatusCol = new MVCViewGridColumn(_grdMyRidesMatchingResultsMyRidesMatchingResultsRow, null);
						_grdMyRidesMatchingResultstdRideAccessStatusCol.Id = "grdMyRidesMatchingResultstd_thRideAccessStatusCol";
                    _grdMyRidesMatchingResultstdRideAccessStatusCol.HeaderId = "grdMyRidesMatchingResults_thRideAccessStatusCol";
                
                _grdMyRidesMatchingResultstdRideAccessStatusCol.Width = new Unit("10%");	
				        _grdMyRidesMatchingResultsMyRidesMatchingResultsRow.Columns.Add(_grdMyRidesMatchingResultstdRideAccessStatusCol);
                    // The access status cell is filled by InitializeddlAccessStatusElement. This
                    // is the only cell whose initializer name does not follow the header's column
                    // name.
                    var _grdMyRidesMatchingResultsRideAccessStatusCol = InitializeddlAccessStatusElement(_grdMyRidesMatchingResultstdRideAccessStatusCol,item,rowIdxMyRidesMatchingResults);
                    _grdMyRidesMatchingResultstdRideAccessStatusCol.Elements.Add(_grdMyRidesMatchingResultsRideAccessStatusCol);

                    var _grdMyRidesMatchingResultstdMyRRideViewPDF = new MVCViewGridColumn(_grdMyRidesMatchingResultsMyRidesMatchingResultsRow, null);
						_grdMyRidesMatchingResultstdMyRRideViewPDF.Id = "grdMyRidesMatchingResultstd_thMyRRideViewPDF";
                    _grdMyRidesMatchingResultstdMyRRideViewPDF.HeaderId = "grdMyRidesMatchingResults_thMyRRideViewPDF";
                
                _grdMyRidesMatchingResultstdMyRRideViewPDF.Width = new Unit("10%");	
				        _grdMyRidesMatchingResultsMyRidesMatchingResultsRow.Columns.Add(_grdMyRidesMatchingResultstdMyRRideViewPDF);
                    // The PDF and detail cells at the end hold only the elements their
                    // initializers return. Those two columns carry no header text to describe
                    // them.
                    var _grdMyRidesMatchingResultsMyRRideViewPDFL = InitializeMyRRideViewPDFLElement(_grdMyRidesMatchingResultstdMyRRideViewPDF,item,rowIdxMyRidesMatchingResults);
                    _grdMyRidesMatchingResultstdMyRRideViewPDF.Elements.Add(_grdMyRidesMatchingResultsMyRRideViewPDFL);

                    var _grdMyRidesMatchingResultstdRideDetailColumn = new MVCViewGridColumn(_grdMyRidesMatchingResultsMyRidesMatchingResultsRow, null);
						_grdMyRidesMatchingResultstdRideDetailColumn.Id = "grdMyRidesMatchingResultstd_thRideDetailColumn";
                    _grdMyRidesMatchingResultstdRideDetailColumn.HeaderId = "grdMyRidesMatchingResults_thRideDetailColumn";
                
                _grdMyRidesMatchingResultstdRideDetailColumn.Width = new Unit("10%");	
				        _grdMyRidesMatchingResultsMyRidesMatchingResultsRow.Columns.Add(_grdMyRidesMatchingResultstdRideDetailColumn);
                    var _grdMyRidesMatchingResultsRideDetail = InitializeRideDetailElement(_grdMyRidesMatchingResultstdRideDetailColumn,item,rowIdxMyRidesMatchingResults);
                    _grdMyRidesMatchingResultstdRideDetailColumn.Elements.Add(_grdMyRidesMatchingResultsRideDetail);

						// The finished row goes back to the collection row creator. That creator
						// calls this lambda for each item it renders, passing a new index each
						// time.
						return _grdMyRidesMatchingResultsMyRidesMatchingResultsRow;		
					});		
				}		


				// The row creator pairs the lambda with this.Model.MyRides as evaluated here.
				// Unlike ValueNode, it keeps this node, so replacing Model.MyRides later does not
				// redirect which collection the rows come from.
				_grdMyRidesMatchingResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<TenderingModels.GetReplyAnalysisByPublicOperationQueryResultSetModelValueNode, TenderingModels.GetReplyAnalysisByPublicOperationQueryResultSetModel>(this.Model.MyRides, _grdMyRidesMatchingResultsRowCreator);		
						
							// A node identifier is only assigned when the node exists and is
							// enabled. A disabled node keeps whatever NodeId it already had.
							if (!object.ReferenceEquals(this.Model.MyRides, null) && this.Model.MyRides.IsEnabled)		
              {
                var _grdMyRidesMatchingResultsmyRidesNodeId = new MVCViewElementNodeIdentifier(this.Model.MyRides);
								// The identifier is named after the grid Id,
								// "grdMyRidesMatchingResults". This gives the grid element and the
								// model node the same name.
								_grdMyRidesMatchingResultsmyRidesNodeId.Name = "grdMyRidesMatchingResults";
								this.Model.MyRides.NodeId = _grdMyRidesMatchingResultsmyRidesNodeId;      
							}
							
			}
		}
		#endregion
	}
}
