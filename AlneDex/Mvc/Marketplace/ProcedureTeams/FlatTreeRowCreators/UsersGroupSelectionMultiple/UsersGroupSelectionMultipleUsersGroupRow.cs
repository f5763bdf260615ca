// Stand-in for the product's own code: a row of a users group selection tree where several may be ticked: a users group, with its
// roles' rows under it; a row is ticked when its key, or its group's, is among those selected (no part holds it).
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.FlatTreeRowCreators.UsersGroupSelectionMultiple
{
    using System;
    using System.Web;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

    [Serializable]
    public class UsersGroupSelectionMultipleUsersGroupRow : MVCViewFlatTreeRowCreator<UsersGroupSelectionModelHelper>
    {
        public override void AddContent(MVCViewTableCell contentCell)
        {
            contentCell.ChildElements.Add(new MVCViewLiteralElement
            {
                Content = string.Format("<span class=\"{0}\">{1}</span>", Tag.UsersGroup != null ? "UsersGroup" : "UsersGroupRole", HttpUtility.HtmlEncode(Tag.Name))
            });
        }

        // A group's row has its roles' rows under it.
        public override bool HasChildNodes()
        {
            return Tag.UsersGroup != null && Tag.UsersGroup.Roles.HasValue && Tag.UsersGroup.Roles.Value.ChildNodesCount > 0;
        }

        public override CustomList<IMVCViewFlatTreeRowCreator> GetChildNodes(MVCViewFlatTreeRowData rowData)
        {
            var children = new CustomList<IMVCViewFlatTreeRowCreator>();
            if (HasChildNodes())
                foreach (UsersGroupRoleModelValueNode role in Tag.UsersGroup.Roles.Value)
                    children.Add(new UsersGroupSelectionMultipleUsersGroupRow { Tag = new UsersGroupSelectionModelHelper(role.Value, Tag.SelectedKeys), ParentRow = this });
            return children;
        }

        // Ticked when the row's key is selected, or (a role's row) its group's; a role's row shows its check box as its group's does.
        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            base.ConfigureRow(row);
            var parent = ParentRow as UsersGroupSelectionMultipleUsersGroupRow;
            if (Tag.IsSelected || (parent != null && parent.Tag.IsSelected))
                row.Data.IsChecked = BooleanValueWrapper.TRUE;
            if (parent != null)
                row.Data.ShowCheckBox = BooleanValueWrapper.TRUE;
        }
    }
}
