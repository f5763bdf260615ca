/*
 * Builds the grid of requests associated with one budget group row, with eight columns: reference,
 * name, PPI, due date, state, buyer dossier, view and edit. The header columns are created first,
 * and their ids come from the outer row index. A row-creator delegate then builds each row. Each
 * cell is tied to its header through HeaderId, and its content comes from a per-column
 * Initialize...Element call. Rows are produced from item.Value.AssociatedRequests by a collection
 * row creator. When that collection is enabled, it also gets a node identifier whose name equals
 * the grid id.
 */
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Views.Generated;
using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.Common.Messages;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.UI.WebControls;
using RV = AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Common.Helpers;


namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
    public abstract partial class OpportunityBudgetEditControllerGenerated : BusinessLineControllerBase<OpportunityBudgetEditModel>
    {
    

			/// <summary>
			/// Returns a configured grid for one budget group. rowIdxRequestsGroupsInformation is
			/// the outer row index, and it makes every id unique per group. For index 3, the grid
			/// id is "grdAssociatedRequestsMatchingResults_3". item is both the data source for the
			/// rows and extra context passed down to every cell initializer.
			/// </summary>
			public virtual MVCViewGrid InitializeAssociatedRequestsMatchingResultsElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModelValueNode item, int rowIdxRequestsGroupsInformation)
			{
				 // One empty wrapper instance is shared by HelpText and Title below, so both start
				 // empty and refer to the same object.
				 StringValueWrapper sv = new StringValueWrapper(string.Empty);
				
				// ValueNode is a lambda, so item.Value.AssociatedRequests is read whenever the
				// grid asks for it, not once here. IsSelectable is false, so rows carry no
				// selection state.
				MVCViewGrid grdAssociatedRequestsMatchingResults = new MVCViewGrid($"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.grdAssociatedRequestsMatchingResults@")
				{
					Controller = this,
					Id = string.Format("grdAssociatedRequestsMatchingResults_{0}", rowIdxRequestsGroupsInformation),
					ValueNode = () => { return item.Value.AssociatedRequests; },
					ParentElement = parent,
					HelpText = sv,
					Title = sv,
					TableCssClass= "FenlalioGrid",
					IsSelectable = false,
				};

                #region Headers
								
					// Header ids follow the pattern grid id + "_th" + column name. Each one is
					// repeated exactly as the HeaderId of the matching cell in the row creator, so
					// a rename must change both places. DisplayOrderBy is false on every header,
					// so no column offers ordering. The widths add up to 100%:
					// 25+25+10+10+10+10+5+5.
					MVCViewGridHeaderColumn grdAssociatedRequestsMatchingResults_thRequestReference = new MVCViewGridHeaderColumn($"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.tdRequestReferenceP2Gen@@"){
					    Id = string.Format("grdAssociatedRequestsMatchingResults_{0}", rowIdxRequestsGroupsInformation) + "_thRequestReference",
					    Text = new StringValueWrapper("Reference"),
					    DisplayOrderBy = false,
					    Width = new Unit("25%")
					};
					
					// The order of HeaderColumns.Add calls fixes the header order, and it matches
					// the order in which cells are added to each row below.
					grdAssociatedRequestsMatchingResults.HeaderColumns.Add(grdAssociatedRequestsMatchingResults_thRequestReference);
					
					MVCViewGridHeaderColumn grdAssociatedRequestsMatchingResults_thRequestName = new MVCViewGridHeaderColumn($"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.tdRequestNameP2Gen@@"){
					    Id = string.Format("grdAssociatedRequestsMatchingResults_{0}", rowIdxRequestsGroupsInformation) + "_thRequestName",
					    Text = new StringValueWrapper("Name"),
					    DisplayOrderBy = false,
					    Width = new Unit("25%")
					};
					
					grdAssociatedRequestsMatchingResults.HeaderColumns.Add(grdAssociatedRequestsMatchingResults_thRequestName);
					
					// PPI, due date, state and buyer dossier each take 10% of the width, after the
					// two 25% text columns.
					MVCViewGridHeaderColumn grdAssociatedRequestsMatchingResults_thPPI = new MVCViewGridHeaderColumn($"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.tdPPIP2Gen@@"){
					    Id = string.Format("grdAssociatedRequestsMatchingResults_{0}", rowIdxRequestsGroupsInformation) + "_thPPI",
					    Text = new StringValueWrapper("PPI"),
					    DisplayOrderBy = false,
					    Width = new Unit("10%")
					};
					
					grdAssociatedRequestsMatchingResults.HeaderColumns.Add(grdAssociatedRequestsMatchingResults_thPPI);
					
					MVCViewGridHeaderColumn grdAssociatedRequestsMatchingResults_thDueDateForReceivingReplies = new MVCViewGridHeaderColumn($"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.tdDueDateForReceivingRepliesP2Gen@@"){
					    Id = string.Format("grdAssociatedRequestsMatchingResults_{0}", rowIdxRequestsGroupsInformation) + "_thDueDateForReceivingReplies",
					    Text = new StringValueWrapper("Due Date"),
					    DisplayOrderBy = false,
					    Width = new Unit("10%")
					};
					
					grdAssociatedRequestsMatchingResults.HeaderColumns.Add(grdAssociatedRequestsMatchingResults_thDueDateForReceivingReplies);
					
					MVCViewGridHeaderColumn grdAssociatedRequestsMatchingResults_thBaseState = new MVCViewGridHeaderColumn($"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.tdBaseStateP2Gen@@"){
					    Id = string.Format("grdAssociatedRequestsMatchingResults_{0}", rowIdxRequestsGroupsInformation) + "_thBaseState",
					    Text = new StringValueWrapper("State"),
					    DisplayOrderBy = false,
					    Width = new Unit("10%")
					};
					
					grdAssociatedRequestsMatchingResults.HeaderColumns.Add(grdAssociatedRequestsMatchingResults_thBaseState);
					
					MVCViewGridHeaderColumn grdAssociatedRequestsMatchingResults_thBuyerDossierUniqueIdentifier = new MVCViewGridHeaderColumn($"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.tdBuyerDossierUniqueIdentifierP2Gen@@"){
					    Id = string.Format("grdAssociatedRequestsMatchingResults_{0}", rowIdxRequestsGroupsInformation) + "_thBuyerDossierUniqueIdentifier",
					    Text = new StringValueWrapper("Buyer Dossier"),
					    DisplayOrderBy = false,
					    Width = new Unit("10%")
					};
					
					grdAssociatedRequestsMatchingResults.HeaderColumns.Add(grdAssociatedRequestsMatchingResults_thBuyerDossierUniqueIdentifier);
					
					// View and Edit are narrow 5% columns, each holding a single element per row.
					MVCViewGridHeaderColumn grdAssociatedRequestsMatchingResults_thView = new MVCViewGridHeaderColumn($"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.tdViewP2Gen@@"){
					    Id = string.Format("grdAssociatedRequestsMatchingResults_{0}", rowIdxRequestsGroupsInformation) + "_thView",
					    Text = new StringValueWrapper("View"),
					    DisplayOrderBy = false,
					    Width = new Unit("5%")
					};
					
					grdAssociatedRequestsMatchingResults.HeaderColumns.Add(grdAssociatedRequestsMatchingResults_thView);
					
					MVCViewGridHeaderColumn grdAssociatedRequestsMatchingResults_thEdit = new MVCViewGridHeaderColumn($"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.tdEditP2Gen@@"){
					    Id = string.Format("grdAssociatedRequestsMatchingResults_{0}", rowIdxRequestsGroupsInformation) + "_thEdit",
					    Text = new StringValueWrapper("Edit"),
					    DisplayOrderBy = false,
					    Width = new Unit("5%")
					};
					
					grdAssociatedRequestsMatchingResults.HeaderColumns.Add(grdAssociatedRequestsMatchingResults_thEdit);
					
				#endregion Headers
				

				// The delegate receives the inner row index and that row's associated-request
				// node. It builds a row with eight cells, in the same order as the headers. It
				// closes over the grid, item and the outer index, so every row can reach both
				// levels of context.
				MVCViewGridRowCreator<AssociatedRequestsModelValueNode> associatedRequestsMatchingResultsRowCreator = new MVCViewGridRowCreator<AssociatedRequestsModelValueNode>((rowIdxAssociatedRequestsMatchingResults, associatedRequestsMatchingResultsItem) => 
				{
					// The row copies the grid's IsVisible value at the moment the row is built. A
					// later change to the grid's visibility is not carried into rows that already
					// exist.
					MVCViewGridRow grdAssociatedRequestsMatchingResults_trRow = new MVCViewGridRow(grdAssociatedRequestsMatchingResults, rowIdxAssociatedRequestsMatchingResults)
					{
						Controller = this,
						IsVisible = grdAssociatedRequestsMatchingResults.IsVisible,
					};

					#region RequestReference

					// Cell ids use grid id + "td_th" + column name, with no underscore before
					// "td". For outer index 3, the cell id is
					// "grdAssociatedRequestsMatchingResults_3td_thRequestReference". Its HeaderId
					// is "grdAssociatedRequestsMatchingResults_3_thRequestReference", which
					// matches the header built above.
					MVCViewGridColumn grdAssociatedRequestsMatchingResults_trRow_tdRequestReference = new MVCViewGridColumn(grdAssociatedRequestsMatchingResults_trRow)
					{
						Id = string.Format("grdAssociatedRequestsMatchingResults_{0}", rowIdxRequestsGroupsInformation) + "td_thRequestReference",
						HeaderId = string.Format("grdAssociatedRequestsMatchingResults_{0}", rowIdxRequestsGroupsInformation) + "_thRequestReference",
						Width = new Unit("25%")
					};
					
					// The cell is added to the row before its content is built, so the row already
					// holds the cell when the initializer receives the cell as parent.
					grdAssociatedRequestsMatchingResults_trRow.Columns.Add(grdAssociatedRequestsMatchingResults_trRow_tdRequestReference);
						
					// Each cell initializer gets the same five arguments: the cell as parent, the
					// row's node and inner index, and the outer item and index.
					var RequestReference = InitializeRequestReferenceP2GenReferenceElement(grdAssociatedRequestsMatchingResults_trRow_tdRequestReference, 
					                                associatedRequestsMatchingResultsItem, rowIdxAssociatedRequestsMatchingResults, item, rowIdxRequestsGroupsInformation);
					// The returned element becomes the cell's only content. Every column follows
					// this create, add, initialize and attach sequence.
					grdAssociatedRequestsMatchingResults_trRow_tdRequestReference.Elements.Add(RequestReference);
					
					#endregion RequestReference
					
					#region RequestName

					MVCViewGridColumn grdAssociatedRequestsMatchingResults_trRow_tdRequestName = new MVCViewGridColumn(grdAssociatedRequestsMatchingResults_trRow)
					{
						Id = string.Format("grdAssociatedRequestsMatchingResults_{0}", rowIdxRequestsGroupsInformation) + "td_thRequestName",
						HeaderId = string.Format("grdAssociatedRequestsMatchingResults_{0}", rowIdxRequestsGroupsInformation) + "_thRequestName",
						Width = new Unit("25%")
					};
					
					grdAssociatedRequestsMatchingResults_trRow.Columns.Add(grdAssociatedRequestsMatchingResults_trRow_tdRequestName);
						
					// The name cell follows the same pattern, with a 25% width matching its
					// header.
					var RequestName = InitializeRequestNameP2GenNameElement(grdAssociatedRequestsMatchingResults_trRow_tdRequestName, 
					                                associatedRequestsMatchingResultsItem, rowIdxAssociatedRequestsMatchingResults, item, rowIdxRequestsGroupsInformation);
					grdAssociatedRequestsMatchingResults_trRow_tdRequestName.Elements.Add(RequestName);
					
					#endregion RequestName
					
					#region PPI

					MVCViewGridColumn grdAssociatedRequestsMatchingResults_trRow_tdPPI = new MVCViewGridColumn(grdAssociatedRequestsMatchingResults_trRow)
					{
						Id = string.Format("grdAssociatedRequestsMatchingResults_{0}", rowIdxRequestsGroupsInformation) + "td_thPPI",
						HeaderId = string.Format("grdAssociatedRequestsMatchingResults_{0}", rowIdxRequestsGroupsInformation) + "_thPPI",
						Width = new Unit("10%")
					};
					
					grdAssociatedRequestsMatchingResults_trRow.Columns.Add(grdAssociatedRequestsMatchingResults_trRow_tdPPI);
						
					// The PPI element is built from the same row node and indices as the other
					// cells.
					var PPI = InitializePPIP2GenPPIElement(grdAssociatedRequestsMatchingResults_trRow_tdPPI, 
					                                associatedRequestsMatchingResultsItem, rowIdxAssociatedRequestsMatchingResults, item, rowIdxRequestsGroupsInformation);
					grdAssociatedRequestsMatchingResults_trRow_tdPPI.Elements.Add(PPI);
					
					#endregion PPI
					
					#region DueDateForReceivingReplies

					MVCViewGridColumn grdAssociatedRequestsMatchingResults_trRow_tdDueDateForReceivingReplies = new MVCViewGridColumn(grdAssociatedRequestsMatchingResults_trRow)
					{
						Id = string.Format("grdAssociatedRequestsMatchingResults_{0}", rowIdxRequestsGroupsInformation) + "td_thDueDateForReceivingReplies",
						HeaderId = string.Format("grdAssociatedRequestsMatchingResults_{0}", rowIdxRequestsGroupsInformation) + "_thDueDateForReceivingReplies",
						Width = new Unit("10%")
					};
					
					grdAssociatedRequestsMatchingResults_trRow.Columns.Add(grdAssociatedRequestsMatchingResults_trRow_tdDueDateForReceivingReplies);
						
					// The due-date initializer takes the same argument list as the other cells,
					// even though its name follows a different pattern.
					var DueDateForReceivingReplies = InitializeDueDateForReceivingRepliesGenElement(grdAssociatedRequestsMatchingResults_trRow_tdDueDateForReceivingReplies, 
					                                associatedRequestsMatchingResultsItem, rowIdxAssociatedRequestsMatchingResults, item, rowIdxRequestsGroupsInformation);
					grdAssociatedRequestsMatchingResults_trRow_tdDueDateForReceivingReplies.Elements.Add(DueDateForReceivingReplies);
					
					#endregion DueDateForReceivingReplies
					
					#region BaseState

					MVCViewGridColumn grdAssociatedRequestsMatchingResults_trRow_tdBaseState = new MVCViewGridColumn(grdAssociatedRequestsMatchingResults_trRow)
					{
						Id = string.Format("grdAssociatedRequestsMatchingResults_{0}", rowIdxRequestsGroupsInformation) + "td_thBaseState",
						HeaderId = string.Format("grdAssociatedRequestsMatchingResults_{0}", rowIdxRequestsGroupsInformation) + "_thBaseState",
						Width = new Unit("10%")
					};
					
					grdAssociatedRequestsMatchingResults_trRow.Columns.Add(grdAssociatedRequestsMatchingResults_trRow_tdBaseState);
						
					// The state cell's content comes from its own initializer, and this delegate
					// does not interpret the state value.
					var BaseState = InitializeBaseStateP2GenBaseStateElement(grdAssociatedRequestsMatchingResults_trRow_tdBaseState, 
					                                associatedRequestsMatchingResultsItem, rowIdxAssociatedRequestsMatchingResults, item, rowIdxRequestsGroupsInformation);
					grdAssociatedRequestsMatchingResults_trRow_tdBaseState.Elements.Add(BaseState);
					
					#endregion BaseState
					
					#region BuyerDossierUniqueIdentifier

					MVCViewGridColumn grdAssociatedRequestsMatchingResults_trRow_tdBuyerDossierUniqueIdentifier = new MVCViewGridColumn(grdAssociatedRequestsMatchingResults_trRow)
					{
						Id = string.Format("grdAssociatedRequestsMatchingResults_{0}", rowIdxRequestsGroupsInformation) + "td_thBuyerDossierUniqueIdentifier",
						HeaderId = string.Format("grdAssociatedRequestsMatchingResults_{0}", rowIdxRequestsGroupsInformation) + "_thBuyerDossierUniqueIdentifier",
						Width = new Unit("10%")
					};
					
					grdAssociatedRequestsMatchingResults_trRow.Columns.Add(grdAssociatedRequestsMatchingResults_trRow_tdBuyerDossierUniqueIdentifier);
						
					// The buyer dossier cell is built the same way and is attached to the
					// "_thBuyerDossierUniqueIdentifier" header.
					var BuyerDossierUniqueIdentifier = InitializeBuyerDossierUniqueIdentifierP2GenBuyerDossierUniqueIdentifierElement(grdAssociatedRequestsMatchingResults_trRow_tdBuyerDossierUniqueIdentifier, 
					                                associatedRequestsMatchingResultsItem, rowIdxAssociatedRequestsMatchingResults, item, rowIdxRequestsGroupsInformation);
					grdAssociatedRequestsMatchingResults_trRow_tdBuyerDossierUniqueIdentifier.Elements.Add(BuyerDossierUniqueIdentifier);
					
					#endregion BuyerDossierUniqueIdentifier
					
					#region View

					MVCViewGridColumn grdAssociatedRequestsMatchingResults_trRow_tdView = new MVCViewGridColumn(grdAssociatedRequestsMatchingResults_trRow)
					{
						Id = string.Format("grdAssociatedRequestsMatchingResults_{0}", rowIdxRequestsGroupsInformation) + "td_thView",
						HeaderId = string.Format("grdAssociatedRequestsMatchingResults_{0}", rowIdxRequestsGroupsInformation) + "_thView",
						Width = new Unit("5%")
					};
					
					grdAssociatedRequestsMatchingResults_trRow.Columns.Add(grdAssociatedRequestsMatchingResults_trRow_tdView);
						
					// The View cell holds whatever element InitializeViewRequestP3GenElement
					// returns for this row.
					var ViewRequest = InitializeViewRequestP3GenElement(grdAssociatedRequestsMatchingResults_trRow_tdView, 
					                                associatedRequestsMatchingResultsItem, rowIdxAssociatedRequestsMatchingResults, item, rowIdxRequestsGroupsInformation);
					grdAssociatedRequestsMatchingResults_trRow_tdView.Elements.Add(ViewRequest);
					
					#endregion View
					
					#region Edit

					MVCViewGridColumn grdAssociatedRequestsMatchingResults_trRow_tdEdit = new MVCViewGridColumn(grdAssociatedRequestsMatchingResults_trRow)
					{
						Id = string.Format("grdAssociatedRequestsMatchingResults_{0}", rowIdxRequestsGroupsInformation) + "td_thEdit",
						HeaderId = string.Format("grdAssociatedRequestsMatchingResults_{0}", rowIdxRequestsGroupsInformation) + "_thEdit",
						Width = new Unit("5%")
					};
					
					grdAssociatedRequestsMatchingResults_trRow.Columns.Add(grdAssociatedRequestsMatchingResults_trRow_tdEdit);
						
					// The Edit cell is filled the same way from InitializeEditRequestP3GenElement.
					var EditRequest = InitializeEditRequestP3GenElement(grdAssociatedRequestsMatchingResults_trRow_tdEdit, 
					                                associatedRequestsMatchingResultsItem, rowIdxAssociatedRequestsMatchingResults, item, rowIdxRequestsGroupsInformation);
					grdAssociatedRequestsMatchingResults_trRow_tdEdit.Elements.Add(EditRequest);
					
					#endregion Edit
					
					// The finished row, with its eight cells, is handed back to whatever invokes
					// the row creator.
					return grdAssociatedRequestsMatchingResults_trRow;
				});

				// The collection row creator is bound to the collection read eagerly here, unlike
				// the deferred ValueNode lambda. It pairs that collection with the delegate above.
				// The generic arguments name the per-row node type and the model type of the
				// collection.
				grdAssociatedRequestsMatchingResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<
				AssociatedRequestsModelValueNode,
				AssociatedRequestsModel>(item.Value.AssociatedRequests, associatedRequestsMatchingResultsRowCreator);

				// The && chain short-circuits in order. HasValue is checked before Value is
				// touched, a null collection is checked before IsEnabled is read, and only an
				// enabled collection gets a new identifier. In every other case, NodeId is left as
				// it was.
				if (item.HasValue && item.Value.AssociatedRequests != null && item.Value.AssociatedRequests.IsEnabled)
				{
					// The identifier's Name equals the grid's Id, for example
					// "grdAssociatedRequestsMatchingResults_3". This links the collection node and
					// the grid element by the same name.
					MVCViewElementNodeIdentifier associatedRequestsMatchingResultsIdentifier = new MVCViewElementNodeIdentifier(item.Value.AssociatedRequests) { Name = string.Format("grdAssociatedRequestsMatchingResults_{0}", rowIdxRequestsGroupsInformation) };
					item.Value.AssociatedRequests.NodeId = associatedRequestsMatchingResultsIdentifier;
				}
									
				// Only ParentElement links the grid to parent. This method does not add the grid
				// to any element collection of parent.
				return grdAssociatedRequestsMatchingResults;					
			}


    }
}
