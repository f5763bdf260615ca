// Stand-in for the product's own code: a row of a users group selection tree where one group or one role is chosen: a users group,
// with its roles' rows under it (part 024's workflow select-owner dialogs list the company's groups so; no part holds it).
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.FlatTreeRowCreators
{
    using System;
    using System.Web;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

    [Serializable]
    public class UsersGroupSelectionSingleUsersGroupRow : MVCViewFlatTreeRowCreator<UsersGroupSelectionModelHelper>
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
                    children.Add(new UsersGroupSelectionSingleUsersGroupRow { Tag = new UsersGroupSelectionModelHelper(role.Value, Tag.SelectedKeys), ParentRow = this });
            return children;
        }
    }
}
