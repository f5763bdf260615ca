// Stand-in for the maker's framework: a node of the model tree holding a list of LanguageRefDataModel nodes.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class LanguageRefDataModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<LanguageRefDataModelValueNode, LanguageRefDataModel>
    {
    }
}
