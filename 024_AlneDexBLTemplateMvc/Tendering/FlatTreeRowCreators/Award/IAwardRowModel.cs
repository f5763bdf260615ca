// Stand-in for the award edit's own row model interface (not in the first commit): what the award tree's row creators and cell
// creators read of a row model (its paging cursor and child lines, its view flags, its lot, its child rows).
namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award
{
    using System;
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

    public interface IAwardRowModel : IDisposable
    {
        bool DisplayOnlySelectedLines { get; }

        bool ReadOnlyMode { get; }

        bool OddRow { get; set; }

        string LotName { get; set; }

        string NextLineToGet { get; set; }

        StringValueNode FirstChildIdentifier { get; set; }

        Int32ValueNode NumberOfChildLines { get; set; }

        string GetClientSideIdentifier();

        List<IMVCViewFlatTreeNode> GetChildNodes(AwardEditModel awardModel, MVCViewFlatTreeInfiniteScrollData pagingData);
    }
}
