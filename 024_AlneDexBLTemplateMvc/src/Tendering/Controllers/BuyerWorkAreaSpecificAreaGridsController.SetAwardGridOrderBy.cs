/*
 * Reorders the awards on a grid by one column, in either direction, by rebuilding two award
 * collections held on the controller's Model. The column id picks the sort key and the sort string
 * picks ascending or descending. The same key and direction are applied to both
 * Model.AwardListGrid.Value and Model.AwardList.Value, so the two stay in step. Each collection is
 * sorted with LINQ into a list, copied into a fresh NodeBase, and that node replaces the old
 * value. An unrecognised column id leaves both collections as they were.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerWorkAreaSpecificAreaGridsController : BuyerWorkAreaSpecificAreaGridsControllerGenerated
    {
        /// <summary>
        /// columnId chooses the key, and sort is compared case-sensitively against one ascending
        /// token per column. Any other sort value, including null or another column's token, falls
        /// to the descending branch. For example, columnId "AwardValueCol" with sort
        /// "AwardReferenceASC" sorts by total price descending.
        /// </summary>
        private void SetAwardGridOrderBy(string columnId, string sort)
        {
            // A new empty node is built on each call, and only one branch runs, so it receives the
            // sorted grid rows exactly once.
            NodeBase<GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode> adding = new NodeBase<GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode>();
            // This second fresh node is filled with the sorted AwardList rows in the same branch
            // as the grid node.
            NodeBase<GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode> removing = new NodeBase<GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode>();

            switch (columnId)
            {
                case "AwardReferenceCol":

                    if (sort == "AwardReferenceASC")
                    {
                        // Each row's Value is cast to the generated result-set model to reach its
                        // fields, so a row whose Value is of another type throws
                        // InvalidCastException here. ToList runs the sort over the current grid
                        // before the next line replaces it. LINQ OrderBy is stable, so rows with
                        // equal keys keep their existing relative order.
                        adding.AddRange(Model.AwardListGrid.Value.OrderBy(x => ((GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)x.Value).UniqueIdentifier.Value).ToList());
                        Model.AwardListGrid.Value = adding;
                        removing.AddRange(Model.AwardList.Value.OrderBy(x => ((GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)x.Value).UniqueIdentifier.Value).ToList());
                        // AwardList is sorted by the same key and direction as the grid, so both
                        // collections end up in matching order when they hold the same rows.
                        Model.AwardList.Value = removing;
                        break;
                    }
                    else
                    {
                        // Sorts descending by UniqueIdentifier; OrderByDescending is also stable,
                        // so rows with equal keys are not reversed against each other.
                        adding.AddRange(Model.AwardListGrid.Value.OrderByDescending(x => ((GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)x.Value).UniqueIdentifier.Value).ToList());
                        Model.AwardListGrid.Value = adding;
                        removing.AddRange(Model.AwardList.Value.OrderByDescending(x => ((GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)x.Value).UniqueIdentifier.Value).ToList());
                        Model.AwardList.Value = removing;
                        break;
                    }

                case "AwardValueCol":
                    if (sort == "AwardValueASC")
                    {
                        // Sorts by AwardTotalPrice: totals 30, 10, 20 become 10, 20, 30 here, and
                        // 30, 20, 10 in the descending branch below.
                        adding.AddRange(Model.AwardListGrid.Value.OrderBy(x => ((GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)x.Value).AwardTotalPrice.Value).ToList());
                        Model.AwardListGrid.Value = adding;
                        removing.AddRange(Model.AwardList.Value.OrderBy(x => ((GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)x.Value).AwardTotalPrice.Value).ToList());
                        Model.AwardList.Value = removing;
                        break;
                    }
                    else
                    {
                        // Any sort value other than "AwardValueASC" lands here and puts the
                        // highest total first.
                        adding.AddRange(Model.AwardListGrid.Value.OrderByDescending(x => ((GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)x.Value).AwardTotalPrice.Value).ToList());
                        Model.AwardListGrid.Value = adding;
                        removing.AddRange(Model.AwardList.Value.OrderByDescending(x => ((GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)x.Value).AwardTotalPrice.Value).ToList());
                        Model.AwardList.Value = removing;
                        break;
                    }

                case "AwardCreateDateCol":
                    if (sort == "AwardCreateDateASC")
                    {
                        // Orders by CreateDate ascending, so the earliest-created award comes
                        // first.
                        adding.AddRange(Model.AwardListGrid.Value.OrderBy(x => ((GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)x.Value).CreateDate.Value).ToList());
                        Model.AwardListGrid.Value = adding;
                        removing.AddRange(Model.AwardList.Value.OrderBy(x => ((GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)x.Value).CreateDate.Value).ToList());
                        Model.AwardList.Value = removing;
                        break;
                    }
                    else
                    {
                        // Orders by CreateDate with the newest first.
                        adding.AddRange(Model.AwardListGrid.Value.OrderByDescending(x => ((GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)x.Value).CreateDate.Value).ToList());
                        Model.AwardListGrid.Value = adding;
                        removing.AddRange(Model.AwardList.Value.OrderByDescending(x => ((GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)x.Value).CreateDate.Value).ToList());
                        Model.AwardList.Value = removing;
                        break;
                    }

                case "AwardApprovalDateCol":
                    if (sort == "AwardApprovalDateASC")
                    {
                        // The key is ApprovedDate when it has a value and ConfirmationDate
                        // otherwise, so approved and unapproved awards share one date scale.
                        // Example: award A, approved on day 5, and award B, unapproved with
                        // confirmation on day 1, order as B, A ascending and A, B descending.
                        adding.AddRange(Model.AwardListGrid.Value.OrderBy(x => ((GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)x.Value).ApprovedDate.HasValue ? ((GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)x.Value).ApprovedDate.Value : ((GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)x.Value).ConfirmationDate.Value).ToList());
                        Model.AwardListGrid.Value = adding;
                        removing.AddRange(Model.AwardList.Value.OrderBy(x => ((GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)x.Value).ApprovedDate.HasValue ? ((GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)x.Value).ApprovedDate.Value : ((GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)x.Value).ConfirmationDate.Value).ToList());
                        Model.AwardList.Value = removing;
                        break;
                    }
                    else
                    {
                        // Uses the same ApprovedDate-or-ConfirmationDate key as the ascending
                        // branch, in reverse order.
                        adding.AddRange(Model.AwardListGrid.Value.OrderByDescending(x => ((GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)x.Value).ApprovedDate.HasValue ? ((GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)x.Value).ApprovedDate.Value : ((GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)x.Value).ConfirmationDate.Value).ToList());
                        Model.AwardListGrid.Value = adding;
                        removing.AddRange(Model.AwardList.Value.OrderByDescending(x => ((GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)x.Value).ApprovedDate.HasValue ? ((GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)x.Value).ApprovedDate.Value : ((GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)x.Value).ConfirmationDate.Value).ToList());
                        Model.AwardList.Value = removing;
                        break;
                    }

                case "AwardStateCol":

                    if (sort == "AwardStateASC")
                    {
                        // Orders by StateLabel's value using the default comparer for its type, so
                        // the order follows that label value rather than the order of the other
                        // columns.
                        adding.AddRange(Model.AwardListGrid.Value.OrderBy(x => ((GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)x.Value).StateLabel.Value).ToList());
                        Model.AwardListGrid.Value = adding;
                        removing.AddRange(Model.AwardList.Value.OrderBy(x => ((GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)x.Value).StateLabel.Value).ToList());
                        Model.AwardList.Value = removing;
                        break;
                    }
                    else
                    {
                        // Reverses the StateLabel order; ties still keep their prior relative
                        // order.
                        adding.AddRange(Model.AwardListGrid.Value.OrderByDescending(x => ((GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)x.Value).StateLabel.Value).ToList());
                        Model.AwardListGrid.Value = adding;
                        removing.AddRange(Model.AwardList.Value.OrderByDescending(x => ((GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)x.Value).StateLabel.Value).ToList());
                        Model.AwardList.Value = removing;
                        break;
                    }
                // Any other column id falls here and leaves both collections and their order
                // unchanged.
                default:
                    break;
            }
        }
    }
}
