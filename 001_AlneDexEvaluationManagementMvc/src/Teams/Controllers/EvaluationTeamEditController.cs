/*
 * Keeps an evaluation team's roles and a flat-tree view of them in step. On initialization it
 * builds the tree data once per model, with one row per existing role plus a shared context cell,
 * and stores it under a fixed key that the tree element is then pointed at. Adding a role inserts
 * a row at an index equal to the current role count, then appends the node, so the row lands at
 * the new role's position. Removing walks the checked rows, drops each from the tree and deletes
 * the role whose unique identifier matches the row's tag. The remaining tree callbacks do nothing.
 */
using Fenlalio.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.ReferenceData.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.IService;
using AlneDex.Mvc.Marketplace.TenderingSupport.Mvc.Security;
using AlneDex.Contracts.Community.Parameters;
using Fenlalio.CommonLibrary.Common.Helpers;
using System.Linq;
using AlneDex.EvaluationManagement.Services.IService.Interfaces;
using AlneDex.EvaluationManagement.Services.IService.Parameters;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Community.IService.Parameters;
using Fenlalio.CommonLibrary.Services.Contracts.Parameters;
using AlneDex.EvaluationManagement.Mvc.Teams.Handlers;
using AlneDex.EvaluationManagement.Mvc.Teams.Services;
using AlneDex.Mvc.Marketplace.TenderingSupport.Constants;
using AlneDex.Mvc.Marketplace.TenderingSupport.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.EvaluationManagement.Mvc.Teams.FlatTreeRowCreators.EvaluationModelEdit;
    
namespace AlneDex.EvaluationManagement.Mvc.Teams.Controllers
{
    public class EvaluationTeamEditController : Generated.EvaluationTeamEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// The model stores the roles tree data under this key, and the initialize, add and remove
        /// methods all look it up by this key.
        /// </summary>
        public const string ROLES_FLAT_TREE_DATA_KEY = "Roles";

        public override void InitializeTeamRolesElement()
        {
            base.InitializeTeamRolesElement();
            // The data is built only when none is stored yet, so later calls reuse the existing
            // rows instead of adding a second set.
            if (!Model.HasElementData(ROLES_FLAT_TREE_DATA_KEY))
            {
                var flatTreeData = new MVCViewFlatTreeData();
                // A missing or empty roles node yields a tree with no rows, but the context cell
                // is still added.
                if(Model.EvalTeam.Value.Roles.HasValue && Model.EvalTeam.Value.Roles.Value.ChildNodesCount > 0)
                {
                    foreach(var childNode in Model.EvalTeam.Value.Roles.Value.ChildNodes)
                    {
                        var flatTreeDataRow = new EvaluationTeamRoleModelRowCreator();
                        // The tag holds the role model itself, which removal later matches by
                        // unique identifier.
                        flatTreeDataRow.Tag = childNode.Value;
                        flatTreeData.AddItem(flatTreeDataRow);
                    }
                }
            
                var contextCell = new EvaluationTeamRoleComponentsCellCreator();
                flatTreeData.AddContextCell(contextCell);

                Model.AddElementData(ROLES_FLAT_TREE_DATA_KEY, flatTreeData);
            }

            // This is set on every call, even when the data already existed, so the element always
            // reads the stored data.
            this._fltTeamRoles.DataKey = ROLES_FLAT_TREE_DATA_KEY;
        }

        protected override ActionResult AddRoleInternal(FormCollection frmData)
        {
            // Creates the roles node on the first add so that AddChildNode below has a target.
            if (!Model.EvalTeam.Value.Roles.HasValue)
            {
                Model.EvalTeam.Value.Roles.Value = new NodeBase<EvaluationTeamRoleModelValueNode>();
            }
            var flatTreeData = (MVCViewFlatTreeData)GetElementData(ROLES_FLAT_TREE_DATA_KEY);
            var newRow = new EvaluationTeamRoleModelValueNode();
            newRow.Value = new EvaluationTeamRoleModel();
            var rowCreator = new EvaluationTeamRoleModelRowCreator();
            rowCreator.Tag = newRow.Value;
            // ChildNodesCount is read before the node is added, so with two roles the row goes at
            // index 2, which is the new role's position once AddChildNode runs.
            flatTreeData.AddRow(rowCreator, Model.EvalTeam.Value.Roles.Value.ChildNodesCount, this, true);

            Model.EvalTeam.Value.Roles.Value.AddChildNode(newRow);
            return new EmptyResult();
        }

        protected override ActionResult RemoveSelectedRolesInternal(FormCollection frmData)
        {
            var flatTreeData = (MVCViewFlatTreeData)GetElementData(ROLES_FLAT_TREE_DATA_KEY);

            var checkedRowDatas = flatTreeData.GetCheckedRowDatas();
            foreach(var checkedRowData in checkedRowDatas)
            {
                // The row leaves the tree whatever its creator type, but only role rows also
                // remove a role from the model.
                flatTreeData.RemoveRow(checkedRowData, this);
                if (checkedRowData.RowCreator is EvaluationTeamRoleModelRowCreator)
                {
                    var rowCreator = (EvaluationTeamRoleModelRowCreator)checkedRowData.RowCreator;
                    // Roles are matched by unique identifier, and if none matches, the model stays
                    // unchanged.
                    var roleToRemove = Model.EvalTeam.Value.Roles.Value.ChildNodes.FirstOrDefault(o => o.Value.UniqueIdentifier.Value == rowCreator.Tag.UniqueIdentifier.Value);
                    if(roleToRemove != null)
                    {
                        Model.EvalTeam.Value.Roles.Value.RemoveChildNode(roleToRemove);
                    }
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Expand and check changes need no server-side work here, so these return an empty result.
        /// </summary>
        public ActionResult OnExpandChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            return new EmptyResult();
        }

        public ActionResult OnCheckChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// No preparation is done before a single row or the whole tree expands.
        /// </summary>
        public void OnBeforeExpand(MVCViewFlatTreeRowData rowData, string contextKey)
        {

        }

        public void OnBeforeExpandAll(string contextKey)
        {

        }
    }
}
