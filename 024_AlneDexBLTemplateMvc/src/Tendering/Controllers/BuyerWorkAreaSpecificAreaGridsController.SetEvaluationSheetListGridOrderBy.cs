/*
 * Reorders the two evaluation sheet collections on the controller's Model by one chosen column and
 * direction. The column identifier picks the sort key: creation date, approval date, reference,
 * name or base state. The sort token picks ascending or descending. Each branch sorts both
 * Model.EvaluationSheetGridList and Model.EvaluationSheetList by the same key into new NodeBase
 * lists and assigns them back, so the two collections end up in matching order. A column
 * identifier that matches no case leaves both collections as they were.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using AlneDex.Services.Community.Contracts.Discussion;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerWorkAreaSpecificAreaGridsController : BuyerWorkAreaSpecificAreaGridsControllerGenerated
    {
        /// <summary>
        /// columnId must equal one of five literal column names exactly. sort is only compared with
        /// that column's ASC token, and any other value gives descending order, including null or
        /// an unrelated string. For example, ("EvaluationNameCol", "EvaluationNameASC") sorts both
        /// lists A to Z by Name. ("EvaluationNameCol", "EvaluationNameDESC") or
        /// ("EvaluationNameCol", "") sorts them Z to A.
        /// </summary>
        private void SetEvaluationSheetListGridOrderBy(string columnId, string sort)
        {
            // Two separate containers are built because each is assigned to a different Model
            // property. Filling one instance and assigning it twice would leave both properties
            // holding the same object. Both are created before the switch, so on the default path
            // they stay empty and are simply dropped.
            NodeBase<GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode> newList = new NodeBase<GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode>
                ();
            NodeBase<GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode> newListCurrent = new NodeBase<GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode>
                ();

            switch (columnId)
            {
                case "EvaluationCreateDateCol":
                    {
                        // The comparison is case-sensitive. "evaluationcreatedateasc" does not
                        // match, so it falls to the descending branch.
                        if (sort == "EvaluationCreateDateASC")
                        {
                            // AddRange enumerates the sorted sequence of the current Value before
                            // the property is replaced, so the old list is read in full before it
                            // is overwritten. OrderBy is stable, so sheets with equal dates keep
                            // their previous relative order.
                            newList.AddRange(Model.EvaluationSheetGridList.Value.OrderBy(item => item.Value.CreateDate.Value));
                            Model.EvaluationSheetGridList.Value = newList;

                            // The second collection is sorted with the same key and direction as
                            // the grid list, keeping the two in step for later use.
                            newListCurrent.AddRange(Model.EvaluationSheetList.Value.OrderBy(item => item.Value.CreateDate.Value));
                            Model.EvaluationSheetList.Value = newListCurrent;
                        }
                        else
                        {
                            // This is reached for every sort value that is not the exact ASC
                            // token. OrderByDescending is stable as well, so ties keep their
                            // existing relative order.
                            newList.AddRange(Model.EvaluationSheetGridList.Value.OrderByDescending(item => item.Value.CreateDate.Value));
                            Model.EvaluationSheetGridList.Value = newList;

                            newListCurrent.AddRange(Model.EvaluationSheetList.Value.OrderByDescending(item => item.Value.CreateDate.Value));
                            Model.EvaluationSheetList.Value = newListCurrent;
                        }
                        break;
                    }
                case "EvaluationApprovalDateCol":
                    {
                        if (sort == "EvaluationApprovalDateASC")
                        {
                            // The approval date key is read through .Value, the same way as the
                            // other keys, with no separate handling for sheets that lack an
                            // approval.
                            newList.AddRange(Model.EvaluationSheetGridList.Value.OrderBy(item => item.Value.ApprovedDate.Value));
                            Model.EvaluationSheetGridList.Value = newList;

                            newListCurrent.AddRange(Model.EvaluationSheetList.Value.OrderBy(item => item.Value.ApprovedDate.Value));
                            Model.EvaluationSheetList.Value = newListCurrent;
                        }
                        else
                        {
                            newList.AddRange(Model.EvaluationSheetGridList.Value.OrderByDescending(item => item.Value.ApprovedDate.Value));
                            Model.EvaluationSheetGridList.Value = newList;

                            newListCurrent.AddRange(Model.EvaluationSheetList.Value.OrderByDescending(item => item.Value.ApprovedDate.Value));
                            Model.EvaluationSheetList.Value = newListCurrent;
                        }
                        break;
                    }
                case "EvaluationReferenceCol":
                    {
                        if (sort == "EvaluationReferenceASC")
                        {
                            // Reference values are compared with the default comparer for their
                            // type. If they are strings, the comparison is culture-sensitive
                            // rather than ordinal.
                            newList.AddRange(Model.EvaluationSheetGridList.Value.OrderBy(item => item.Value.Reference.Value));
                            Model.EvaluationSheetGridList.Value = newList;

                            newListCurrent.AddRange(Model.EvaluationSheetList.Value.OrderBy(item => item.Value.Reference.Value));
                            Model.EvaluationSheetList.Value = newListCurrent;
                        }
                        else
                        {
                            newList.AddRange(Model.EvaluationSheetGridList.Value.OrderByDescending(item => item.Value.Reference.Value));
                            Model.EvaluationSheetGridList.Value = newList;

                            newListCurrent.AddRange(Model.EvaluationSheetList.Value.OrderByDescending(item => item.Value.Reference.Value));
                            Model.EvaluationSheetList.Value = newListCurrent;
                        }
                        break;
                    }
                case "EvaluationNameCol":

                    {
                        if (sort == "EvaluationNameASC")
                        {
                            newList.AddRange(Model.EvaluationSheetGridList.Value.OrderBy(item => item.Value.Name.Value));
                            Model.EvaluationSheetGridList.Value = newList;

                            newListCurrent.AddRange(Model.EvaluationSheetList.Value.OrderBy(item => item.Value.Name.Value));
                            Model.EvaluationSheetList.Value = newListCurrent;
                        }
                        else
                        {
                            newList.AddRange(Model.EvaluationSheetGridList.Value.OrderByDescending(item => item.Value.Name.Value));
                            Model.EvaluationSheetGridList.Value = newList;

                            newListCurrent.AddRange(Model.EvaluationSheetList.Value.OrderByDescending(item => item.Value.Name.Value));
                            Model.EvaluationSheetList.Value = newListCurrent;
                        }
                        break;
                    }
                case "EvaluationBaseStateCol":
                    {
                        if (sort == "EvaluationBaseStateASC")
                        {
                            // The key is BaseState converted to text, so states are ordered
                            // alphabetically by their string form rather than by any ordering the
                            // underlying value has. For example, a state whose text starts with
                            // "A" sorts before one starting with "D", whatever their underlying
                            // values are.
                            newList.AddRange(Model.EvaluationSheetGridList.Value.OrderBy(item => item.Value.BaseState.Value.ToString()));
                            Model.EvaluationSheetGridList.Value = newList;

                            newListCurrent.AddRange(Model.EvaluationSheetList.Value.OrderBy(item => item.Value.BaseState.Value.ToString()));
                            Model.EvaluationSheetList.Value = newListCurrent;
                        }
                        else
                        {
                            // The descending base state order is the exact reverse of the
                            // alphabetical text order, with ties still kept in their prior
                            // sequence.
                            newList.AddRange(Model.EvaluationSheetGridList.Value.OrderByDescending(item => item.Value.BaseState.Value.ToString()));
                            Model.EvaluationSheetGridList.Value = newList;

                            newListCurrent.AddRange(Model.EvaluationSheetList.Value.OrderByDescending(item => item.Value.BaseState.Value.ToString()));
                            Model.EvaluationSheetList.Value = newListCurrent;
                        }
                        break;
                    }
                // An unrecognised column identifier changes nothing. Neither Model collection is
                // touched and no error is raised.
                default:
                    break;
            }
        }
    }
}
