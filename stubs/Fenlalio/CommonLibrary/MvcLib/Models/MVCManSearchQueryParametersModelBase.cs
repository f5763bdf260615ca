// Stand-in for the maker's framework: the parameters of a management screen's search.
namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class MVCManSearchQueryParametersModelBase : MVCModelBase
    {
        // The words of the screen's quick search, searched in every field.
        public StringValueNode AllWords2Search { get; set; } = new StringValueNode();
    }
}
