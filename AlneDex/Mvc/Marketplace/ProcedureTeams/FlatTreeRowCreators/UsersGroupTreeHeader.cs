// Stand-in for the product's own code: the header of a users group selection tree (no part holds it).
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.FlatTreeRowCreators
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

    [Serializable]
    public class UsersGroupTreeHeader : MVCViewFlatTreeHeaderRowCreator
    {
        // The header's model (its identifier names it).
        public FlatTreeRowModelBase Tag { get; set; }

        public override void AddContent(MVCViewTableHeaderCell contentCell)
        {
            contentCell.ChildElements.Add(new MVCViewLiteralElement { Content = "<span class=\"UsersGroupsTreeHeader\">Users groups</span>" });
        }
    }
}
