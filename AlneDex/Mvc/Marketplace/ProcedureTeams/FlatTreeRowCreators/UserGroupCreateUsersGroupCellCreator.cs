// Stand-in for the product's own code: the column of a users group selection tree where a users group is created (the users group
// edit it opens is in no part, so its cells stay empty; no part holds it).
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.FlatTreeRowCreators
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

    [Serializable]
    public class UserGroupCreateUsersGroupCellCreator : IMVCViewFlatTreeContextCellCreator
    {
        public void AddHeaderContent(MVCViewTableHeaderCell cell)
        {
        }

        public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData)
        {
        }
    }
}
