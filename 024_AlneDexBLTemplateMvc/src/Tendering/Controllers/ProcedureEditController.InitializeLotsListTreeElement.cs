/*
 * Builds and refreshes the flat tree that lists a procedure request's lots, and handles adding a
 * new lot. InitializeLotsListTreeElement works out whether lot prices are editable, then either
 * creates new tree data with one row per lot plus column cell creators, or reuses the data already
 * stored under LOTS_TREE_DATA_KEY and only updates its row creators. Either way the data is stored
 * back under that key and bound to the tree. AddLotInternal checks the small-companies-by-lot
 * choice, adds a new default-named lot to the request, clears the editing state, then
 * reinitializes and renders the affected elements.
 */
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Lot;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Modals;
using Fenlalio.CommonLibrary.MvcLib.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.BLTemplate.Mvc.Common.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Helpers;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.MetaModels.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using System.Linq;
using SF = Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client.Services;
using AlneDex.DataSheetManager;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	/// <summary>
	/// Controller for ProcedureEdit
	/// </summary>
	public partial class ProcedureEditController : Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController
	{
		/// <summary>
		/// Initializes the LotsListTree element.
		/// </summary>
		public override void InitializeLotsListTreeElement()
		{
			base.InitializeLotsListTreeElement();

			this._fltLotsListTree.CssClass = "";
			// Because the conditional operator binds looser than ||, the whole OR is the
			// condition. Fields are editable when either the request is DRAFT, not in the
			// ViewProcedure perspective and its dossier is not CLOSED, or an amendment is DRAFT
			// with State "InEdition" and DefineLots enabled. Even then the result is DefineLots'
			// value, with null read as false.
			var areFieldsEditable = (Model.CurrentRequest.Value.BaseState.Value == ProcedureRequestStateDataContract.DRAFT &&
									Model.CurrentPerspective != ProcedureEditPerspectiveEnum.ViewProcedure && 
									Model.CurrentDossier.Value.BaseState.Value != BuyerDossierStateDataContract.CLOSED) || 
									(Model.CurrentAmendment != null && Model.CurrentAmendment.Value != null && Model.CurrentAmendment.Value.BaseState.Value == RequestAmendmentStateDataContract.DRAFT &&
									Equals(Model.CurrentAmendment.Value.State.Value, "InEdition") && Model.CurrentRequest.Value.DefineLots.IsEnabled) ? Model.CurrentRequest.Value.DefineLots.Value ?? false : false;

			MVCViewFlatTreeData treeDataTest = null;

			// Only the first build adds context cells; later calls reuse the stored data, so
			// column settings such as whether the options column exists stay as they were first
			// built.
			if (!Model.HasElementData(LOTS_TREE_DATA_KEY))
			{
				treeDataTest = new MVCViewFlatTreeData();
				treeDataTest.ShowRowsCheckBoxes = BooleanValueWrapper.FALSE;
				treeDataTest.ShowExpandCollapseAll = BooleanValueWrapper.FALSE;

				// Rows are added only when both the LotsEnabled wrapper and its nullable hold true
				// and at least one lot exists; otherwise the tree has columns but no rows.
				if (Model.LotsEnabled.HasValue && Model.LotsEnabled.Value.HasValue && Model.LotsEnabled.Value.Value && Model.CurrentLots.HasValue && Model.CurrentLots.Value.ChildNodesCount > 0)
				{
					foreach (var lot in Model.CurrentLots.Value.ChildNodes)
					{
						// Each row keeps its lot as Tag. The small-companies flag is false when
						// either the wrapper or its value is null.
						treeDataTest.AddItem(new LotModelBaseRowCreator()
						{
							ShowCheckBox = BooleanValueWrapper.FALSE,
							EditableBasePrice = areFieldsEditable,
							EditableMinimumPrice = areFieldsEditable,
							LimitRepliesToSmallCompaniesByLot = Model.CurrentRequest.Value.LimitRepliesToSmallCompaniesByLot != null &&
								(Model.CurrentRequest.Value.LimitRepliesToSmallCompaniesByLot.Value ?? false),
							Tag = lot.Value
						});
					}
				}

				// The perspective check still matters because the amendment branch of
				// areFieldsEditable ignores the perspective.
				treeDataTest.AddContextCell(new LotNameCellCreator() { IsInViewMode = Model.CurrentPerspective == ProcedureEditPerspectiveEnum.ViewProcedure || !areFieldsEditable});
				treeDataTest.AddContextCell(new LotBasePriceCellCreator() 
                { 
                    ShowPriceBoundariesPerLot = Model.CurrentRequest.Value.PriceBoundariesPerLot, 
                    DefineBasePrice = Model.CurrentRequest.Value.DefineBasePrice,
                    UsePriceListValues = Model.CurrentRequest.Value.UsePriceListValues,
                    DecimalPlaces = Model.CurrentRequest.Value.IntermediumDecimalPlaces.Value
                });

				treeDataTest.AddContextCell(new LotMinimumPriceCellCreator()
                {
                    ShowPriceBoundariesPerLot = Model.CurrentRequest.Value.PriceBoundariesPerLot,
                    DefineMinimumPrice = Model.CurrentRequest.Value.DefineMinimumPrice,
                    DecimalPlaces = Model.CurrentRequest.Value.IntermediumDecimalPlaces.Value
                });

				treeDataTest.AddContextCell(new LotLimitSmallCompaniesCellCreator() { IsEnabled = areFieldsEditable});

				// The options column is added only when fields are editable.
				if (areFieldsEditable)
				{
					treeDataTest.AddContextCell(new LotOptionsCellCreator());
				}
			}
			else
			{
				treeDataTest = (MVCViewFlatTreeData)Model.GetElementData(LOTS_TREE_DATA_KEY);
				treeDataTest.ShowRowsCheckBoxes = BooleanValueWrapper.FALSE;

				// Rows whose creator is not a LotModelBaseRowCreator are left unchanged.
				if (treeDataTest.AllChildRows != null)
				{
					foreach (MVCViewFlatTreeRowData itemData in treeDataTest.AllChildRows)
					{
						LotModelBaseRowCreator rowCreator = itemData.RowCreator as LotModelBaseRowCreator;

						if (rowCreator != null)
						{
							rowCreator.EditableBasePrice = areFieldsEditable;
							rowCreator.EditableMinimumPrice = areFieldsEditable;
							rowCreator.ShowCheckBox = BooleanValueWrapper.FALSE;
							rowCreator.LimitRepliesToSmallCompaniesByLot = Model.CurrentRequest.Value.LimitRepliesToSmallCompaniesByLot != null &&
								(Model.CurrentRequest.Value.LimitRepliesToSmallCompaniesByLot.Value ?? false);
						}
					}
				}
			}

			// Saving in both branches lets the next call take the reuse path.
			Model.AddElementData(LOTS_TREE_DATA_KEY, treeDataTest);
			this._fltLotsListTree.DataKey = LOTS_TREE_DATA_KEY;
		}
		/// <summary>
		/// Leaves no lot in edition by clearing both the edited lot and its id.
		/// </summary>
		internal static void ClearLotsModelObjects(ProcedureEditModel model)
		{
			model.EditingLot.Value = null;
			model.LotInEditionId.Value = null;
		}
		/// <summary>
		/// Invoked before executing AddLot
		/// </summary>
		protected override ActionResult AddLotInternal()
		{
			// When lots are defined, the overall small-companies limit is false and the per-lot
			// field is visible and enabled, that field must be answered before a lot can be added;
			// otherwise an error is shown and nothing changes.
			if (Model.CurrentRequest.Value.DefineLots.HasValue && Model.CurrentRequest.Value.DefineLots.Value.Value && Model.CurrentRequest.Value.LimitRepliesToSmallCompanies.HasValue && Model.CurrentRequest.Value.LimitRepliesToSmallCompanies.Value == false && Model.CurrentRequest.Value.LimitRepliesToSmallCompaniesByLot.IsVisible && Model.CurrentRequest.Value.LimitRepliesToSmallCompaniesByLot.IsEnabled)
			{
				if (!Model.CurrentRequest.Value.LimitRepliesToSmallCompaniesByLot.Value.HasValue)
				{
					AddMessageToPanel(MessageType.ERROR, TenderingMessages.LimitToSmallCompaniesByLotRequiredBeforeAddLot.Value);
					return new EmptyResult();
				}
			}

			// Counted before the new lot is added, so zero here means this is the first lot.
			int currentLotCount = (Model.CurrentLots != null && Model.CurrentLots.HasValue) ? Model.CurrentLots.Value.ChildNodesCount : 0;

			Model.LotInEditionId.Value = null;
			Model.EditingLot.Value = new LotModel();

			var totalLotsOnCurrentRequest = 0;

            // The name uses the highest LotNumber rather than the count: with lots numbered 1 and
            // 3 the new lot is named with suffix ".4"; with no lots, ".1".
            if(Model.CurrentLots != null && Model.CurrentLots.HasValue && currentLotCount > 0)
                totalLotsOnCurrentRequest = Model.CurrentLots.Value.Max(lot => lot.Value.LotNumber.Value.Value);
            
            Model.EditingLot.Value.Name.Value = string.Format("{0}.{1}", TenderingMessages.FlatTreeRowCreatorsLotText.Value, totalLotsOnCurrentRequest + 1);
			Model.EditingLot.Value.ContentType.Value = LotContentTypeDataContract.RESUME;
			Model.EditingLot.Value.IsCategoryInherited.Value = true;

			AddLotToProcedureRequest();
			// Cleared only after AddLotToProcedureRequest has used EditingLot.
			ClearLotsModelObjects(Model);

			ReloadAndRefreshEvaluation();

			InitializeDummyLotOrderNumberElement();
			// Adding the first lot reinitializes the rows that depend on whether any lots exist,
			// and they are rendered below.
			if (currentLotCount == 0)
			{
				InitializeMipymeTableRowElement();
				InitializeLotsListTableDefineLotsRow1Element();
				InitializeLimitToSmallCompaniesByLotElement();
			}
			InitializeLotsListTreeElement();

			// Writes the lot order span and, for the first lot, the three rows; the tree itself is
			// not rendered here.
			using (var tw = CreateHtmlTextWriter())
			{
				this._spnDummyLotOrderNumber.Render(tw);
				if (currentLotCount == 0)
				{
					WriteRow(tw, this._trMipymeTableRow);
					WriteRow(tw, this._fdsLotsListTblTableDefineLotsTrRow1);
					WriteRow(tw, this._trLimitToSmallCompaniesByLot);
				}
			}

			return new EmptyResult();
		}
	}
}
