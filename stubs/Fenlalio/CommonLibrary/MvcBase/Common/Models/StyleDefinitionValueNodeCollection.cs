// Stand-in for the maker's framework: a node holding a list of style definition value nodes (a skin's styles).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class StyleDefinitionValueNodeCollection : PrimitiveValueNodeCollectionBase<StyleDefinitionValueNode, StyleDefinitionDataContract?>
    {
    }
}
