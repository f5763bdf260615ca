/*
 * Renders one team member as a leaf row of a flat tree: a nested one-row table holding the
 * member's label and five permission checkboxes, Access, Read, Edit, Create and Control, in that
 * column order. The document name and the detail-team-perspective flag come from the parent row,
 * which must be a ProcedureTeamDocumentRowCreator. They are stored in fields before the checkbox
 * cells are built, because those cells use them for ids and for enabling. Outside the detail-team
 * perspective, a TeamMemberJsonModel whose element ids match the checkbox ids is registered with
 * the controller, so client script can locate each checkbox.
 */
using System;
using AlneDex.Mvc.Marketplace.ProcedureTeams;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.MathEngine;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.FlatTreeRowCreators.TeamAccesses {
    [Serializable]
    public class ProcedureTeamMemberRowCreator : MVCViewFlatTreeRowCreator<ProcedureTeamMemberTag> {
        /// <summary>
        /// Set in AddContent and read by CreateCheckboxCell, so they hold valid values only while
        /// AddContent runs or after it.
        /// </summary>
        private StringValueNode documentName;
        private StringValueNode memberKey;
        private Boolean isDetailTeamPerspective;
        public override void AddContent(MVCViewTableCell contentCell) {

            MVCControllerBase ctrl = contentCell.Controller;
            ProcedureTeamMemberModel model = base.Tag.MemberModel;

            // The hard cast throws InvalidCastException if this row is placed under any other row
            // type.
            this.documentName = ((ProcedureTeamDocumentRowCreator)base.ParentRow).Tag.DocumentName;
            this.isDetailTeamPerspective = ((ProcedureTeamDocumentRowCreator)base.ParentRow).IsDetailTeamPerspective;
            this.memberKey = model.Key;
            String idPrefix = model.GetElementsPrefix(documentName);
            // The same id is used for the row here and as ModelKey in the JSON model below, tying
            // the client model to this row.
            String memberId = String.Format("TeamMember-{0}", idPrefix);
            MVCViewTableRow mainMemberRow = new MVCViewTableRow();

            mainMemberRow.Id = memberId;
            mainMemberRow.IsContextElement = true;
            mainMemberRow.HasFixedId = BooleanValueWrapper.TRUE;
            mainMemberRow.Cells = new MVCViewTableCellCollection();
            MVCViewTable table = new MVCViewTable();
            table.Id = String.Format("TeamMember{0}Table", this.documentName);
            table.CssClass = "FenlalioMatrixGrid";
            table.Rows = new MVCViewTableRowCollection();
            table.Rows.Add(mainMemberRow);

            MVCViewTableCell labelCell = new MVCViewTableCell();
            labelCell.Id = String.Format("TeamMember{0}CellName", this.documentName);
            labelCell.CssClass = "NoBorder";
            // Rows[0] is mainMemberRow, so the label cell becomes the first cell, ahead of the
            // checkbox cells.
            table.Rows[0].Cells.Add(labelCell);

            labelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            labelCell.ChildElements.Add(new MVCViewSpan {
                Text = (IValueWrapper<String>)model.Label
            });

            // The add order fixes the column order of the checkboxes.
            mainMemberRow.Cells.Add(this.CreateCheckboxCell(base.Tag.Access, idPrefix, ctrl));
            mainMemberRow.Cells.Add(this.CreateCheckboxCell(base.Tag.Read, idPrefix, ctrl));
            mainMemberRow.Cells.Add(this.CreateCheckboxCell(base.Tag.Edit, idPrefix, ctrl));
            mainMemberRow.Cells.Add(this.CreateCheckboxCell(base.Tag.Create, idPrefix, ctrl));
            mainMemberRow.Cells.Add(this.CreateCheckboxCell(base.Tag.Control, idPrefix, ctrl));

            contentCell.ChildElements.Add(table);

            // In the detail perspective the checkboxes are disabled and no client model is
            // registered.
            if (!this.isDetailTeamPerspective) {
                MathJsonModelFactory modelJson = new MathJsonModelFactory();
                modelJson.JsonModel = TeamMemberJsonModel.Factory(model, memberId, idPrefix);
                modelJson.MathModelClassName = "TeamMemberModel";
                ctrl.AddJavaScriptActionItem(modelJson);
            }
        }

        private MVCViewTableCell CreateCheckboxCell(PermissionLevelValueNode levelNode, string idPrefix, MVCControllerBase ctrl) {
            MVCViewTableCell mainCell = new MVCViewTableCell();
            // The cell id joins the document name with the permission level's string form, so the
            // five cells of one row get distinct ids.
            mainCell.Id = String.Format("TeamMember{0}Cell{1}", this.documentName, levelNode.PermissionLevel.ToString());
            mainCell.CssClass = "NoBorder";
            mainCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // This "{prefix}_{level}" id must match the ElementId that TeamMemberJsonModel.Factory
            // builds for the same level, or the client model will not find the checkbox.
            string checkBoxId = string.Format("{0}_{1}", idPrefix, levelNode.PermissionLevel);
            MVCViewCheckBox checkBox = new MVCViewCheckBox();
            checkBox.Id = checkBoxId;
            checkBox.Controller = ctrl;
            checkBox.Name = checkBoxId;
            // The lambda captures the tag's node, so the checkbox reads its value from that node.
            checkBox.ValueNode = () => levelNode;
            checkBox.ParentElement = mainCell;
            checkBox.IsEnabled = !this.isDetailTeamPerspective;
            checkBox.Attributes["data-prop"] = levelNode.PermissionLevel.ToString();

            // In the detail perspective value binding is also switched off for the disabled
            // checkbox.
            if (this.isDetailTeamPerspective) {
                checkBox.AvoidValueBinding = BooleanValueWrapper.TRUE;
            }

            mainCell.ChildElements.Add(checkBox);

            return mainCell;
        }

        /// <summary>
        /// Member rows are leaves of the flat tree.
        /// </summary>
        public override bool HasChildNodes() {
            return false;
        }
        /// <summary>
        /// No selection checkbox, expand box or paging, and the row is kept out of the hierarchy
        /// and always expanded.
        /// </summary>
        public override void ConfigureRow(MVCViewFlatTreeRow row) {
            row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
            row.Data.IncludeInHierarchy = BooleanValueWrapper.FALSE;
            row.Data.IsExpanded = BooleanValueWrapper.TRUE;
            row.Data.UsePaging = BooleanValueWrapper.FALSE;
            row.Data.ShowExpandCollapseBox = BooleanValueWrapper.FALSE;
            row.CssClass = "FltTr QuestionnaireLine FltDarkBackground";
        }
    }
}
