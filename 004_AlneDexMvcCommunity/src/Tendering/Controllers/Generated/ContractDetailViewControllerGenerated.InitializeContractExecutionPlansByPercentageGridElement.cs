/*
 * Builds, once per controller instance, the grid that lists contract execution plans by percentage
 * and hangs it under _divExecutionGridByPercentageDiv. That div is read as ParentElement when the
 * grid is constructed, so it should already be initialized. The grid gets eight header columns and
 * a row creator bound to Model.ContractExecutionPlansByPercentage. For each item, the creator's
 * lambda builds one row of eight cells whose contents come from per-row initializer methods, such
 * as the green and yellow state images below, which build ids from the row index and visibility
 * from the item. Last, an enabled model collection gets a NodeId named after the grid.
 */
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels.Interfaces;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.Common.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Handlers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Handlers;
using HttpNotFoundResult = System.Web.Mvc.HttpNotFoundResult;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Interfaces;
using Fenlalio.ReferenceData.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{	
	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
	{
		/// <summary>Initializes the grdContractExecutionPlansByPercentageGrid grid element.</summary>
		public virtual void InitializeContractExecutionPlansByPercentageGridElement()
		{
			// Lazy one-time build: once the grid field is set, later calls return without
			// rebuilding, so columns and the row creator are added only on the first call.
			if (_grdContractExecutionPlansByPercentageGrid == null)
			{
				// One empty wrapper instance is shared by HelpText and Title, so neither shows
				// text unless it is replaced later.
				var defaultWrapperStringExpression = new StringValueWrapper("");
				// Initilize control			
				_grdContractExecutionPlansByPercentageGrid = new MVCViewGrid("Community.Tendering.ContractDetailView.grdContractExecutionPlansByPercentageGrid") {  
                         Controller = this, 
                         Id = "grdContractExecutionPlansByPercentageGrid", 
                         ValueNode = () => Model.ContractExecutionPlansByPercentage,  
                         ParentElement = _divExecutionGridByPercentageDiv,                         
                         HelpText = defaultWrapperStringExpression,  
                         Title = defaultWrapperStringExpression,  
                         TableCssClass = "FenlalioGrid", 
                         IsSelectable = false,  };
				// Initilize columns
				_grdContractExecutionPlansByPercentageGrid.HeaderColumns.Add(new MVCViewGridHeaderColumn(null) { 
                         Id = "grdContractExecutionPlansByPercentageGrid_thSemaphoreColByPercentage",   
                         Text = new StringValueWrapper(string.Empty), 
                         DisplayOrderBy = false,  
                         Width = new System.Web.UI.WebControls.Unit("5%")});
				
				// The key passed to the header column is the translation key for its text; the
				// English string in Text is the default shown when no translation applies.
				_grdContractExecutionPlansByPercentageGrid.HeaderColumns.Add(new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdPlanReferenceColByPercentage@") { 
                         Id = "grdContractExecutionPlansByPercentageGrid_thPlanReferenceColByPercentage",   
                         Text = new StringValueWrapper("Reference"), 
                         DisplayOrderBy = false,  
                         Width = new System.Web.UI.WebControls.Unit("10%")});
				
				// The 20% width set here is repeated on the matching cell td2 in the row lambda. A
				// width change on one side alone would make the header and its cells disagree.
				_grdContractExecutionPlansByPercentageGrid.HeaderColumns.Add(new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdExpectedDateColByPercentage@") { 
                         Id = "grdContractExecutionPlansByPercentageGrid_thExpectedDateColByPercentage",   
                         Text = new StringValueWrapper("Expected Delivery Date"), 
                         DisplayOrderBy = false,  
                         Width = new System.Web.UI.WebControls.Unit("20%")});
				
				// This header's translation key differs in form from its Id. Only the Id is
				// matched by the cell's HeaderId, so the key can differ without breaking the
				// pairing.
				_grdContractExecutionPlansByPercentageGrid.HeaderColumns.Add(new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdExpectedPercentageCol@") { 
                         Id = "grdContractExecutionPlansByPercentageGrid_thExpectedPercentageCol",   
                         Text = new StringValueWrapper("Expected % Execution"), 
                         DisplayOrderBy = false,  
                         Width = new System.Web.UI.WebControls.Unit("10%")});
				
				// The real delivery date header pairs with td4, whose cells hold a date box built
				// per row, at the same 20% width.
				_grdContractExecutionPlansByPercentageGrid.HeaderColumns.Add(new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdRealDateColByPercentage@") { 
                         Id = "grdContractExecutionPlansByPercentageGrid_thRealDateColByPercentage",   
                         Text = new StringValueWrapper("Real Delivery Date"), 
                         DisplayOrderBy = false,  
                         Width = new System.Web.UI.WebControls.Unit("20%")});
				
				// Pairs with td5, whose cells show the real percentage from
				// InitializeRealPercentageValueElement.
				_grdContractExecutionPlansByPercentageGrid.HeaderColumns.Add(new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdRealPercentageCol@") { 
                         Id = "grdContractExecutionPlansByPercentageGrid_thRealPercentageCol",   
                         Text = new StringValueWrapper("Real % Execution"), 
                         DisplayOrderBy = false,  
                         Width = new System.Web.UI.WebControls.Unit("10%")});
				
				// The state header pairs with td6. That cell shows the state as a label, while the
				// image column td0 shows the same state as a light.
				_grdContractExecutionPlansByPercentageGrid.HeaderColumns.Add(new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdPlanStateColByPercentage@") { 
                         Id = "grdContractExecutionPlansByPercentageGrid_thPlanStateColByPercentage",   
                         Text = new StringValueWrapper("State"), 
                         DisplayOrderBy = false,  
                         Width = new System.Web.UI.WebControls.Unit("10%")});
				
				// The actions header has no translation key and empty text because its cells only
				// hold the view link.
				_grdContractExecutionPlansByPercentageGrid.HeaderColumns.Add(new MVCViewGridHeaderColumn(null) { 
                         Id = "grdContractExecutionPlansByPercentageGrid_thActionsColByPercentage",   
                         Text = new StringValueWrapper(string.Empty), 
                         DisplayOrderBy = false,  
                         Width = new System.Web.UI.WebControls.Unit("20%")});
				//Rows Generator
				_grdContractExecutionPlansByPercentageGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetContractExecutionPlansByContractDetailQueryResultSetModelValueNode, GetContractExecutionPlansByContractDetailQueryResultSetModel>(Model.ContractExecutionPlansByPercentage, (rowIdxContractExecutionPlansByPercentageGrid, item) =>  {
                         // Rows take their visibility from the grid at the time they are created,
                         // so hiding the grid later does not change rows already built.
                         var tr = new MVCViewGridRow(_grdContractExecutionPlansByPercentageGrid, rowIdxContractExecutionPlansByPercentageGrid, null) {  
                         Controller = this, IsVisible = _grdContractExecutionPlansByPercentageGrid.IsVisible };
						// Each cell's HeaderId must match the Id of a header column added above,
						// and the cells are added in the same order as the headers; inserting,
						// removing or reordering a column means changing both lists together.
						var td0 = new MVCViewGridColumn(tr, null)
						{ 
                            Id = "grdContractExecutionPlansByPercentageGridtd_thSemaphoreColByPercentage",
                            HeaderId = "grdContractExecutionPlansByPercentageGrid_thSemaphoreColByPercentage",
						    Width = new System.Web.UI.WebControls.Unit("5%") };
						// The cell is added to the row before its images are built, and each image
						// initializer receives td0 as its ParentElement.
						tr.Columns.Add(td0);
						
						// The state light column holds all three images in every row; only the one
						// whose IsVisible delegate matches the plan state shows, so exactly one
						// normally appears per row.
						var imgConfirmedImageByPercentage = InitializeConfirmedImageByPercentageElement(td0, item, rowIdxContractExecutionPlansByPercentageGrid);
						// The green image is added first, so in the cell's element list it comes
						// before the yellow and canceled images.
						td0.Elements.Add(imgConfirmedImageByPercentage);
						
						// For an item whose PlanState is Pending, this yellow image is the visible
						// one, since the green image's delegate only accepts InExecution or
						// Completed.
						var imgPendingImageByPercentage = InitializePendingImageByPercentageElement(td0, item, rowIdxContractExecutionPlansByPercentageGrid);
						td0.Elements.Add(imgPendingImageByPercentage);
						
						// The canceled image's visibility comes from its own initializer; the cell
						// only adds it in third place.
						var imgCanceledImageByPercentage = InitializeCanceledImageByPercentageElement(td0, item, rowIdxContractExecutionPlansByPercentageGrid);
						td0.Elements.Add(imgCanceledImageByPercentage);
						
						// The reference cell is the second column. Its Id and HeaderId both name
						// the plan reference column, matching the second header above.
						var td1 = new MVCViewGridColumn(tr, null)
						{ 
                            Id = "grdContractExecutionPlansByPercentageGridtd_thPlanReferenceColByPercentage",
                            HeaderId = "grdContractExecutionPlansByPercentageGrid_thPlanReferenceColByPercentage",
						    Width = new System.Web.UI.WebControls.Unit("10%") };
						tr.Columns.Add(td1);
						
						// The item and row index are passed so the span can read this plan's
						// reference and form a per-row id.
						var spanPlanReference = InitializePlanReferenceSpanElement(td1, item, rowIdxContractExecutionPlansByPercentageGrid);
						td1.Elements.Add(spanPlanReference);
						
						// The expected date cell is the third column, paired with the 20% expected
						// delivery date header.
						var td2 = new MVCViewGridColumn(tr, null)
						{ 
                            Id = "grdContractExecutionPlansByPercentageGridtd_thExpectedDateColByPercentage",
                            HeaderId = "grdContractExecutionPlansByPercentageGrid_thExpectedDateColByPercentage",
						    Width = new System.Web.UI.WebControls.Unit("20%") };
						tr.Columns.Add(td2);
						
						// The date box is built per row with td2 as its parent, so each row gets
						// its own box instance.
						var dtbxExpectedDeliveryDateByPercentage = InitializeExpectedDeliveryDateBoxByPercentageElement(td2, item, rowIdxContractExecutionPlansByPercentageGrid);
						td2.Elements.Add(dtbxExpectedDeliveryDateByPercentage);
						
						// The expected percentage cell is the fourth column, at the same 10% width
						// as its header.
						var td3 = new MVCViewGridColumn(tr, null)
						{ 
                            Id = "grdContractExecutionPlansByPercentageGridtd_thExpectedPercentageCol",
                            HeaderId = "grdContractExecutionPlansByPercentageGrid_thExpectedPercentageCol",
						    Width = new System.Web.UI.WebControls.Unit("10%") };
						tr.Columns.Add(td3);
						
						// The numeric box for the expected percentage reads its value from this
						// row's item.
						var nmbxExpectedPercentageValue = InitializeExpectedPercentageValueElement(td3, item, rowIdxContractExecutionPlansByPercentageGrid);
						td3.Elements.Add(nmbxExpectedPercentageValue);
						
						// The real date cell is the fifth column and mirrors the expected date
						// cell at 20%.
						var td4 = new MVCViewGridColumn(tr, null)
						{ 
                            Id = "grdContractExecutionPlansByPercentageGridtd_thRealDateColByPercentage",
                            HeaderId = "grdContractExecutionPlansByPercentageGrid_thRealDateColByPercentage",
						    Width = new System.Web.UI.WebControls.Unit("20%") };
						tr.Columns.Add(td4);
						
						// Built like the expected date box, but for the real delivery date of the
						// same item.
						var dtbxRealDeliveryDateByPercentage = InitializeRealDeliveryDateBoxByPercentageElement(td4, item, rowIdxContractExecutionPlansByPercentageGrid);
						td4.Elements.Add(dtbxRealDeliveryDateByPercentage);
						
						// The real percentage cell is the sixth column, sitting right after the
						// real date.
						var td5 = new MVCViewGridColumn(tr, null)
						{ 
                            Id = "grdContractExecutionPlansByPercentageGridtd_thRealPercentageCol",
                            HeaderId = "grdContractExecutionPlansByPercentageGrid_thRealPercentageCol",
						    Width = new System.Web.UI.WebControls.Unit("10%") };
						tr.Columns.Add(td5);
						
						// The real percentage box mirrors the expected percentage box in td3 for
						// the same item.
						var nmbxRealPercentageValue = InitializeRealPercentageValueElement(td5, item, rowIdxContractExecutionPlansByPercentageGrid);
						td5.Elements.Add(nmbxRealPercentageValue);
						
						// The state cell is the seventh column. It holds a label rather than an
						// image.
						var td6 = new MVCViewGridColumn(tr, null)
						{ 
                            Id = "grdContractExecutionPlansByPercentageGridtd_thPlanStateColByPercentage",
                            HeaderId = "grdContractExecutionPlansByPercentageGrid_thPlanStateColByPercentage",
						    Width = new System.Web.UI.WebControls.Unit("10%") };
						tr.Columns.Add(td6);
						
						// The label shows the plan state in text, next to the light in td0.
						var lblPlanStateValueByPercentage = InitializePlanStateValueByPercentageElement(td6, item, rowIdxContractExecutionPlansByPercentageGrid);
						td6.Elements.Add(lblPlanStateValueByPercentage);
						
						// The actions cell is the eighth and last column, matching the captionless
						// actions header.
						var td7 = new MVCViewGridColumn(tr, null)
						{ 
                            Id = "grdContractExecutionPlansByPercentageGridtd_thActionsColByPercentage",
                            HeaderId = "grdContractExecutionPlansByPercentageGrid_thActionsColByPercentage",
						    Width = new System.Web.UI.WebControls.Unit("20%") };
						tr.Columns.Add(td7);
						
						// The view link is the only element in the actions cell and gets the item
						// so it can target this plan.
						var viewLinkByPercentage = InitializeViewLinkByPercentageElement(td7, item, rowIdxContractExecutionPlansByPercentageGrid);
						td7.Elements.Add(viewLinkByPercentage);
						// The row is returned with all eight cells filled. The rows creator calls
						// this lambda once per item, passing the index used in the per-row ids.
						return tr;
                        });
				// Ids and Behaviours
				if (!ReferenceEquals(Model.ContractExecutionPlansByPercentage, null) && Model.ContractExecutionPlansByPercentage.IsEnabled) { Model.ContractExecutionPlansByPercentage.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ContractExecutionPlansByPercentage){ Name = "grdContractExecutionPlansByPercentageGrid" }; }
			}
		}
		
		/// <summary>
		/// Builds the green light for one row; the column, item and row index come from the row
		/// creator.
		/// </summary>
		public virtual MVCViewImage InitializeConfirmedImageByPercentageElement(MVCViewElement semaphoreColByPercentageColumn, GetContractExecutionPlansByContractDetailQueryResultSetModelValueNode item, int rowIdxContractExecutionPlansByPercentageGrid)
		{
			// The row index suffix keeps image ids unique across rows, for example
			// imgConfirmedImageByPercentage_0 and imgConfirmedImageByPercentage_1.
			var imgConfirmedImageByPercentage = new MVCViewImage(null) { 
                             Controller = this, Id = string.Format("imgConfirmedImageByPercentage_{0}", rowIdxContractExecutionPlansByPercentageGrid),
			                  IsVisible = new DelegateValueWrapper<bool?>(() => Equals(item.Value.PlanState.Value, PlanStateDataContract.InExecution) || Equals(item.Value.PlanState.Value, PlanStateDataContract.Completed)),
			                   ParentElement = semaphoreColByPercentageColumn, Source = new StringValueWrapper(GenerateContentUrl(@"Images\state_green.png")) };
			// A new image is returned on every call and no field caches it, so each row owns its
			// own instance. IsVisible is a delegate, so the plan state is read each time
			// visibility is evaluated, not fixed when the row is built.
			return imgConfirmedImageByPercentage;
		}
		
		/// <summary>
		/// Builds the yellow light for one row, with the same parameters as the green light.
		/// </summary>
		public virtual MVCViewImage InitializePendingImageByPercentageElement(MVCViewElement semaphoreColByPercentageColumn, GetContractExecutionPlansByContractDetailQueryResultSetModelValueNode item, int rowIdxContractExecutionPlansByPercentageGrid)
		{
			// Built the same way as the green light, differing only in the id prefix, the state
			// tested and the image file. Row index 2, for example, gives the id
			// imgPendingImageByPercentage_2.
			var imgPendingImageByPercentage = new MVCViewImage(null) { 
                             Controller = this, Id = string.Format("imgPendingImageByPercentage_{0}", rowIdxContractExecutionPlansByPercentageGrid),
			                  IsVisible = new DelegateValueWrapper<bool?>(() => Equals(item.Value.PlanState.Value, PlanStateDataContract.Pending)),
			                   ParentElement = semaphoreColByPercentageColumn, Source = new StringValueWrapper(GenerateContentUrl(@"Images\state_yellow.png")) };
			// The caller, the grid's row lambda, adds this image to td0 right after the green one.
			return imgPendingImageByPercentage;
		}
	}
}
