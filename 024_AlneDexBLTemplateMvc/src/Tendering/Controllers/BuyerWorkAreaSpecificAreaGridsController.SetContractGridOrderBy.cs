/*
 * Re-sorts two contract collections on the page model by a chosen column and direction. The method
 * matches columnId against six column names, and for each it orders both
 * ContractWidgetContractsGrid and ContractWidgetContracts by the same key. Each sorted sequence
 * goes into a fresh NodeBase, which replaces the collection's Value, so the two collections end up
 * in matching order. A columnId that matches no case leaves both collections as they were.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Collections.Generic;
using System.Linq;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class BuyerWorkAreaSpecificAreaGridsController : BuyerWorkAreaSpecificAreaGridsControllerGenerated
	{
		/// <summary>
		/// The sort string is checked only against the ascending token of the chosen column. Any
		/// other value, including null or empty, sorts that column descending.
		/// </summary>
		private void SetContractGridOrderBy(string columnId, string sort)
		{
			// Each collection gets its own container. If one container were reused, the second
			// AddRange would append to the first list, and both collections would hold the items
			// of both.
			var result = new NodeBase<ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode>();
			var result2 = new NodeBase<ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode>();

			// A string switch uses exact, case-sensitive equality, so "contractreferencecol"
			// matches no case.
			switch (columnId)
			{
				case "ContractReferenceCol":
					if (sort == "ContractReferenceASC")
					{
						// OrderBy is a stable sort, so items with equal keys keep their earlier
						// relative order. For example, keys B1, A, B2 become A, B1, B2. ToList
						// reads the whole source before Value is replaced.
						result.AddRange(Model.ContractWidgetContractsGrid.Value.OrderBy(item => item.Value.UniqueIdentifier.Value).ToList());
						Model.ContractWidgetContractsGrid.Value = result;
						// The second collection is sorted by the same key as the grid, so both
						// keep the same sequence of contracts.
						result2.AddRange(Model.ContractWidgetContracts.Value.OrderBy(item => item.Value.UniqueIdentifier.Value).ToList());
						Model.ContractWidgetContracts.Value = result2;
					}
					else
					{
						// OrderByDescending is also stable. With keys B1, A, B2 it gives B1, B2,
						// A, so equal keys still keep their earlier order.
						result.AddRange(Model.ContractWidgetContractsGrid.Value.OrderByDescending(item => item.Value.UniqueIdentifier.Value).ToList());
						Model.ContractWidgetContractsGrid.Value = result;
						result2.AddRange(Model.ContractWidgetContracts.Value.OrderByDescending(item => item.Value.UniqueIdentifier.Value).ToList());
						Model.ContractWidgetContracts.Value = result2;
					}
					break;

				// The supplier column sorts by each item's Name value.
				case "ContractSupplierCol":
					if (sort == "ContractSupplierASC")
					{
						result.AddRange(Model.ContractWidgetContractsGrid.Value.OrderBy(item => item.Value.Name.Value).ToList());
						Model.ContractWidgetContractsGrid.Value = result;
						result2.AddRange(Model.ContractWidgetContracts.Value.OrderBy(item => item.Value.Name.Value).ToList());
						Model.ContractWidgetContracts.Value = result2;
					}
					else
					{
						result.AddRange(Model.ContractWidgetContractsGrid.Value.OrderByDescending(item => item.Value.Name.Value).ToList());
						Model.ContractWidgetContractsGrid.Value = result;
						result2.AddRange(Model.ContractWidgetContracts.Value.OrderByDescending(item => item.Value.Name.Value).ToList());
						Model.ContractWidgetContracts.Value = result2;
					}
					break;

				// Confirmation and approval dates are compared with the default comparer of their
				// key type.
				case "ContractConfirmationDateCol":
					if (sort == "ContractConfirmationDateASC")
					{
						result.AddRange(Model.ContractWidgetContractsGrid.Value.OrderBy(item => item.Value.ConfirmationDate.Value).ToList());
						Model.ContractWidgetContractsGrid.Value = result;
						result2.AddRange(Model.ContractWidgetContracts.Value.OrderBy(item => item.Value.ConfirmationDate.Value).ToList());
						Model.ContractWidgetContracts.Value = result2;
					}
					else
					{
						result.AddRange(Model.ContractWidgetContractsGrid.Value.OrderByDescending(item => item.Value.ConfirmationDate.Value).ToList());
						Model.ContractWidgetContractsGrid.Value = result;
						result2.AddRange(Model.ContractWidgetContracts.Value.OrderByDescending(item => item.Value.ConfirmationDate.Value).ToList());
						Model.ContractWidgetContracts.Value = result2;
					}
					break;

				case "ContractApprovalDateCol":
					if (sort == "ContractApprovalDateASC")
					{
						result.AddRange(Model.ContractWidgetContractsGrid.Value.OrderBy(item => item.Value.ApprovalDate.Value).ToList());
						Model.ContractWidgetContractsGrid.Value = result;
						result2.AddRange(Model.ContractWidgetContracts.Value.OrderBy(item => item.Value.ApprovalDate.Value).ToList());
						Model.ContractWidgetContracts.Value = result2;
					}
					else
					{
						result.AddRange(Model.ContractWidgetContractsGrid.Value.OrderByDescending(item => item.Value.ApprovalDate.Value).ToList());
						Model.ContractWidgetContractsGrid.Value = result;
						result2.AddRange(Model.ContractWidgetContracts.Value.OrderByDescending(item => item.Value.ApprovalDate.Value).ToList());
						Model.ContractWidgetContracts.Value = result2;
					}
					break;

				// State is also sorted by its key's default comparison, so the result follows that
				// comparison and not any display text.
				case "ContractStateCol":
					if (sort == "ContractStateASC")
					{
						result.AddRange(Model.ContractWidgetContractsGrid.Value.OrderBy(item => item.Value.State.Value).ToList());
						Model.ContractWidgetContractsGrid.Value = result;
						result2.AddRange(Model.ContractWidgetContracts.Value.OrderBy(item => item.Value.State.Value).ToList());
						Model.ContractWidgetContracts.Value = result2;
					}
					else
					{
						result.AddRange(Model.ContractWidgetContractsGrid.Value.OrderByDescending(item => item.Value.State.Value).ToList());
						Model.ContractWidgetContractsGrid.Value = result;
						result2.AddRange(Model.ContractWidgetContracts.Value.OrderByDescending(item => item.Value.State.Value).ToList());
						Model.ContractWidgetContracts.Value = result2;
					}
					break;

				// The value column sorts by ContractValue.Value in the same two directions as the
				// other columns.
				case "ContractValueCol":
					if (sort == "ContractValueASC")
					{
						result.AddRange(Model.ContractWidgetContractsGrid.Value.OrderBy(item => item.Value.ContractValue.Value).ToList());
						Model.ContractWidgetContractsGrid.Value = result;
						result2.AddRange(Model.ContractWidgetContracts.Value.OrderBy(item => item.Value.ContractValue.Value).ToList());
						Model.ContractWidgetContracts.Value = result2;
					}
					else
					{
						result.AddRange(Model.ContractWidgetContractsGrid.Value.OrderByDescending(item => item.Value.ContractValue.Value).ToList());
						Model.ContractWidgetContractsGrid.Value = result;
						result2.AddRange(Model.ContractWidgetContracts.Value.OrderByDescending(item => item.Value.ContractValue.Value).ToList());
						Model.ContractWidgetContracts.Value = result2;
					}
					// After the last case the method falls out of the switch and returns nothing.
					// Callers see the new order only through the replaced Model values.
					break;
			}
		}
	}
}
