/*
 * Builds a role row in the flat tree. AddContent puts a text box bound to the role name into the
 * content cell, with its id derived from the role's unique identifier. The row is a leaf, is
 * always marked expanded, and shows its checkbox only when the role is enabled.
 */
using System;
using System.Web;
using AlneDex.EvaluationManagement.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Validation.Exceptions;

namespace AlneDex.EvaluationManagement.Mvc.Teams.FlatTreeRowCreators.EvaluationModelEdit
{
    [Serializable]
    public class EvaluationTeamRoleModelRowCreator : MVCViewFlatTreeRowCreator<EvaluationTeamRoleModel>
    {        
        public override void AddContent(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell contentCell)
        {

            EvaluationTeamRoleModel role = this.Tag;

            MVCViewTextBox txtRolename = new MVCViewTextBox(null) { Controller = contentCell.Controller };
            // The lambda reads Tag each time it runs, so the box follows whatever role the creator
            // holds at that moment.
            txtRolename.ValueNode = () => { return this.Tag.Rolename; };
            txtRolename.Value = this.Tag.Rolename;
            // Input is capped at 200 characters.
            txtRolename.MaxLength = 200;
            // Uses the same dot-to-underscore id scheme as the add-users button, so "1.2" gives
            // "txtRoleName_1_2".
            txtRolename.Id = string.Format("txtRoleName_{0}", role.UniqueIdentifier.Value.Replace(".", "_"));

            contentCell.ChildElements.Add(txtRolename);
        }

        public override bool HasChildNodes()
        {
            return false;
        }

        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            // Expanded is set unconditionally, even though the row has no children.
            row.Data.IsExpanded = BooleanValueWrapper.TRUE;
            if (this.Tag.IsEnabled)
                row.Data.ShowCheckBox = BooleanValueWrapper.TRUE;
            else
                row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;

            // The base call runs after the flags are set, so it sees the final expanded and
            // checkbox values.
            base.ConfigureRow(row);
        }
    }
}
