// Stand-in for the maker's framework: a node of the model tree holding a list of PageIdentificationModel nodes.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class PageIdentificationModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<PageIdentificationModelValueNode, PageIdentificationModel>
    {
    }
}
