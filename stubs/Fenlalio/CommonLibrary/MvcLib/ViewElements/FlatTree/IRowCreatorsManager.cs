// Stand-in for the maker's framework: makes the row creator of each flat tree node (by the node's kind), for the tree's rows and
// for a row's child rows.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    public interface IRowCreatorsManager
    {
        bool UseCustomTreeHeader();

        CustomList<IMVCViewFlatTreeRowCreator> CreateRowCreator(List<IMVCViewFlatTreeNode> rowModels, IMVCViewFlatTreeRowCreator parentRow, MVCModelBase model);

        IMVCViewFlatTreeRowCreator CreateRowCreator(IMVCViewFlatTreeNode modelNode, IMVCViewFlatTreeRowCreator parentRowCreator, MVCModelBase model);
    }
}
