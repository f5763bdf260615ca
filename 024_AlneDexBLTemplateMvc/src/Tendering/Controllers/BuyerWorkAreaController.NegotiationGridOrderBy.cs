/*
 * Sorts the buyer work area's negotiation requests by a chosen grid column, flipping direction on
 * each repeated request for the same column. The current sort state lives in
 * Model.NegotiationWidgetSearchCriteria as the column id followed by "ASC" or "DESC". The method
 * reads that state, sorts two collections (Model.NegotiationGrid and Model.NegotiationRequestList)
 * by the same key in the same direction, and then writes the new state back. The model must
 * therefore keep its criteria value across calls for the toggle to work.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Linq;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerWorkAreaController : BuyerWorkAreaControllerGenerated
    {
        /// <summary>
        /// Only columnId decides the sort key. The direction comes from the stored criteria rather
        /// than from sort: ascending only when the stored value is this column's DESC state, and
        /// descending in every other case. For example, stored "NegotiationRequestsNameColDESC"
        /// with columnId "NegotiationRequestsNameCol" gives an ascending Name sort and stores
        /// "NegotiationRequestsNameColASC".
        /// </summary>
        private void NegotiationGridOrderBy(string columnId, string sort)
        {
            // A new node collection receives the sorted grid rows, and it then replaces
            // Model.NegotiationGrid.Value rather than the existing collection being reordered in
            // place.
            var negotiationRequestListCopy = new NodeBase<GetNegotiationRequestsByPPIQueryResultSetModelValueNode>();
            // A separate collection is needed for the request list, because each model property
            // gets its own sorted node collection.
            var negotiationRequestListCopyOrdered = new NodeBase<GetNegotiationRequestsByPPIQueryResultSetModelValueNode>();
            // This becomes the new criteria value. If columnId matches no case, it stays empty,
            // and the criteria is overwritten with it at the end.
            var outputString = string.Empty;
            // Each case has the same shape and differs only in the property used as the key and in
            // the state strings it compares and stores.
            switch (columnId)
            {
                case "NegotiationRequestsReferenceCol":
                    {
                        // The grid is ascending only when the last sort was on this same column
                        // and was descending. A stored "...ColASC" value, an empty value or
                        // another column's state all fall to the descending branch.
                        if (Model.NegotiationWidgetSearchCriteria.Value == "NegotiationRequestsReferenceColDESC")
                        {
                           
                            // LINQ OrderBy is a stable sort, so rows with equal Reference values
                            // keep their previous relative order. ToList materialises the sorted
                            // sequence before it is added to the new collection.
                            negotiationRequestListCopy.AddRange(Model.NegotiationGrid.Value.OrderBy(item => item.Value.Reference.Value).ToList());
                            // The grid property now points at the freshly built, sorted
                            // collection.
                            Model.NegotiationGrid.Value = negotiationRequestListCopy;
                            // The request list is sorted by the same key and direction as the
                            // grid, so the two stay in matching order.
                            negotiationRequestListCopyOrdered.AddRange(Model.NegotiationRequestList.Value.OrderBy(item => item.Value.Reference.Value).ToList());
                            Model.NegotiationRequestList.Value = negotiationRequestListCopyOrdered;

                            // Recording ASC makes the next request for this column take the
                            // descending branch.
                            outputString = "NegotiationRequestsReferenceColASC";
                        }
                        else 
                        {
                            // This is the default for a first click on a column or after a switch
                            // from another column: for example, stored
                            // "NegotiationRequestsNameColDESC" with columnId
                            // "NegotiationRequestsReferenceCol" sorts by Reference descending.
                            negotiationRequestListCopy.AddRange(Model.NegotiationGrid.Value.OrderByDescending(item => item.Value.Reference.Value).ToList());
                            Model.NegotiationGrid.Value = negotiationRequestListCopy;
                            negotiationRequestListCopyOrdered.AddRange(Model.NegotiationRequestList.Value.OrderByDescending(item => item.Value.Reference.Value).ToList());
                            Model.NegotiationRequestList.Value = negotiationRequestListCopyOrdered;

                            // Recording DESC makes the next request for this column sort
                            // ascending.
                            outputString = "NegotiationRequestsReferenceColDESC";
                        }
                        // Each case breaks after setting outputString, so exactly one sort is
                        // applied per call.
                        break;
                    }
                // The Name column follows the same toggle, keyed on the Name property.
                case "NegotiationRequestsNameCol":
                    {
                        if (Model.NegotiationWidgetSearchCriteria.Value == "NegotiationRequestsNameColDESC")
                        {

                            negotiationRequestListCopy.AddRange(Model.NegotiationGrid.Value.OrderBy(item => item.Value.Name.Value).ToList());
                            Model.NegotiationGrid.Value = negotiationRequestListCopy;
                            negotiationRequestListCopyOrdered.AddRange(Model.NegotiationRequestList.Value.OrderBy(item => item.Value.Name.Value).ToList());
                            Model.NegotiationRequestList.Value = negotiationRequestListCopyOrdered;

                            outputString = "NegotiationRequestsNameColASC";
                        }
                        else 
                        {
                            negotiationRequestListCopy.AddRange(Model.NegotiationGrid.Value.OrderByDescending(item => item.Value.Name.Value).ToList());
                            Model.NegotiationGrid.Value = negotiationRequestListCopy;
                            negotiationRequestListCopyOrdered.AddRange(Model.NegotiationRequestList.Value.OrderByDescending(item => item.Value.Name.Value).ToList());
                            Model.NegotiationRequestList.Value = negotiationRequestListCopyOrdered;

                            outputString = "NegotiationRequestsNameColDESC";
                        }
                        break;
                    }
                // The CreateDate column sorts on CreateDate.Value, so the order follows that
                // value's own comparison rather than any displayed text.
                case "NegotiationRequestsCreateDateCol":
                    {
                        if (Model.NegotiationWidgetSearchCriteria.Value == "NegotiationRequestsCreateDateColDESC")
                        {

                            negotiationRequestListCopy.AddRange(Model.NegotiationGrid.Value.OrderBy(item => item.Value.CreateDate.Value).ToList());
                            Model.NegotiationGrid.Value = negotiationRequestListCopy;
                            negotiationRequestListCopyOrdered.AddRange(Model.NegotiationRequestList.Value.OrderBy(item => item.Value.CreateDate.Value).ToList());
                            Model.NegotiationRequestList.Value = negotiationRequestListCopyOrdered;

                            outputString = "NegotiationRequestsCreateDateColASC";
                        }
                        else 
                        {
                            negotiationRequestListCopy.AddRange(Model.NegotiationGrid.Value.OrderByDescending(item => item.Value.CreateDate.Value).ToList());
                            Model.NegotiationGrid.Value = negotiationRequestListCopy;
                            negotiationRequestListCopyOrdered.AddRange(Model.NegotiationRequestList.Value.OrderByDescending(item => item.Value.CreateDate.Value).ToList());
                            Model.NegotiationRequestList.Value = negotiationRequestListCopyOrdered;

                            outputString = "NegotiationRequestsCreateDateColDESC";
                        }
                        break;
                    }
                // The ApprovalDate column follows the same toggle, keyed on ApprovalDate.Value.
                case "NegotiationRequestsApprovalDateCol":
                    {
                        if (Model.NegotiationWidgetSearchCriteria.Value == "NegotiationRequestsApprovalDateColDESC")
                        {

                            negotiationRequestListCopy.AddRange(Model.NegotiationGrid.Value.OrderBy(item => item.Value.ApprovalDate.Value).ToList());
                            Model.NegotiationGrid.Value = negotiationRequestListCopy;
                            negotiationRequestListCopyOrdered.AddRange(Model.NegotiationRequestList.Value.OrderBy(item => item.Value.ApprovalDate.Value).ToList());
                            Model.NegotiationRequestList.Value = negotiationRequestListCopyOrdered;

                            outputString = "NegotiationRequestsApprovalDateColASC";
                        }
                        else 
                        {
                            negotiationRequestListCopy.AddRange(Model.NegotiationGrid.Value.OrderByDescending(item => item.Value.ApprovalDate.Value).ToList());
                            Model.NegotiationGrid.Value = negotiationRequestListCopy;
                            negotiationRequestListCopyOrdered.AddRange(Model.NegotiationRequestList.Value.OrderByDescending(item => item.Value.ApprovalDate.Value).ToList());
                            Model.NegotiationRequestList.Value = negotiationRequestListCopyOrdered;

                            outputString = "NegotiationRequestsApprovalDateColDESC";
                        }
                        break;
                    }
                // The State column follows the same toggle, keyed on State.Value, with the
                // ordering given by that value type's default comparer.
                case "NegotiationRequestsStateCol":
                    {
                        if (Model.NegotiationWidgetSearchCriteria.Value == "NegotiationRequestsStateColDESC")
                        {

                            negotiationRequestListCopy.AddRange(Model.NegotiationGrid.Value.OrderBy(item => item.Value.State.Value).ToList());
                            Model.NegotiationGrid.Value = negotiationRequestListCopy;
                            negotiationRequestListCopyOrdered.AddRange(Model.NegotiationRequestList.Value.OrderBy(item => item.Value.State.Value).ToList());
                            Model.NegotiationRequestList.Value = negotiationRequestListCopyOrdered;

                            outputString = "NegotiationRequestsStateColASC";
                        }
                        else 
                        {
                            negotiationRequestListCopy.AddRange(Model.NegotiationGrid.Value.OrderByDescending(item => item.Value.State.Value).ToList());
                            Model.NegotiationGrid.Value = negotiationRequestListCopy;
                            negotiationRequestListCopyOrdered.AddRange(Model.NegotiationRequestList.Value.OrderByDescending(item => item.Value.State.Value).ToList());
                            Model.NegotiationRequestList.Value = negotiationRequestListCopyOrdered;

                            outputString = "NegotiationRequestsStateColDESC";
                        }
                        break;
                    }
                // The column id and state strings say "RoundNumber", but the key used in both
                // branches is the Round property.
                case "NegotiationRequestsRoundNumberCol":
                    {
                        if (Model.NegotiationWidgetSearchCriteria.Value == "NegotiationRequestsRoundNumberColDESC")
                        {

                            // Both collections are reordered here by Round ascending, and their
                            // previous contents are replaced by the new collections.
                            negotiationRequestListCopy.AddRange(Model.NegotiationGrid.Value.OrderBy(item => item.Value.Round.Value).ToList());
                            Model.NegotiationGrid.Value = negotiationRequestListCopy;
                            negotiationRequestListCopyOrdered.AddRange(Model.NegotiationRequestList.Value.OrderBy(item => item.Value.Round.Value).ToList());
                            Model.NegotiationRequestList.Value = negotiationRequestListCopyOrdered;

                            outputString = "NegotiationRequestsRoundNumberColASC";
                        }
                        else 
                        {
                            negotiationRequestListCopy.AddRange(Model.NegotiationGrid.Value.OrderByDescending(item => item.Value.Round.Value).ToList());
                            Model.NegotiationGrid.Value = negotiationRequestListCopy;
                            negotiationRequestListCopyOrdered.AddRange(Model.NegotiationRequestList.Value.OrderByDescending(item => item.Value.Round.Value).ToList());
                            Model.NegotiationRequestList.Value = negotiationRequestListCopyOrdered;

                            outputString = "NegotiationRequestsRoundNumberColDESC";
                        }
                        break;
                    }
            }
            // The state is written back after the switch whether or not a case matched. An
            // unrecognised columnId therefore clears the remembered sort, so the next click on any
            // column sorts descending.
            Model.NegotiationWidgetSearchCriteria.Value = outputString;
        }
    }
}
