/*
 * Reorders the negotiation rows held in the controller's Model by one chosen column and direction.
 * The column id picks the key (reference, name, create date, approval date, state or round
 * number), and the sort token picks ascending or descending. The same ordering is applied to both
 * Model.NegotiationGrid and Model.NegotiationRequestList, so the two collections come out in
 * matching order. Each sorted result is copied into a new tree node container, which then replaces
 * the old Value.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Linq;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerWorkAreaSpecificAreaGridsController : BuyerWorkAreaSpecificAreaGridsControllerGenerated
    {
        /// <summary>
        /// The method mutates Model in place and returns nothing. An unrecognised columnId falls
        /// through the switch and leaves both collections as they were.
        /// </summary>
        private void NegotiationGridOrderBy(string columnId, string sort)
        {
            // Two separate containers are needed because each collection gets its own sorted copy.
            // Only one switch branch fills them, so each ends up holding the items of exactly one
            // sort.
            var sortedItems = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.GetNegotiationRequestsByPPIQueryResultSetModelValueNode>();
            var sortedNegotiationRequestList = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.GetNegotiationRequestsByPPIQueryResultSetModelValueNode>();

			// Column ids are matched exactly, with case-sensitive string comparison. For example,
			// "negotiationrequestsnamecol" matches no case, so nothing is sorted.
			switch (columnId)
            {   
				case "NegotiationRequestsReferenceCol":
					// Only the exact ascending token sorts ascending. Any other value, including
					// null, an empty string or a lowercase variant, takes the descending branch.
					if (sort == "NegotiationRequestsReferenceASC")
					{
                        // ToList runs the whole sort against the current Value before the
                        // assignment below replaces it. Without it, the deferred query could read
                        // a collection that has already been swapped out.
                        sortedItems.AddRange(Model.NegotiationGrid.Value.OrderBy(item => item.Value.Reference.Value).ToList());
                        Model.NegotiationGrid.Value = sortedItems;

                        // The list is sorted by the same key as the grid, so a row's position
                        // matches in both. Changing the key in only one of the two lines would
                        // desynchronise them.
                        sortedNegotiationRequestList.AddRange(Model.NegotiationRequestList.Value.OrderBy(item => item.Value.Reference.Value).ToList());
                        Model.NegotiationRequestList.Value = sortedNegotiationRequestList;
                    }
					else
					{	
                        // OrderByDescending is a stable sort, so rows with equal references keep
                        // their existing relative order.
                        sortedItems.AddRange(Model.NegotiationGrid.Value.OrderByDescending(item => item.Value.Reference.Value).ToList());
                        Model.NegotiationGrid.Value = sortedItems;

                        sortedNegotiationRequestList.AddRange(Model.NegotiationRequestList.Value.OrderByDescending(item => item.Value.Reference.Value).ToList());
                        Model.NegotiationRequestList.Value = sortedNegotiationRequestList;
                    }
					break;
				case "NegotiationRequestsNameCol":
					// Given sort "NegotiationRequestsNameDESC", this test fails and both
					// collections are ordered Z to A by Name.Value.
					if (sort == "NegotiationRequestsNameASC")
					{
                        sortedItems.AddRange(Model.NegotiationGrid.Value.OrderBy(item => item.Value.Name.Value).ToList());
                        Model.NegotiationGrid.Value = sortedItems;

                        sortedNegotiationRequestList.AddRange(Model.NegotiationRequestList.Value.OrderBy(item => item.Value.Name.Value).ToList());
                        Model.NegotiationRequestList.Value = sortedNegotiationRequestList;
                    }
					else
					{
                        sortedItems.AddRange(Model.NegotiationGrid.Value.OrderByDescending(item => item.Value.Name.Value).ToList());
                        Model.NegotiationGrid.Value = sortedItems;

                        sortedNegotiationRequestList.AddRange(Model.NegotiationRequestList.Value.OrderByDescending(item => item.Value.Name.Value).ToList());
                        Model.NegotiationRequestList.Value = sortedNegotiationRequestList;
                    }
					break;
				case "NegotiationRequestsCreateDateCol" :
					// Create dates are compared with the default comparer of the key's type, so
					// ascending puts the earliest date first.
					if (sort == "NegotiationRequestsCreateDateASC")
					{   
                        sortedItems.AddRange(Model.NegotiationGrid.Value.OrderBy(item => item.Value.CreateDate.Value).ToList());
                        Model.NegotiationGrid.Value = sortedItems;

                        sortedNegotiationRequestList.AddRange(Model.NegotiationRequestList.Value.OrderBy(item => item.Value.CreateDate.Value).ToList());
                        Model.NegotiationRequestList.Value = sortedNegotiationRequestList;
                    }
					else
					{
                        sortedItems.AddRange(Model.NegotiationGrid.Value.OrderByDescending(item => item.Value.CreateDate.Value).ToList());
                        Model.NegotiationGrid.Value = sortedItems;

                        sortedNegotiationRequestList.AddRange(Model.NegotiationRequestList.Value.OrderByDescending(item => item.Value.CreateDate.Value).ToList());
                        Model.NegotiationRequestList.Value = sortedNegotiationRequestList;
                    }
					break;
				case "NegotiationRequestsApprovalDateCol":
					// Approval dates follow the same pattern. Each row is read through
					// item.Value.ApprovalDate.Value in both collections.
					if (sort == "NegotiationRequestsApprovalDateASC")
					{
                        sortedItems.AddRange(Model.NegotiationGrid.Value.OrderBy(item => item.Value.ApprovalDate.Value).ToList());
                        Model.NegotiationGrid.Value = sortedItems;

                        sortedNegotiationRequestList.AddRange(Model.NegotiationRequestList.Value.OrderBy(item => item.Value.ApprovalDate.Value).ToList());
                        Model.NegotiationRequestList.Value = sortedNegotiationRequestList;
                    }
					else
					{					
                        sortedItems.AddRange(Model.NegotiationGrid.Value.OrderByDescending(item => item.Value.ApprovalDate.Value).ToList());
                        Model.NegotiationGrid.Value = sortedItems;

                        sortedNegotiationRequestList.AddRange(Model.NegotiationRequestList.Value.OrderByDescending(item => item.Value.ApprovalDate.Value).ToList());
                        Model.NegotiationRequestList.Value = sortedNegotiationRequestList;
                    }
					break;
				case "NegotiationRequestsStateCol" :
					// State values sort by the default ordering of their own type, whatever that
					// type is.
					if (sort == "NegotiationRequestsStateASC")
					{
                        sortedItems.AddRange(Model.NegotiationGrid.Value.OrderBy(item => item.Value.State.Value).ToList());
                        Model.NegotiationGrid.Value = sortedItems;

                        sortedNegotiationRequestList.AddRange(Model.NegotiationRequestList.Value.OrderBy(item => item.Value.State.Value).ToList());
                        Model.NegotiationRequestList.Value = sortedNegotiationRequestList;
                    }
					else
					{
                        sortedItems.AddRange(Model.NegotiationGrid.Value.OrderByDescending(item => item.Value.State.Value).ToList());
                        Model.NegotiationGrid.Value = sortedItems;

                        sortedNegotiationRequestList.AddRange(Model.NegotiationRequestList.Value.OrderByDescending(item => item.Value.State.Value).ToList());
                        Model.NegotiationRequestList.Value = sortedNegotiationRequestList;
                    }
					break;
                case "NegotiationRequestsRoundNumberCol":
                    // This case is indented differently from the others but follows the same
                    // ascending-or-descending pattern.
                    if (sort == "NegotiationRequestsRoundNumberASC")
                    {
						// Round.Value is the key here. Rows with equal round numbers stay in the
						// order they had before the sort.
						sortedItems.AddRange(Model.NegotiationGrid.Value.OrderBy(item => item.Value.Round.Value).ToList());
						Model.NegotiationGrid.Value = sortedItems;

                        sortedNegotiationRequestList.AddRange(Model.NegotiationRequestList.Value.OrderBy(item => item.Value.Round.Value).ToList());
                        Model.NegotiationRequestList.Value = sortedNegotiationRequestList;
                    }
					else
					{
						sortedItems.AddRange(Model.NegotiationGrid.Value.OrderByDescending(item => item.Value.Round.Value).ToList());
						Model.NegotiationGrid.Value = sortedItems;

                        sortedNegotiationRequestList.AddRange(Model.NegotiationRequestList.Value.OrderByDescending(item => item.Value.Round.Value).ToList());
                        Model.NegotiationRequestList.Value = sortedNegotiationRequestList;
                    }
					// Each case ends with break, so only one column's sort is applied per call.
					break;
			}
		}
	}
}
