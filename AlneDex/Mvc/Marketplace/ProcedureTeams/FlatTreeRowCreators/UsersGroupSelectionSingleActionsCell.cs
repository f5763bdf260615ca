// Stand-in for the product's own code: the actions column of a users group selection tree where one group or one role is chosen:
// on a group's row a link choosing the group (the dialog's SelectUsersGroup with its key and name), on a role's row one choosing the
// role (SelectRole), each on the controller that renders the tree (part 024's workflow select-owner dialogs; no part holds it).
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.FlatTreeRowCreators
{
    using System;
    using System.Web.Mvc;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    [Serializable]
    public class UsersGroupSelectionSingleActionsCell : IMVCViewFlatTreeContextCellCreator
    {
        public void AddHeaderContent(MVCViewTableHeaderCell cell)
        {
        }

        public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData)
        {
            var row = rowData.RowCreator as UsersGroupSelectionSingleUsersGroupRow;
            if (row == null || row.Tag == null)
                return;
            bool isGroup = row.Tag.UsersGroup != null;
            var link = new MVCViewLink
            {
                Controller = cell.Controller,
                Id = (isGroup ? "lnkSelectUsersGroup_" : "lnkSelectRole_") + row.Tag.Key,
                Text = new StringValueWrapper("Select")
            };
            link.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = cell.Controller == null ? null : cell.Controller.AreaName,
                ControllerName = cell.Controller == null ? null : cell.Controller.ControllerName,
                ActionName = isGroup ? "SelectUsersGroup" : "SelectRole",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Post,
                Arguments = new MVCViewArgumentCollection(new[]
                {
                    new MVCViewArgument { Name = isGroup ? "usersGroupCode" : "roleCode", Value = row.Tag.Key },
                    new MVCViewArgument { Name = isGroup ? "usersGroupName" : "roleName", Value = row.Tag.Name }
                })
            });
            cell.ChildElements.Add(link);
        }
    }
}
